using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using BELVOLIO;
using TM2Base.Properties;
using TM2CustomControls;

namespace TM2Base
{
    public partial class BaseForm : Form
    {
        #region Gsb Locations

        /// <summary>
        /// Gsb location of the device that axis axisIndex of the TuneMaster file is assigned to.
        /// _listOfReassignedIndex[k] holds the axis of detected device k, so the axis is looked up
        /// there. An axis that no device is assigned to (no file loaded yet) gives the location of
        /// device axisIndex.
        /// </summary>
        public static uint GetGsbLoc(int axisIndex)
        {
            int k = _listOfReassignedIndex.IndexOf(axisIndex);
            if (k >= 0 && k < _listOfDetectedGsbLocs.Count)
                return (uint)_listOfDetectedGsbLocs[k];
            return deviceInfo.Devices[axisIndex].gsbLocation;
        }

        /// <summary>
        /// Position of gsbLoc in the list of detected locations, which is also its index in
        /// _listOfReassignedIndex; -1 when the location was not detected.
        /// </summary>
        public static int GetGsbLocIndex(uint gsbLoc)
        {
            return _listOfDetectedGsbLocs.IndexOf((int)gsbLoc);
        }

        /// <summary>
        /// Target index of the tune last sent to the board, the one jG carries for the
        /// background jobs.
        /// </summary>
        public static int CurrentTune
        {
            get { return jG; }
        }

        protected static void SetCurrGsbLocIndex(int index)
        {
            currGsbLocIndex = index;
        }

        /// <summary>
        /// Plot files are named "&lt;prefix&gt;-&lt;Gsb location&gt;.ext" or
        /// "&lt;prefix&gt;-&lt;Gsb location&gt;-&lt;name&gt;.ext"; this returns the location part,
        /// or an empty string when the name has no such part.
        /// </summary>
        private string GetGsbLocString(string fileName)
        {
            string[] parts = fileName.Split('-', '.');
            return (parts.Length > 1) ? parts[1] : string.Empty;
        }

        /// <summary>
        /// The Gsb location of a plot file name as a number, or -1 when the name carries none.
        /// </summary>
        private int GetGsbLocInt(string fileName)
        {
            int gsbLoc;
            return int.TryParse(GetGsbLocString(fileName), out gsbLoc) ? gsbLoc : -1;
        }

        /// <summary>
        /// Pairs every detected device with an axis of tm: detectedGsbLocs[k] receives the Gsb
        /// location of device k and reassignedIndex[k] the index of its axis, or -1 for none.
        /// While a file is loading, each device takes the axis whose Gsb location in the file is
        /// its own, and the Re-assign dialog opens, with its mismatch message, only when a device
        /// finds none. Otherwise the dialog opens on the current pairing.
        /// </summary>
        private void GsbLocationCheck(TUNEMASTER tm, ref List<int> detectedGsbLocs, ref List<int> reassignedIndex, bool isFileLoading)
        {
            uint nDetected = 0;
            EI.SPK_GetAvailableDevices(ref deviceInfo, ref nDetected);

            bool isMismatch = false;
            if (isFileLoading)
            {
                detectedGsbLocs.Clear();
                reassignedIndex.Clear();
                for (int k = 0; k < (int)nDetected; k++)
                {
                    string gsbLoc = deviceInfo.Devices[k].gsbLocation.ToString();
                    int axis = -1;
                    for (int a = 0; a < (int)tm.total_axes; a++)
                    {
                        if (tm.Axis[a].gsb_location != null && tm.Axis[a].gsb_location.Trim() == gsbLoc)
                        {
                            axis = a;
                            break;
                        }
                    }
                    detectedGsbLocs.Add((int)deviceInfo.Devices[k].gsbLocation);
                    reassignedIndex.Add(axis);
                    if (axis == -1)
                        isMismatch = true;
                }
                if (!isMismatch)
                    return;
            }

            List<string> axisNames = new List<string>();
            List<string> axisGsbLocs = new List<string>();
            for (int a = 0; a < (int)tm.total_axes; a++)
            {
                axisNames.Add(tm.Axis[a].name);
                axisGsbLocs.Add(tm.Axis[a].gsb_location);
            }

            // Devices left without an axis start blank in the dialog; when there are no more
            // devices than axes they are offered the axis of the same position.
            ReassignGsbLocation dlg = new ReassignGsbLocation(axisNames, (int)nDetected, (int)tm.total_axes,
                axisGsbLocs, detectedGsbLocs, reassignedIndex, isMismatch, Location, Size, true);
            dlg.ShowDialog();
            detectedGsbLocs = dlg.GetDetectedGsbLocList();
            reassignedIndex = dlg.GetReassignedIndexList();
            dlg.Dispose();
        }

        /// <summary>
        /// Shows the location at index as the current one. A location that was shown as current
        /// before gets the normal colours back; the others keep theirs, so locations the Support
        /// edition shows as disabled stay so.
        /// </summary>
        private void HighlightCurrentGsbLoc(int index)
        {
            for (int i = 0; i < _listOfGsbLocations.Count; i++)
            {
                if (i == index - StartIndex)
                {
                    _listOfGsbLocations[i].ForeColor = ClrHighlightFG;
                    _listOfGsbLocations[i].BackColor = ClrHighlightBG;
                }
                else if (_listOfGsbLocations[i].BackColor == ClrHighlightBG)
                {
                    _listOfGsbLocations[i].ForeColor = ClrNormalFG;
                    _listOfGsbLocations[i].BackColor = ClrNormalBG;
                }
            }
        }

        /// <summary>
        /// Development and Production counterpart of the Support form's not-retrieved state: every
        /// location shows the normal colours, and mirror alignment stays disabled until a file is
        /// loaded.
        /// </summary>
        private void ResetNodeControls_DevAndProd()
        {
            for (int i = 0; i < nConnectedDevices && i < _listOfGsbLocations.Count; i++)
            {
                _listOfGsbLocations[i].ForeColor = ClrNormalFG;
                _listOfGsbLocations[i].BackColor = ClrNormalBG;
            }
            foreach (PictureBoxEx pb in _listOfMirrorAlignments)
            {
                pb.Enabled = false;
                pb.Image = Resources.MirrorAlignmentDisabled;
            }
        }

        /// <summary>
        /// The scope names its channels after the axis at each Gsb location, so an open scope
        /// rebuilds its channel choices once the location or its axis has changed.
        /// </summary>
        private void UpdateProbeSetupAndVScopeWithAxisName()
        {
            SetVscopeChannels();
        }

        #endregion

        #region Load TuneMaster file

        /// <summary>
        /// "Load" reads the file named in tsRtbFilename; "Open" asks for a file first, after
        /// offering to save unsaved changes. A file that is read becomes the unchanged baseline,
        /// its axes are paired with the detected devices and the nodes group is set up for it.
        /// </summary>
        private TM2ENGINE_RC LoadOrOpenFile(string operation)
        {
            if (operation == "Open" && IsFileDirty)
            {
                string sMessage = "The TuneMaster data has changed and will\nbe replaced, do you want to save it?";
                Notification notification = new Notification("Save before Open?", sMessage, 0, Notification.BitmapType.Question, Location, Size, "Yes", "No", "Cancel");
                DialogResult dlgResult = notification.ShowDialog();
                notification.Dispose();
                if (dlgResult == DialogResult.Cancel)
                    return TM2ENGINE_RC.CANCELLED;
                if (dlgResult == DialogResult.Yes)
                    tsBtnSave.PerformClick();
            }

            Cursor = Cursors.WaitCursor;
            string fileName = tsRtbFilename.Text;
            XMLwrapper.XML xml = new XMLwrapper.XML();
            TM2ENGINE_RC rc = xml.ReadFile(operation, ref fileName, ref Tunemaster, IsFileDirty);

            if (rc == TM2ENGINE_RC.SUCCESS)
            {
                tsRtbFilename.Text = fileName;
                IsFileDirty = false;
                DeepClone_TM(ref OriginalTunemaster, Tunemaster);
                Undo.Clear();
                tsSplitBtnUndo.DropDownItems.Clear();
                tsmilRecentTuneMasterFiles.AddString(fileName);

                GsbLocationCheck(Tunemaster, ref _listOfDetectedGsbLocs, ref _listOfReassignedIndex, true);

                // One entry per detected location and one per axis, so the autochar and tune
                // steps can index them.
                _listOfInitialSystems.Clear();
                for (int k = 0; k < _listOfDetectedGsbLocs.Count; k++)
                    _listOfInitialSystems.Add(new CONFIG_SYSTEM_TYPE());
                _listOfPrevControllers.Clear();
                for (int k = 0; k < Tunemaster.Axis.Length; k++)
                    _listOfPrevControllers.Add(new CONFIG_CNTRL_TYPE());

                SetupNodesGroup();

                UpdateMenuBars(_listOfReassignedIndex[currGsbLocIndex] != -1);
                UpdateToolsMenuItemLabels();
                StatusMsg("Loaded TuneMaster file " + fileName + CRLF);
            }
            else if (rc != TM2ENGINE_RC.CANCELLED)
            {
                StatusMsg("Failed loading TuneMaster file " + fileName + ": " + rc + CRLF);
            }
            Cursor = Cursors.Default;
            return rc;
        }

        /// <summary>
        /// Loads the TuneMaster file at path as the current file; true when it was read.
        /// </summary>
        public bool LoadTm2File(string path)
        {
            tsRtbFilename.Text = path;
            return LoadOrOpenFile("Load") == TM2ENGINE_RC.SUCCESS;
        }

        #endregion

        #region Menus

        /// <summary>
        /// The Tools entries that act on the current Gsb location name it.
        /// </summary>
        private void UpdateToolsMenuItemLabels()
        {
            ToolStripMenuItem[] items = { tsmiRetrieveTuneMaster, tsmiBodePlot, tsmiFrictionPlot,
                tsmiStepResponsePlot, tsmiSquareWavePlot, tsmiCustomizedPlot };
            foreach (ToolStripMenuItem item in items)
            {
                int i = item.Text.IndexOf(" (for Gsb Location");
                string label = (i >= 0) ? item.Text.Remove(i) : item.Text;
                item.Text = string.Format("{0} (for Gsb Location {1})", label, currGsbLoc);
            }
        }

        /// <summary>
        /// Enables the Tools entries that need axis data for the current Gsb location; re-assigning
        /// locations only needs a loaded file.
        /// </summary>
        private void UpdateMenuBars(bool isAxisDataAvailable)
        {
            tsmiFlash.Enabled = tsmiMakeSelections.Enabled = isAxisDataAvailable;
            tsmiFlashSelectedItems.Enabled = isAxisDataAvailable && HasFlashSelectedItems();
            tsmiFlashSupport.Enabled = isAxisDataAvailable;
            tsmiBodePlot.Enabled = tsmiFrictionPlot.Enabled = isAxisDataAvailable;
            tsmiStepResponsePlot.Enabled = tsmiSquareWavePlot.Enabled = isAxisDataAvailable;
            tsmiCustomizedPlot.Enabled = tsmiBatchRunAllPlots.Enabled = isAxisDataAvailable;
            tsmiRunGcxWithFrictionTest.Enabled = tsmiRunHealthMonitor.Enabled = isAxisDataAvailable;
            tsmiReassignGsbLocation.Enabled = IsFileLoaded;
        }

        private bool HasFlashSelectedItems()
        {
            return Settings.Default.FlashAllTargets || Settings.Default.FlashPD || Settings.Default.FlashProbes
                || Settings.Default.FlashTuneMasterFile || Settings.Default.FlashDomainConfig;
        }

        /// <summary>
        /// Status text naming the items chosen in Make Selections.
        /// </summary>
        private string GetFlashSelectedItems()
        {
            List<string> items = new List<string>();
            if (Settings.Default.FlashAllTargets) items.Add("All Targets");
            if (Settings.Default.FlashPD) items.Add("Position Detector");
            if (Settings.Default.FlashProbes) items.Add("Probes");
            if (Settings.Default.FlashTuneMasterFile) items.Add("TuneMaster File");
            if (Settings.Default.FlashDomainConfig) items.Add("Domain Configuration File");
            if (items.Count == 0)
                return "No items selected to Flash";
            return string.Format("Flash {0} to Gsb Location {1}", string.Join(", ", items.ToArray()), currGsbLoc);
        }

        /// <summary>
        /// Asks for the "FPGA", "Nios" or "DSP" firmware file. The dialog opens in the folder of
        /// the last firmware update, or else in the flash folder for the current device type.
        /// Returns an empty string when cancelled.
        /// </summary>
        private string GetFirmwareFileName(string firmware)
        {
            string dir = Directory.Exists(us.FirmwareDir) ? us.FirmwareDir : GetFirmwareStartupPath();
            string fileName = string.Empty;
            if (!ut.GetFileName(firmware + " Firmware", "*", dir, ref fileName))
                return string.Empty;
            return fileName;
        }

        private void StartEncoderTrim()
        {
            isTrimmingEncoder = true;
            AutoPilot(AutoType.TrimEncoder, false, false);
        }

        #endregion

        #region Auto Tune tab pages

        // The Adjust and Check pages share one set of controls in grpAdjust, and the eight Fit
        // pages share grpFit; the group moves to the page being shown.

        private void RemoveControlsFromAdjustOrCheckTabPage(TabPageEx tabPage)
        {
            tabPage.Controls.Remove(grpAdjust);
        }

        private void AddControlsToAdjustOrCheckTabPage(TabPageEx tabPage)
        {
            tabPage.Controls.Add(grpAdjust);
        }

        private void RemoveControlsFromFitTabPage(TabPage tabPage)
        {
            tabPage.Controls.Remove(grpFit);
        }

        private void AddControlsToFitTabPage(TabPage tabPage)
        {
            tabPage.Controls.Add(grpFit);
        }

        #endregion

        #region Support edition

        /// <summary>
        /// Support edition tool strip: the Retrieve and Flash buttons go in front of the Save
        /// buttons and the device name in front of the file name, which takes the width left.
        /// </summary>
        private void Configure_for_support()
        {
            tsBtnRetrieveTuneMaster.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsBtnRetrieveTuneMaster.Image = Resources.Retrieve;
            tsBtnRetrieveTuneMaster.ImageTransparentColor = Color.Magenta;
            tsBtnRetrieveTuneMaster.Name = "tsBtnRetrieveTuneMaster";
            tsBtnRetrieveTuneMaster.Size = new Size(23, 22);
            tsBtnRetrieveTuneMaster.Text = "Retrieve TuneMaster";
            tsBtnRetrieveTuneMaster.Click += new EventHandler(tsBtnRetrieveTuneMaster_Click);
            tsBtnRetrieveTuneMaster.MouseHover += new EventHandler(echoItemText_MouseHover);
            tsBtnRetrieveTuneMaster.MouseLeave += new EventHandler(SetReady);

            // Enabled once a tune has been changed (sendSelectedTune).
            tsBtnFlashTargetAndTuneMaster.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsBtnFlashTargetAndTuneMaster.Enabled = false;
            tsBtnFlashTargetAndTuneMaster.Image = Resources.Flash;
            tsBtnFlashTargetAndTuneMaster.ImageTransparentColor = Color.Magenta;
            tsBtnFlashTargetAndTuneMaster.Name = "tsBtnFlashTargetAndTuneMaster";
            tsBtnFlashTargetAndTuneMaster.Size = new Size(23, 22);
            tsBtnFlashTargetAndTuneMaster.Text = "Flash Target and TuneMaster";
            tsBtnFlashTargetAndTuneMaster.Click += new EventHandler(tsBtnFlashTargetAndTuneMaster_Click);
            tsBtnFlashTargetAndTuneMaster.MouseHover += new EventHandler(echoItemText_MouseHover);
            tsBtnFlashTargetAndTuneMaster.MouseLeave += new EventHandler(SetReady);

            tsLblDeviceName.Name = "tsLblDeviceName";
            tsLblDeviceName.ForeColor = ClrNormalFG;

            int index = tsBaseForm.Items.IndexOf(tsBtnSave);
            tsBaseForm.Items.Insert(index, tsBtnFlashTargetAndTuneMaster);
            tsBaseForm.Items.Insert(index, tsBtnRetrieveTuneMaster);
            tsBaseForm.Items.Insert(tsBaseForm.Items.IndexOf(tsRtbFilename), tsLblDeviceName);

            totalWidthsOfOtherCtrlsOnToolStrip = 4;
            foreach (ToolStripItem item in tsBaseForm.Items)
            {
                if (item != tsRtbFilename && item.Available)
                    totalWidthsOfOtherCtrlsOnToolStrip += item.Width;
            }
            updateControlWidths();

            Modify_gbTunesForSupport();
        }

        /// <summary>
        /// Support edition only. Target parameters are always shown, Motor and Driver parameters
        /// only with Extra Features (enable_extended); neither they nor Flash can be used while a
        /// target is still to be selected. gbTunes ends below the last group shown.
        /// </summary>
        protected void Modify_gbTunesForSupport()
        {
            if (ProgramName != ProgramType.SUPPORT)
                return;

            gbMotor.Visible = gbDriver.Visible = enable_extended;
            gbTarget.Enabled = gbMotor.Enabled = gbDriver.Enabled = btnFlashTargets.Enabled = !lblTPSelectOverlay.Visible;
            gbTunes.Height = (enable_extended ? gbDriver.Bottom : gbTarget.Bottom) + 6;
        }

        /// <summary>
        /// Click of the Support tool strip button. The base lets the form repaint before the
        /// board is read; the Support form retrieves the file after it.
        /// </summary>
        protected virtual void tsBtnRetrieveTuneMaster_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
        }

        /// <summary>
        /// Click of the Support tool strip button. The base lets the form repaint before the
        /// flash; the Support form flashes after it.
        /// </summary>
        protected virtual void tsBtnFlashTargetAndTuneMaster_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
        }

        #endregion
    }
}
