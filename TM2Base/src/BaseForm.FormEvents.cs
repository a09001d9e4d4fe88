using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ZedGraph;
using System.Security;
using System.Security.Permissions;

using TM2CustomControls;
using TM2SharedClasses;
using TM2Base.Properties;
using BELVOLIO;
using TM2Common;


namespace TM2Base
{
    public partial class BaseForm : System.Windows.Forms.Form
    {
        #region Form Event Handlers

        ///<summary>  
        ///This function is a mouse is hovered of about.
        ///Sets the status to About.
        ///</summary>
        ///<param name="sender">Form that sent event</param>
        ///<param name="e">Event that occurred</param>
        ///<returns>None</returns>
        private void tsmiAbout_MouseHover(Object sender, EventArgs e)
        {
            // Status text is the program name with only its first letter kept in case and the rest
            // lowercased, then " Module" appended. For example, a name of "SUPPORT" becomes "About
            // Support Module". The name must have at least one character or the index throws.
            string program = BaseForm.ProgramName.ToString();
            string firstChar = program[0].ToString();
            string rest = program.Substring(1).ToLower() + " Module";
            tsslMsg.Text = "About " + firstChar + rest;
        }
        ///<summary>  
        ///This function is a mouse is handled on "About" clicked.
        ///About box distribution is also handled.
        ///</summary>
        ///<param name="sender">Form that sent event</param>
        ///<param name="e">Event that occurred. Appropriately passes in on discrete "About"</param>
        ///<returns>None</returns>
        private void tsmiAbout_Click(object sender, EventArgs e)
        {
            // Pending messages are pumped first so the menu closes and repaints before the wait
            // cursor is set and the modal box opens.
            System.Windows.Forms.Application.DoEvents();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            Aboutbox ab = new Aboutbox(BaseForm.ProgramName.ToString());
            // The form is grayed only while the modal About box is up. Dispose follows because
            // ShowDialog does not dispose the form it shows.
            this.ShowGrayScale();
            ab.ShowDialog();
            this.HideGrayScale();
            ab.Dispose();
        }
        ///<summary>
        ///This function is a mouse hovered event.
        ///Sets the status label in regards to which item button was hovered.
        ///</summary>
        ///<param name="sender">Form that sent event</param>
        ///<param name="e">Event that occurred. Appropriately passes in on discrete down</param>
        ///<returns>None</returns>
        private void tsddb_MouseHover(object sender, EventArgs e)
        {
            ToolStripDropDownButton tsddb = sender as ToolStripDropDownButton;
            // The status shows the button text with every space removed, not just trimmed.
            tsslMsg.Text = tsddb.Text.Replace(" ", "");
        }

        ///<summary>
        ///This function is a mouse drown event.
        ///Passes in event on zgPlot mouse down.
        ///</summary>
        ///<param name="sender">Zedgraph that sent event</param>
        ///<param name="e">Event that occurred. Appropriately passes in on discrete down</param>
        ///<returns>None</returns>
        private bool zgPlot_MouseDownEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            HandleZgPlotMouseDown(e);
            // Returning false leaves the event unhandled, so ZedGraph still runs its own
            // mouse-down behavior after this handler.
            return false;
        }
        ///<summary>
        ///This function is a mouse hover event.
        ///Passes in event on zgPlot mouse move.
        ///</summary>
        ///<param name="sender">Zedgraph that sent event</param>
        ///<param name="e">Event that occurred. Appropriately passes in on discrete move</param>
        ///<returns>None</returns>
        private void zgPlot_MouseMove(object sender, MouseEventArgs e)
        {
            HandleZgPlotMouseMove(e);
        }

        ///<summary>
        ///This function show TuneMaster Window when button is clicked.
        ///Confirmation on saving prior to overwriting the current file is handled.
        ///</summary>
        ///<param name="sender">Form that sent event</param>
        ///<param name="e">Event that occurred. Appropriately passes in on discrete clicked</param>
        ///<returns>None</returns>
        private void tsmiSetupTuneMaster_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
            string filename = String.Empty;
            // In SUPPORT mode the tune file name comes from GetSupportTMfilename and is saved
            // before Setup TuneMaster opens. In other modes the name is the file label with its
            // dirty marker "*" stripped.
            if (ProgramName == ProgramType.SUPPORT)
            {
                filename = GetSupportTMfilename();
                tsBtnSave.PerformClick();
            }
            else
            {
                filename = this.tsRtbFilename.Text.Replace("*", "");
            }

            FileInfo fi = null;

            // The save prompt and the reload check run only in DEVELOPMENT mode. fi stays null in every
            // other case, which also skips the timestamp comparison below.
            if (ProgramName == ProgramType.DEVELOPMENT)
            {
                //If file loaded and changes made through this program.
                if (BaseForm.IsFileLoaded && this.IsFileDirty)
                {

                    // The timestamp is taken before any save so it can be compared after Setup
                    // TuneMaster runs. FileInfo caches the file attributes, so Refresh is needed
                    // after a save to pick up the new write time.
                    fi = new FileInfo(filename);

                    string message = "Do you want to save your changes\nbefore starting Setup TuneMaster?";
                    Notification nSave = new Notification("Save File", message, 0,
                                                Notification.BitmapType.Question,
                                                this.Location, this.Size,
                                                "Yes",
                                                "No",
                                                "Cancel");

                    DialogResult result = nSave.ShowDialog();
                    // The notification is disposed right away because ShowDialog does not dispose
                    // it. Choosing No still continues into Setup TuneMaster without saving.
                    nSave.Dispose();

                    if (result == DialogResult.Yes)
                    {
                        tsBtnSave.PerformClick();
                        fi.Refresh();
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        // Cancel leaves both the file and the form untouched.
                        return;
                    }
                }
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            //Start Setup TuneMaster and load specified file.
            SetupTuneMaster stm = SetupTuneMaster.Instance(filename);
            // Setup TuneMaster is shown modally, so the timestamp check below runs after the user
            // has closed it.
            stm.ShowDialog();
            stm.BringToFront();

            if (BaseForm.IsFileLoaded && fi != null)
            {
                FileInfo fiAfterStm = new FileInfo(filename);
                DateTime dtAfter = fiAfterStm.LastWriteTime;

                // The write times are compared as formatted strings, which only resolves
                // differences of one second or more. A file rewritten within the same second is
                // not detected.
                if (dtAfter.ToString() != fi.LastWriteTime.ToString())
                {
                    // A newer write time means the file changed on disk, so it is reloaded into
                    // this form through the Load button.
                    this.tsBtnLoad.PerformClick();
                }
            }
        }

        ///<summary>
        ///This function is a mouse is hovered event.
        ///Sets the status to the hovered.
        ///</summary>
        ///<param name="sender">Form that sent event</param>
        ///<param name="e">Event that occurred</param>
        ///<returns>None</returns>
        private void tsmi_MouseHover(Object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
            this.tsslMsg.Text = tsmi.Text;
        }

        ///<summary>
        ///Deprecated.
        ///</summary>
        ///<remarks>
        ///&\<param name="sender"/>\&
        ///Form that sent event.\
        ///&\<param name="e"/>\&
        ///Event that occurred. Appropriately passes in on discrete clicked.\
        ///&\<returns/>\&
        ///None.
        ///</remarks>
        private void btnVScope_Click(object sender, EventArgs e)
        {
            // Each click creates a new scope window and overwrites vsf; any earlier window is left
            // open.
            this.btnVscopeClick();
        }

        ///<summary>
        ///This function declares another VScope window as a new form.
        ///Shows the new form.
        ///</summary>
        ///<returns>None</returns>
        private void btnVscopeClick()
        {
            this.vsf = new VScope2Form();
            this.vsf.Show();
        }

        ///<summary>
        ///This function is a mouse is hovered event.
        ///Sets the status to "Open Virtual Oscilloscope."
        ///</summary>
        ///<param name="sender">Form that sent event</param>
        ///<param name="e">Event that occurred</param>
        ///<returns>None</returns>
        private void btnVScope_MouseHover(object sender, EventArgs e)
        {
            this.tsslMsg.Text = "Open Virtual Oscilloscope";
        }
        ///<summary>
        ///This function is a mouse click event.
        ///Passes args to event handler btnFuncGenClick;
        ///</summary>
        ///<param name="sender">Form that sent event</param>
        ///<param name="e">Event that occurred. Appropriately passes in on discrete clicked</param\
        private void btnFuncGen_Click(object sender, EventArgs e)
        {
            this.btnFuncGenClick();
        }
        private void btnFuncGenClick()
        {
            // The function generator is a single shared instance, so repeated clicks reuse one
            // window. Its settings are reloaded from file after it is shown on every click.
            this.fg = FunctionGenerator.Instance;
            this.fg.Show();
            this.fg.BringToFront();
            this.fg.Refresh();
            this.fg.LoadSettingsFromFile();
        }
        ///<summary>
        ///This function is a mouse is hovered event.
        ///Sets the status to "Open Function Generator"
        ///</summary>
        ///<param name="sender">Form that sent event</param>
        ///<param name="e">Event that occurred</param>
        ///<returns>None</returns>
        private void btnFuncGen_MouseHover(object sender, EventArgs e)
        {
            this.tsslMsg.Text = "Open Function Generator";
        }

        ///<summary>
        ///This function is a mouse click event.
        ///The Probe Set Form send the Probe setup event briefly goes off to find it's window.
        ///</summary>
        ///<param name="sender">Form that sent event</param>
        ///<param name="e">Event that occurred. Appropriate passes in on discrete clicked</param\
        private void btnProbeSetup_Click(object sender, EventArgs e)
        {
            this.btnProbeSetupClick();
        }
        /// <summary>
        /// This function opens the probe set form and find it's window.
        /// </summary>
        private void btnProbeSetupClick()
        {
            // After Show, the window is looked up by its title and brought to the foreground. The
            // loop retries for up to 10000 (as passed to KeepTrying) and gives up silently if no
            // window with that title turns up.
            this.psf = ProbeSetForm.Instance(hSyncDomain);
            this.psf.Show();
            IntPtr wnd = IntPtr.Zero;

            DateTime dtStart = DateTime.Now;
            while (KeepTrying(dtStart, 10000))
            {
                // FindWindow matches by title only, so any other top-level window with the same
                // text can be chosen instead.
                wnd = BaseForm.FindWindow(null, psf.Text);
                if (wnd != IntPtr.Zero)
                {
                    BaseForm.SetForegroundWindow(wnd);
                    return;
                }
            }
        }

        ///<summary>
        ///This function is a mouse is hovered event.
        ///Sets the status to " Open Probe Setup."
        ///</summary>
        ///<param name="sender">Form that sent event</param>
        ///<param name="e">Event that occurred</param>
        ///<returns>None</returns>
        private void btnProbeSetup_MouseHover(object sender, EventArgs e)
        {
            this.tsslMsg.Text = "Open Probe Setup";
        }

        ///<summary>
        ///This function is a mouse hovered event.
        ///Sets the status to the designated value.
        ///</summary>
        ///<param name="sender">Form that sent event</param>
        ///<param name="e">Event that occurred. Appropriately passes in on discrete down</param\
        private void tabPageEx_MouseHover(object sender, EventArgs e)
        {
            TabPageEx tpx = sender as TabPageEx;
            tsslMsg.Text = tpx.ToolTipText;
        }
        ///<summary>
        ///This function is a mouse hovered event.
        ///Sets the status to the designated value.
        ///</summary>
        ///<param name="sender">Form that sent event</param>
        ///<param name="e">Event that occurred. Appropriately passes in on discrete down</param\
        private void tabPage_MouseHover(object sender, EventArgs e)
        {
            TabPage tp = sender as TabPage;
            tsslMsg.Text = tp.ToolTipText;
        }
        ///<summary>
        ///This function is a mouse hovered event.
        ///Sets the status to if the position detector is analog or not.
        ///</summary>
        ///<param name="sender">Form that sent event</param>
        ///<param name="e">Event that occurred</param>
        ///<returns>None</returns>
        private void tabPositionDetector_MouseHover(object sender, EventArgs e)
        {
            // Assumes currGsbLocIndex is a valid index into _listOfReassignedIndex. A position
            // detector without a type is shown as an encoder.
            int axisIndex = _listOfReassignedIndex[BaseForm.currGsbLocIndex];
            if (Tunemaster.Axis[axisIndex].Motor.PositionDetector.type != null && Tunemaster.Axis[axisIndex].Motor.PositionDetector.type.Contains("Analog"))
                tsslMsg.Text = this.tabPositionDetector.ToolTipText + ": CONFIG_ANALOG_PD_TYPE parameters";
            else
                tsslMsg.Text = this.tabPositionDetector.ToolTipText + ": CONFIG_ENCODER_TYPE parameters";
        }
        ///<summary>
        ///This function is a mouse hovered event.
        ///Sets the status to the hovered tuning key.
        ///</summary>
        ///<param name="sender">Form that sent event</param>
        ///<param name="e">Event that occurred</param>
        ///<returns>None</returns>
        private void tabAutoTune_MouseHover(object sender, EventArgs e)
        {
            tsslMsg.Text = this.tabAutoTune.ToolTipText + ": " + this.tbAutoTune.Text;
        }
        ///<summary>
        ///This function is the changed event for the target.
        ///Sets the fields to the corresponding index.
        ///</summary>
        ///<param name="sender">Form that sent event</param>
        ///<param name="e">Event that occurred. Appropriately passes in on discrete down</param>
        ///<returns>None</returns>
        private void cbTarget_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The isUpdateRequired flag suppresses refreshes while fields are being filled
            // programmatically.
            if (cbTPTarget.SelectedIndex >= 0 && isUpdateRequired)
            {
                //This is called by SelectedValueChanged instead of just a fresh load for support.
                SetUIFields_TuningParamsControls();
                SetUIFields_AdvancedParamsControls();
            }
        }
        private void cbTarget_SelectedIndexChangedByUser(object sender, EventArgs e)
        {
            if (!isUpdateRequired)
                return;

            sendSelectedTune();
        }

        private void sendSelectedTune()
        {
            // An out-of-range location index leaves the tune unchanged, with nothing sent to
            // hardware.
            if ((currGsbLocIndex < 0) || (currGsbLocIndex >= _listOfReassignedIndex.Count))
                return;

            int axisIndex = _listOfReassignedIndex[currGsbLocIndex];
            int index = -1;
            // PRODUCTION and DEVELOPMENT take the index straight from the advanced-params combo box.
            // SUPPORT looks the name up in the axis's target list instead.
            if (ProgramName == ProgramType.PRODUCTION || ProgramName == ProgramType.DEVELOPMENT)
            {
                index = cbAPTarget.SelectedIndex;
            }
            else if (ProgramName == ProgramType.SUPPORT)
            {
                if (-1 == cbTPTarget.SelectedIndex)
                    return;

                // If no target name matches, index ends equal to total_targets, and the check
                // below returns.
                for (index = 0; index < Tunemaster.Axis[axisIndex].TargetNames.total_targets; ++index)
                {
                    if (cbTPTarget.Text == Tunemaster.Axis[axisIndex].TargetNames.Trg_name[index].target_name)
                        break;
                }
            }
            
            // Reselecting the tune that is already active returns early, which avoids resending
            // the same tune to the controller.
            if (index < 0 || index >= Tunemaster.Axis[axisIndex].TargetNames.total_targets || selectedTune == Tunemaster.Axis[axisIndex].TargetNames.Trg_name[index].target_name)
                return;

            /** Note: Perform cleanup. **************************************/
            this.UnfreezeSelectOverlay();
            this.gbBodePlot.Enabled = true;
            SetPlotWindowColors(Color.Black, Color.White, Color.Black, Color.Yellow);
            /****************************************************************/
            SetUIFields_TuningParamsControls();
            SetUIFields_AdvancedParamsControls();
            
            //If new one is selected.
            selectedTune = Tunemaster.Axis[axisIndex].TargetNames.Trg_name[index].target_name;
            // The per-location tune list must be updated before the send because the BodePlot xml
            // file reads from it.
            _listOfCurrentTunes[currGsbLocIndex] = selectedTune; //For the BodePlot xml file.
            SendTargetTune(axisIndex, index, selectedTune);

            if (ProgramName == ProgramType.DEVELOPMENT)
            {
                UpdateBodePlot(axisIndex, index);   
            }
            else if (ProgramName == ProgramType.SUPPORT)
            {
                // In SUPPORT mode, changing the tune enables flashing the target and the
                // TuneMaster file together.
                this.tsBtnFlashTargetAndTuneMaster.Enabled = true;
            }
        }

        /// <summary>
        /// Unfreezes the select overlay.
        /// </summary>
        private void UnfreezeSelectOverlay()
        {
            this.TuningKnobsEnabledState(true);
            this.pbExpand.Enabled = this.pbContract.Enabled = true;
            this.pbExpand.Image = Resources.Expand;
            this.pbContract.Image = Resources.Contract;
            this.lblTPSelectOverlay.Visible = this.lblAPSelectOverlay.Visible = false;
            // Pending messages are pumped so the re-enabled knobs and hidden overlays repaint
            // immediately.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Advanced Load button click event. Assumes a file was chosen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvParamsLoad_Click(object sender, EventArgs e)
        {
            ProcessLoadSaveClick("Load");
        }
        /// <summary>
        /// Advanced Save button click event. Assumes a filename was given.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvParamsSave_Click(object sender, EventArgs e)
        {
            ProcessLoadSaveClick("Save");
        }

        /// <summary>
        /// Flash Motor button click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFlashMotor_Click(object sender, EventArgs e)
        {
            FlashMotor();
        }
        /// <summary>
        /// Flash Driver button click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFlashDriver_Click(object sender, EventArgs e)
        {
            FlashDriver();
        }
        /// <summary>
        /// Flash PositionDetector button click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFlashPD_Click(object sender, EventArgs e)
        {
            FlashPD();
        }
        /// <summary>
        /// Load PositionDetector from DSP button click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLoadPDfromDSP_Click(object sender, EventArgs e)
        {
            int axisIndex = _listOfReassignedIndex[currGsbLocIndex];
            // rc stays SPK_OPERATION_FAILED when the detector type is null, so that case is reported as a failed
            // read.
            SPK_RC rc = SPK_RC.SPK_OPERATION_FAILED;

            if (Tunemaster.Axis[axisIndex].Motor.PositionDetector.type != null)
            {
                // Any type containing "Encoder" reads the encoder config; every other non-null
                // type reads the analog config into the same axis's detector.
                if (Tunemaster.Axis[axisIndex].Motor.PositionDetector.type.Contains("Encoder"))
                {
                    rc = EI.SendMsg_ReadDSP_EncoderCfg(currGsbLoc, ref Tunemaster.Axis[axisIndex].Motor.PositionDetector.Cfg_encoder_type);
                }
                else
                {
                    rc = EI.SendMsg_ReadDSP_AnalogCfg(currGsbLoc, ref Tunemaster.Axis[axisIndex].Motor.PositionDetector.Cfg_analog_pd_type);
                }
            }
            
            string message = Tunemaster.Axis[axisIndex].Motor.PositionDetector.type + " from DSP: " + rc + ".";
            if (rc == SPK_RC.SPK_OPERATION_OK)
            {
                message = "Successfully Read " + message;
                int selectedIndex = cbAPTarget.SelectedIndex;
                // The controls are refreshed from the read-back config only when the read returns
                // SPK_OPERATION_OK.
                UpdateAdvParamsControls(axisIndex, selectedIndex);
            }
            else
            {
                message = "Failed Reading " + message;
            }
            StatusMsg(message + CRLF);
        }

        /// <summary>
        /// Flash Current Target button click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFlashTarget_Click(object sender, EventArgs e)
        {
            currTargetFlashCount = FlashTargetCountType.OneTarget;
            FlashTargets(currTargetFlashCount);
        }
        /// <summary>
        /// After a target file is selected, update all the axes' targets with the same filename.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdateAllTargets(Object sender, EventArgs e)
        {
            int axisIndex = _listOfReassignedIndex[currGsbLocIndex];
            int selectedIndex = cbAPTarget.SelectedIndex;
            // The flag values of the selected target are copied into every target with the same
            // name on every axis. Adapter boards and unassigned locations (-1) are skipped. The
            // lookup above already throws if currGsbLocIndex is out of range.
            if (axisIndex != -1 && !IsAdapterBoard(currGsbLocIndex))
            {
                string newTargetname = Tunemaster.Axis[axisIndex].TargetNames.Trg_name[selectedIndex].target_name;
                for (int currAxis = 0; currAxis < Tunemaster.total_axes; ++currAxis)
                {
                    for (int currTarget = 0; currTarget < Tunemaster.Axis[currAxis].TargetNames.total_targets; ++currTarget)
                    {
                        if (Tunemaster.Axis[currAxis].TargetNames.Trg_name[currTarget].target_name == newTargetname)
                        {
                            // This is a struct or reference assignment, depending on how
                            // Servo_Target is declared; copy semantics are decided there.
                            Tunemaster.Axis[currAxis].TargetNames.Trg_name[currTarget].Servo_Target = Tunemaster.Axis[axisIndex].TargetNames.Trg_name[selectedIndex].Servo_Target;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Put the current flags of a driver into all drivers with the same name.
        /// </summary>
        private void UpdateAllDrivers()
        {
            int axisIndex = _listOfReassignedIndex[currGsbLocIndex];
            if (axisIndex != -1)
            {
                string newDriverName = Tunemaster.Axis[axisIndex].driver_name;
                for (int currAxis = 0; currAxis < Tunemaster.total_axes; ++currAxis)
                {
                    if (Tunemaster.Axis[currAxis].driver_name == newDriverName)
                    {
                        // The driver with the same name on every axis receives this axis's Driver,
                        // including this axis itself.
                        Tunemaster.Axis[currAxis].Driver = Tunemaster.Axis[axisIndex].Driver;
                    }
                }
            }
        }
        /// <summary>
        /// Put the current flags of an autotune into all autotunes with the same name.
        /// </summary>
        private void UpdateAllAutoTunes(Object sender, EventArgs e)
        {
            int axisIndex = _listOfReassignedIndex[currGsbLocIndex];
            if (axisIndex != -1)
            {
                string newAutoTuneName = Tunemaster.Axis[axisIndex].autotune_name;
                for (int currAxis = 0; currAxis < Tunemaster.total_axes; ++currAxis)
                {
                    if (Tunemaster.Axis[currAxis].autotune_name == newAutoTuneName)
                    {
                        Tunemaster.Axis[currAxis].Cfg_autotune_type = Tunemaster.Axis[axisIndex].Cfg_autotune_type;
                        // The autotune controls are rebuilt once for each matching axis, not once
                        // per call.
                        SetupAutoTuneControls();
                    }
                }
            }
        }
        /// <summary>
        /// Put the current libraries flags into all libraries with the same name.
        /// </summary>
        private void UpdateLibraryDataTypes(Object sender, EventArgs e)
        {
            // Tabs are told apart by their caption text, so two tabs with identical text would
            // collide here.
            if (this.tabControlAdvParams.SelectedTab.Text == this.tabTargets.Text)
            {
                UpdateAllTargets(sender, e);
            }
            else if (this.tabControlAdvParams.SelectedTab.Text == this.tabDriver.Text)
            {
                UpdateAllDrivers();
            }
            else if (this.tabControlAdvParams.SelectedTab.Text == this.tabAutoTune.Text)
            {
                UpdateAllAutoTunes(sender, e);
            }
        }

        /// <summary>
        /// The status message carries the current filename when the mouse is hovered over the label.
        /// </summary>
        private void tsRtbFilename_MouseHover(object sender, EventArgs e)
        {
            tsslMsg.Text = this.tsRtbFilename.Text;
            // The dirty marker "*" in the name switches the tooltip to "File Changed".
            this.tsRtbFilename.ToolTipText = this.tsRtbFilename.Text.Contains("*") ? "File Changed" : this.tsRtbFilename.Text;
        }
        /// <summary>
        /// The status message is set back to "Ready" when the mouse hovers away from the label.
        /// </summary>
        private void tsRtbFilename_MouseLeave(object sender, EventArgs e)
        {
            tsslMsg.Text = READY;
        }

        /// <summary>
        /// The message is set to discard changes if the file was changed.
        /// </summary>
        private void tsBtnLoad_MouseHover(object sender, EventArgs e)
        {
            string message = string.Empty;
            if (this.IsFileDirty)
            {
                message = "Discard changes by reloading " + this.tsRtbFilename.Text.Replace("*", "");
            }
            else
            {
                message = "Load TuneMaster File " + this.tsRtbFilename.Text;
            }
            this.tsslMsg.Text = message;
            this.tsBtnLoad.ToolTipText = this.tsslMsg.Text;

        }
        /// <summary>
        /// The message is set to tell which file will be saved.
        /// </summary>
        private void tsBtnSave_MouseHover(object sender, EventArgs e)
        {
            tsslMsg.Text = "Save TuneMaster File " + this.tsRtbFilename.Text.Replace("*", "");
            this.tsBtnSave.ToolTipText = this.tsslMsg.Text;
        }
        /// <summary>
        /// The message is set to show which directory will be used to save.
        /// </summary>
        private void tsBtnSaveAs_MouseHover(object sender, EventArgs e)
        {
            tsslMsg.Text = "Save As... " + this.us.SaveAsDir;
            this.tsBtnSaveAs.ToolTipText = this.tsslMsg.Text;
        }
        /// <summary>
        /// Saves the current TuneMaster in the filename as is.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            // Library propagation runs only when at least one location is assigned, since it
            // indexes _listOfReassignedIndex. Save As below does it unconditionally.
            if (_listOfReassignedIndex.Count > 0)
            {
                UpdateAllTargets(sender, e);
                UpdateAllDrivers();
                UpdateAllAutoTunes(sender, e);
            }
            string message = string.Empty;

            XMLwrapper.XML xml = new XMLwrapper.XML();
            // The label text is passed as is; SaveTuneMaster strips the "*" dirty marker from
            // the path.
            if (xml.SaveTuneMaster(this.tsRtbFilename.Text, Tunemaster) == TM2ENGINE_RC.SUCCESS)
            {
                // On success the saved copy becomes the new baseline for dirty detection, and undo
                // history is cleared because it refers to changes that are now written.
                DeepClone_TM(ref OriginalTunemaster, Tunemaster);
                this.Undo.Clear();
                this.tsSplitBtnUndo.DropDownItems.Clear();
                // The two one-second sleeps with a message pump in between block the UI for about
                // 2 s after every successful save.
                Thread.Sleep(1000);
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(1000);
                message = "Saved " + this.tsRtbFilename.Text;
            }
            else
            {
                message = "Error writing TuneMaster file " + this.tsRtbFilename.Text + "\r\n\nSave TuneMaster Failed.";
                NotifyError("Error", message, this.Location, this.Size);
            }
            // A failed save shows an error dialog and also logs to the status window.
            StatusMsg(message + CRLF);
        }
        /// <summary>
        /// Allows the user to choose a filename and directory to save a new TuneMaster under.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnSaveAs_Click(object sender, EventArgs e)
        {
            UpdateAllTargets(sender, e);
            UpdateAllDrivers();
            UpdateAllAutoTunes(sender, e);

            string filename = string.Empty;
            XMLwrapper.XML xml = new XMLwrapper.XML();
            // A cancelled or failed Save As changes nothing: the filename, the save directory and
            // the undo stack all stay as they were.
            if (xml.SaveTuneMasterAs(out filename, Tunemaster) == TM2ENGINE_RC.SUCCESS)
            {
                DeepClone_TM(ref OriginalTunemaster, Tunemaster);
                this.Undo.Clear();
                this.tsSplitBtnUndo.DropDownItems.Clear();
                // The directory of the chosen file, so "C:\tunes\a.xml" gives "C:\tunes".
                this.us.SaveAsDir = Path.GetDirectoryName(filename);
                StatusMsg("Saved TuneMaster to " + filename + CRLF);
                this.tsRtbFilename.Text = this.us.LoadFile = filename;
            }
        }

        ///<summary>
        ///This function is a mouse click event.
        ///Searches for all available devices.
        ///</summary>
        ///<param name="sender">Form that sent event</param>
        ///<param name="e">Event that occurred. Appropriately passes in on discrete clicked</param>
        private void tsmiGetAvailableDevices_Click(object sender, EventArgs e) //Get Available Engines
        {
            GetAvailableDevices();
        }

        ///<summary>
        ///This function is a mouse click event.
        ///Reads the dsp error code.
        ///</summary>
        ///<remarks>
        ///&\<param name="sender"/>\&
        ///Form that sent event.\
        ///&\<param name="e"/>\&
        ///Event that occurred. Appropriately passes in on discrete clicked.\
        ///&\<returns/>\&
        ///None.
        ///</remarks>
        private void tsmiGetDspErrorCode_Click(object sender, EventArgs e) //Read Last Error
        {
            GetDspErrorCode();
        }
        #endregion

        # region TargetsK42Box

        private void tbTargetsK42_Enter(object sender, EventArgs e)
        {
            //Highlight (Uncosmetically).
            tbTargetsK42.BackColor = SystemColors.ControlLightLight;
        }
        private void tbTargetsK42_Leave(object sender, EventArgs e)
        {
            //De-highlight (Uncosmetically for us.)
            tbTargetsK42.BackColor = SystemColors.ControlLight;
        }
        private void tbTargetsK42_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The value is committed only when Enter is pressed; other keys just edit the text.
            if (e.KeyChar != '\r')
                return;

            int axisIndex = _listOfReassignedIndex[currGsbLocIndex];
            int selectedIndex = cbAPTarget.SelectedIndex;

            //****************************************************************************
            //****************************************************************************
            string undoString = string.Empty;
            // A stored k_4_2 of 0.0 is logged as "null" in the undo text, so a real zero override
            // cannot be told apart from no override.
            if (Tunemaster.Axis[axisIndex].TargetNames.Trg_name[selectedIndex].Servo_Target.Cfg_estim_override.k_4_2 == 0.0f)
            {
                undoString = string.Format("k_4_2 from null to {0}", tbTargetsK42.Text);
            }
            else
            {
                undoString = string.Format("k_4_2 from {0} to {1}",
                    Tunemaster.Axis[axisIndex].TargetNames.Trg_name[selectedIndex].Servo_Target.Cfg_estim_override.k_4_2, tbTargetsK42.Text);
            }
            // The undo entry is pushed before the value is parsed, so bad input still leaves an
            // undo record.
            PushUndoObjectOntoStack(cbAPTarget.SelectedItem + " Tune", axisIndex, selectedIndex, undoString);
            //****************************************************************************
            //****************************************************************************

            Tunemaster.Axis[axisIndex].TargetNames.Trg_name[selectedIndex].Servo_Target.Cfg_estim_override.use_override_value = 1;
            float val = 0;
            try
            {
                // The user can cancel by typing "NULL" into the estimator override.
                if (tbTargetsK42.Text.ToString().ToLower() == "null")
                {
                    Tunemaster.Axis[axisIndex].TargetNames.Trg_name[selectedIndex].Servo_Target.Cfg_estim_override.use_override_value = 0;
                }
                else
                {
                    val = (float)Convert.ToDouble(tbTargetsK42.Text);
                }
                
            }
            catch
            {
                // Unparsable input resets the box to "null" and disables the override rather than
                // keeping the old value.
                tbTargetsK42.Text = "null";
                Tunemaster.Axis[axisIndex].TargetNames.Trg_name[selectedIndex].Servo_Target.Cfg_estim_override.use_override_value = 0;
            }

            if (Tunemaster.Axis[axisIndex].TargetNames.Trg_name[selectedIndex].Servo_Target.Cfg_estim_override.use_override_value == 1)
            {
                Tunemaster.Axis[axisIndex].TargetNames.Trg_name[selectedIndex].Servo_Target.Cfg_estim_override.k_4_2 = val;
                ProcessValueChanged(axisIndex, selectedIndex, sender, "k_4_2 = " + val.ToString(), Tunemaster.Axis[axisIndex].TargetNames.Trg_name[selectedIndex].target_name);
            }
        }
        #endregion


        // Mouse Hover Status
        #region MouseHover Messages

        /// <summary>
        /// MouseHover event for Save button clicks.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabPageSave_MouseHover(Object sender, EventArgs e)
        {
            TabPageSaveAndFlashMouseHover(sender, "Disk");
        }
        /// <summary>
        /// MouseHover event for Flash button clicks.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabPageFlash_MouseHover(Object sender, EventArgs e)
        {
            TabPageSaveAndFlashMouseHover(sender, "Flash");
        }
        /// <summary>
        /// Generic MouseHover event for Flash button clicks.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabPageSaveAndFlashMouseHover(Object sender, string destination)
        {
            Button btn = sender as Button;
            string file = string.Empty;
            if (btn.Tag.ToString() == this.tabTargets.Text.Trim())
            {
                file = this.cbAPTarget.SelectedItem.ToString();
                // For targets the destination is always reported as Flash, even when the Disk
                // variant was hovered.
                destination = "Tune (0) in Flash Memory";
            }
            else if (btn.Tag.ToString() == this.tabMotor.Text.Trim())
            {
                file = this.tbMotorType.Text + ", " + this.tbMotorDesc.Text;
            }
            else if (btn.Tag.ToString() == this.tabDriver.Text.Trim())
            {
                file = this.tbDriverType.Text + ", " + this.tbDriverDesc.Text;
            }
            else if (btn.Tag.ToString() == this.tabPositionDetector.Text.Trim())
            {
                file = this.tbPDType.Text + ", " + this.tbPDDesc.Text;
            }
            else if (btn.Tag.ToString() == this.tabAutoTune.Text.Trim())
            {
                file = this.tbAutoTune.Text;
            }
            else
            {
                // Any button with an unmatched tag falls back to its parent's caption.
                file = btn.Parent.Text; //"Tuning Parameters File"
            }
            tsslMsg.Text = "Save \"" + file + "\" to " + destination;
        }

        /// <summary>
        /// MouseHover event for each tab's Load button clicks.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabPageLoad_MouseHover(Object sender, EventArgs e)
        {
            Button btn = sender as Button;
            string file = btn.Parent.Text; //"Tuning Parameters File"
            if (btn.Tag.ToString() == this.tabTargets.Text.Trim())
            {
                // The tab caption is singularized for the message, so "Targets" reads as "Target".
                file = file.Replace("Targets", "Target");
            }
            else if (btn.Tag.ToString() == this.tabPositionDetector.Text.Trim())
            {
                file = "\"" + this.tbPDType.Text + "\"";
            }
            tsslMsg.Text = "Select a " + file + " file to Load";
        }

        /// <summary>
        /// MouseHover event for Load PositionDetector button clicks.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLoadPDfromDSP_MouseHover(object sender, EventArgs e)
        {
            this.tsslMsg.Text = "Load a \"" + this.tbPDType.Text + "\" file from DSP";
        }

        #endregion

        // Custom Form Controls Events Required to keep Tuneups Pretty
        // when TuneMaster window resizes by being dragged.
        #region Control resizing via drag

        // Why was the above necessary? Because of a weird AutoSize property in the Toolstrip that it bugged.
        // That is also why the size had to explicitly be defined in the resize events. If anyone comes across
        // the same issue, I recommend investigating into it. Properies are defined in the below methods plus this.toolstrip_desinger.cs
        
        protected virtual void BaseForm_SizeChanged(object sender, EventArgs e)
        {
            updateControlWidths();
            graPnlBase.TriggerGradientChanged(sender, e);
        }

        private void updateControlWidths()
        {
            // Until the widths of the other toolstrip controls are known (still zero), resizing is
            // skipped.
            if (this.totalWidthsOfOtherCtrlsOnToolStrip > 0)
            {
                // Multiple calls to updateControlWidths happen from CUI_init. The window may not be resized at that time.
                this.tsBaseForm.Size = new System.Drawing.Size(this.Width, tsBaseForm.Height);
            
                int adjustedWidth = this.tsBaseForm.Width - totalWidthsOfOtherCtrlsOnToolStrip;
                // The filename box is clamped to a minimum width of 20 px. For example, with a
                // form 600 wide and other controls totalling 590, the result is 10, which is
                // raised to 20.
                adjustedWidth = adjustedWidth < 20 ? 20 : adjustedWidth;
                this.tsRtbFilename.Size = new Size(adjustedWidth, this.tsRtbFilename.Height);
            }
        }

        #endregion

        #region Mouse Hover Status Messages
        private void tsmiMakeSelections_MouseHover(object sender, EventArgs e)
        {
            this.tsslMsg.Text = "Select items to Flash";
        }
        private void tsmiFlashSelectedItems_MouseHover(object sender, EventArgs e)
        {
            this.tsslMsg.Text = GetFlashSelectedItems();
        }
        #endregion

        #region New AutoPilot Code

        /// <summary>
        /// Autopilot
        /// </summary>
        /// <param name="select"></param>
        private void AutoPilot(BaseForm.AutoType type, bool isBatchRun, bool isGcxFrictionTest = false)
        {
            System.Windows.Forms.Application.DoEvents();
            if (type == BaseForm.AutoType.TrimEncoder)
                StatusMsg(String.Format("Trim Encoder {0} (Gsb Location {1}) Begins\r\n", encoderBeingTrimmed, currGsbLoc));
            else if (type == BaseForm.AutoType.CustomizedPlot)
                StatusMsg(String.Format("{0} (Gsb Location {1}) Begins\r\n", listOfPlotSettings[_listOfCustomizedPlotInts[currGsbLocIndex]].plotName, currGsbLoc));
            else
                StatusMsg(String.Format("{0} (Gsb Location {1}) Begins\r\n", type, currGsbLoc));
            
            // An open function generator is closed before any automated run. fg itself is not
            // cleared here, so later calls will attempt Close again.
            if (this.fg != null)
            {
                this.fg.Close();
                StatusMsg("  00: Main - Killed Opened Function Generator\r\n");
            }

            // The plots directory is created up front. CreateDirectory does nothing if it already
            // exists.
            Directory.CreateDirectory(BaseForm.Production_PlotsDir);
            switch (type)
            {
                case BaseForm.AutoType.AutoCharacterize:
                    this.btnAutoCharacterize.Enabled = false;
                    // The auto-characterize event handlers are detached before the run so repeated
                    // runs do not stack duplicate subscriptions.
                    AutoCharResult.ExitMessage -= new AutoCharResult.ExitMessageEventHandler(AutoCharHouseKeeping);
                    AutoCharResult.CurrentSystemHasChanged -= new AutoCharResult.SystemChangedEventHandler(UpdateMotor);
                    AutoCharController();
                    // Each busy flag is cleared only after its routine returns. An exception would
                    // leave it set.
                    isAutoCharacterizing = false;
                    break;
                case BaseForm.AutoType.TrimEncoder:
                    TrimEncoder();
                    isTrimmingEncoder = false;
                    break;
                case BaseForm.AutoType.FrictionPlot:
                    FrictionPlot(isBatchRun, isGcxFrictionTest);
                    isFrictionPlotting = false;
                    break;
                case BaseForm.AutoType.BodePlot:
                    MakeBodePlot(isBatchRun);
                    isBodePlotting = false;
                    break;
                case BaseForm.AutoType.SquareWavePlot:
                    SquareWavePlot(isBatchRun);
                    isSquareWavePlotting = false;
                    break;
                case BaseForm.AutoType.StepResponsePlot:
                    StepResponsePlot(isBatchRun);
                    isStepResponsePlotting = false;
                    break;
                case BaseForm.AutoType.CustomizedPlot:
                    CustomizedPlot(listOfPlotSettings[_listOfCustomizedPlotInts[currGsbLocIndex]], isBatchRun);
                    isCustomizedPlotting = false;
                    break;
                case BaseForm.AutoType.TestPlot:
                    TestPlot(isBatchRun);
                    // TestPlot clears the customized-plot flag, not a test-plot flag of its own.
                    isCustomizedPlotting = false;
                    break;
                default:
                    break;
            }
            if (type == BaseForm.AutoType.TrimEncoder)
                StatusMsg(String.Format("Trim Encoder {0} (Gsb Location {1}) Ends\r\n", encoderBeingTrimmed, currGsbLoc));
            else if (type == BaseForm.AutoType.CustomizedPlot)
                if (isBatchRun)
                    StatusMsg(String.Format("{0} (Gsb Location {1}) Ends\r\n", listOfPlotSettings[_listOfCustomizedPlotInts[currGsbLocIndex]-1].plotName, currGsbLoc));
                else
                    StatusMsg(String.Format("{0} (Gsb Location {1}) Ends\r\n", listOfPlotSettings[_listOfCustomizedPlotInts[currGsbLocIndex]].plotName, currGsbLoc));
            else
                StatusMsg(String.Format("{0} (Gsb Location {1}) Ends\r\n", type, currGsbLoc));
        }
        #endregion
        
        #region Reserved Functions
        private void tsmiGetBridgeStatus_Click(object sender, EventArgs e)
        {
            SPK_RC rc;
            Bridge_status_t bs = new Bridge_status_t();
            String message = String.Empty;
            StatusMsg("Getting Bridge Status... ");
            // Bridge status is filled in by reference, and its counters are reported only when the
            // call returns SPK_OPERATION_OK.
            rc = EI.SPK_GetBridgeStatus(ref bs); 
            if (rc == SPK_RC.SPK_OPERATION_OK)
            {
                message = "Success. InFifoCount = " + bs.InFifoCount + 
                    ", OutFifoCount = " + bs.OutFifoCount + 
                    ", BoardInfoLocations = " + bs.BoardInfoLocations;
            }
            else
            {
                message = "Failed: " + rc;
            }

            StatusMsg(message + CRLF);

        }
        private void tsmiRetrieveTuneMaster_Click(object sender, EventArgs e)
        {
            this.RetrieveTuneMasterFile(true);
        }

        #endregion
    }
}
