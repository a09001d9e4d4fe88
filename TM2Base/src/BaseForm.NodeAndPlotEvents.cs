/*
 * Handles user input on the tuning form and turns it into undo entries, device messages and
 * automated plot runs. Edits in the driver, PD, auto-tune and tuning-parameter numeric boxes map
 * the current GSB location index to an axis index through _listOfReassignedIndex, push an undo
 * entry first, and then read or send the new values. Node-number labels choose the current GSB
 * location or change its command channel; they share the field nn, which holds the label last
 * entered, hovered or clicked. The plot buttons set a plotting flag and hand off to AutoPilot. The
 * batch run steps currGsbLoc and currGsbLocIndex through every checked location and restores them
 * in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.IO.Packaging;
using System.IO.Ports;
using System.Text;
using System.Drawing;

using Microsoft.Win32;

using ZedGraph;

using BELVOLIO;
using TM2CustomControls;

namespace TM2Base
{
    /// <summary>
    /// The Base form containing the reusable code for the TM2 Tweaker, Tunemaster, and SPK programs.
    /// </summary>
    public partial class BaseForm : Form
    {
		/// <summary>
		/// Runs when the user changes a driver numeric box by typing or with its scroll bar. It
		/// pushes the undo entry before GetUIFields_DriverControls reads the new values, so the
		/// stack receives the change message together with the axis and target. It then refreshes
		/// all drivers and applies the change to the axis mapped from the current location and the
		/// target selected in cbAPTarget.
		/// </summary>
		private void DriverControl_ValueChangedByUser(object sender, EventArgs e)
		{
			// if the numeric entry box was changed by the user (either directly or thru the horizontal scroll bar).
            if (sender is NumericUpDownEx)
			{
				NumericUpDownEx numEx = sender as NumericUpDownEx;
                String strNumChangedMessage = numEx.PromptString + " = " + numEx.Value.ToString();

                // The spy heading and the prompt history are updated only while the matrix spy
                // window exists. prevPromptStr takes the old currPromptStr before currPromptStr is
                // overwritten.
                if (MatrixSpy != null)
                {
                    String strHeading = String.Format("\nDriver Value Changed: {0}, {1}\n", numEx.Name, strNumChangedMessage);
                    MatrixSpy.ShowHeading(strHeading);
                    prevPromptStr = currPromptStr;
                    currPromptStr = numEx.PromptString;
                }

                // The current GSB location index is converted to the axis index used by the undo
                // stack and the driver calls.
                int reassignedIndex = _listOfReassignedIndex[currGsbLocIndex]; 
                uint targetIndex = (uint)cbAPTarget.SelectedIndex;
                PushUndoObjectOntoStack("Driver", reassignedIndex, (int)targetIndex, strNumChangedMessage);

                GetUIFields_DriverControls(reassignedIndex);

                // All drivers are updated before ChangeDriver runs, so the values
                // GetUIFields_DriverControls has just read are in place when the change is
                // applied.
                UpdateAllDrivers();
                ChangeDriver(reassignedIndex, (int)targetIndex, sender, strNumChangedMessage);
			}
		} // DriverControl_ValueChangedByUser()

        /// <summary>
        /// MainForm manager function which gets called when the user has changed something in the
        /// EncoderPD NumericUpDownEx UI elements. When auto send is checked, it pushes an undo entry
        /// and sends the new Encoder PD values to the device.
        /// </summary>
        /// <param name="sender">the UI object, in this case NumericUpDownEx</param>
        /// <param name="e">details about what's changed, but everything we need is in the NumericUpDownEx object.</param>
        private void EncoderPDControl_ValueChangedByUser(object sender, EventArgs e)
        {
            // With auto send off, the edit stays on screen only: no undo entry is pushed and
            // nothing is sent.
            if (!ckbxAutoSend.Checked) { return; }

            if (sender is NumericUpDownEx)
            {
                NumericUpDownEx numEx = sender as NumericUpDownEx;
                String strNumChangedMessage = String.Format("{0} = {1}", numEx.PromptString, numEx.Value.ToString());

                int index = _listOfReassignedIndex[currGsbLocIndex];
                string strTemp = String.Format("{0} | Gsb Location {1}, sending Encoder PD data... ",
                    strNumChangedMessage, GetGsbLoc(index));
                // The first status message ends without a newline, so the "Success" or "Failed"
                // text below finishes the same status line.
                StatusMsg(strTemp);

                PushUndoObjectOntoStack("EncoderPD", index, 0, strNumChangedMessage);

                // The undo entry is pushed before the send and is kept even when the device
                // returns an error code.
                SPK_RC rc = SendNewEncoderPDValues();
                StatusMsg((rc == SPK_RC.SPK_OPERATION_OK) ? "Success\r\n" : "Failed: " + rc + CRLF);
            }
        }//end method EncoderPDControl_ValueChangedByUser()

        /// <summary>
        /// MainForm manager function which gets called when the user has changed something in the
        /// AnalogPD NumericUpDownEx UI elements. When auto send is checked, it pushes an undo entry
        /// and sends the new Analog PD values to the device.
        /// </summary>
        /// <param name="sender">the UI object, in this case NumericUpDownEx</param>
        /// <param name="e">details about what's changed, but everything we need is in the NumericUpDownEx object.</param>
        private void AnalogPDControl_ValueChangedByUser(object sender, EventArgs e)
        {
            // Works like the Encoder PD handler. Without auto send it returns before any undo
            // entry or send.
            if (!ckbxAutoSend.Checked) { return; }

            if (sender is NumericUpDownEx)
            {
                NumericUpDownEx numEx = sender as NumericUpDownEx;
                String strNumChangedMessage = String.Format("{0} = {1}", numEx.PromptString, numEx.Value.ToString());

                int index = _listOfReassignedIndex[currGsbLocIndex];
                string strTemp = String.Format("{0} | Gsb Location {1}, sending Analog PD data... ",
                    strNumChangedMessage, GetGsbLoc(index));
                StatusMsg(strTemp);

                PushUndoObjectOntoStack("AnalogPD", index, 0, strNumChangedMessage);
                SPK_RC rc = SendNewAnalogPDValues();
                // Any code other than SPK_OPERATION_OK is reported with the code appended, for
                // example "Failed: " followed by the code name.
                StatusMsg((rc == SPK_RC.SPK_OPERATION_OK) ? "Success\r\n" : "Failed: " + rc + CRLF);
            }
        }// end method AnalogPDControl_ValueChangedByUser()

        /// <summary>
        /// MainForm manager function which gets called when the user has changed something in the
        /// AutoTune NumericUpDownEx UI elements. It sets up the undo entry and reads the
        /// AutoTune UI fields for the current axis.
        /// </summary>
        /// <param name="sender">the UI object, in this case NumericUpDownEx</param>
        /// <param name="e">details about what's changed, but everything we need is in the NumericUpDownEx object.</param>
        private void AutoTuneControl_ValueChangedByUser(object sender, EventArgs e)
        {
            if (sender is NumericUpDownEx)
            {
                NumericUpDownEx numEx = sender as NumericUpDownEx;
                String strNumChangedMessage = numEx.PromptString + " to " + numEx.Value.ToString();

                int index = _listOfReassignedIndex[currGsbLocIndex];

                // The undo entry is set up before GetUIFields_AutoTuneControls reads the boxes
                // into the axis data.
                SetupAutoTuneUndoObject(strNumChangedMessage);

                GetUIFields_AutoTuneControls(index);
            }
        }// end method AutoTuneControl_ValueChangedByUser()

        /// <summary>
        /// Walks the target-name table of the given axis and compares each name with the text shown
        /// in cbTPTarget. On a match it returns true with targetIndex at that position. When
        /// nothing matches, it returns false and targetIndex is left equal to total_targets.
        /// </summary>
        public bool findTargetIndexByName(String name, int axisIndex, ref int targetIndex)
        {
            bool isFound = false;
            targetIndex = 0;
            // total_targets bounds the scan, so a count of zero returns false at once with
            // targetIndex 0.
            while (targetIndex < Tunemaster.Axis[axisIndex].TargetNames.total_targets)
            {
                if (cbTPTarget.Text == (Tunemaster.Axis[axisIndex].TargetNames.Trg_name[targetIndex].target_name))
                {
                    isFound = true;
                    break;
                }
                targetIndex++;
            }
            return isFound;
        }//end method findTargetIndexByName

        /// <summary>
        /// Runs when the user changes a tuning-parameter box. It records an undo entry that is
        /// labelled with the selected target, reads the tuning fields, and applies them to the
        /// current axis and target.
        /// </summary>
        private void TuningParameters_ValueChangedByUser(object sender, EventArgs e)
		{
			// if the numeric entry box was changed by the user (either directly or thru the horizontal scroll bar).
			if ( sender is NumericUpDownEx)
			{
				NumericUpDownEx numEx = sender as NumericUpDownEx;
				String strNumChangedMessage = numEx.PromptString + " = " + numEx.Value.ToString();

				int reassignedIndex = _listOfReassignedIndex[currGsbLocIndex];
				int targetIndex = cbAPTarget.SelectedIndex;


                // In SUPPORT the target position comes from a name lookup against cbTPTarget
                // instead of the cbAPTarget index. The lookup writes targetIndex even when no name
                // matches.
                if (ProgramName == ProgramType.SUPPORT)
                {
                   if (findTargetIndexByName(cbTPTarget.Text, reassignedIndex, ref targetIndex)) 
                   {}
                }

                // The undo label joins the selected item of cbAPTarget with " Tune". If nothing is
                // selected, the label is just " Tune".
                PushUndoObjectOntoStack(cbAPTarget.SelectedItem + " Tune", reassignedIndex, targetIndex, strNumChangedMessage);

                GetUIFields_TuningParamsControls();

				ChangeTarget(reassignedIndex, targetIndex, sender, strNumChangedMessage);
			} // if user invoked
		} // TuningParameters_ValueChangedByUser()

		#region NodeNumber related functions
        /// <summary>
        /// Event handler that is called when the Copy context menu item is clicked.
        /// </summary>
        private void tsmiCopy_Click(object sender, EventArgs e)
        {
            // The clipboard is cleared first, so only the RTF of the current message-window
            // selection is left on it.
            Clipboard.Clear();
            Clipboard.SetData(DataFormats.Rtf, rtbMessageWindow.SelectedRtf);
        }// end method tsmiCopy_Click()

		/// <summary>
		/// Clicking a servo status picture resets the servo at StartIndex plus the picture's index.
		/// The tooltip text set on hover goes along as the description, and adapter boards are
		/// skipped.
		/// </summary>
		protected void pbServoStatus_Click(Object sender, EventArgs e)
		{
			PictureBoxEx pb = ( sender as PictureBoxEx );
            if (IsAdapterBoard(StartIndex + pb.Index))
            {
                return;
            }
			Reset_Servo(StartIndex + pb.Index, toolTipServoStatus.GetToolTip(pb));
		} // pbServoStatus_Click()
        /// <summary>
        /// Event handler that is called when a mouse button is pressed on the [Reset Servo] button
        /// </summary>
		protected void pbServoStatus_MouseDown( object sender, MouseEventArgs e )
		{
			PictureBoxEx pb = (sender as PictureBoxEx);
			// The pressed image is shown and bResetServoMouseDown is set. MouseMove and MouseUp
			// use that flag to choose the image.
			pb.Image = global::TM2Base.Properties.Resources.ResetServoDown;
			bResetServoMouseDown = true;
		} // pbServoStatus_MouseDown()
        /// <summary>
        /// Event handler that is called when mouse stopped moving
        /// </summary>
        protected void pbServoStatus_MouseHover(Object sender, EventArgs e)
        {
            // The main timer is stopped while the pointer rests on the button and is restarted in
            // MouseLeave, so the two handlers must stay paired.
            tmrMain.Enabled = false;
            PictureBoxEx pb = (sender as PictureBoxEx);
            pb.Image = global::TM2Base.Properties.Resources.ResetServoGlow;

            // The GSB location shown in the tooltip and the status bar comes from the device entry
            // at StartIndex plus the picture index, the same position that the Click handler
            // resets.
            string gsbLocation = deviceInfo.Devices[StartIndex + pb.Index].gsbLocation.ToString();
            toolTipServoStatus.SetToolTip(pb, "Reset Servo at Gsb Location " + gsbLocation);
            tsslMsg.Text = toolTipServoStatus.GetToolTip(pb);
        }//end method pbServoStatus_MouseHover
        /// <summary>
        /// Event handler that is called when the mouse pointer left the [Reset Servo] button.
        /// </summary>
        protected void pbServoStatus_MouseLeave(Object sender, EventArgs e)
        {
            tmrMain.Enabled = true;
            tsslMsg.Text = READY;
            PictureBoxEx pb = (sender as PictureBoxEx);
            pb.Image = global::TM2Base.Properties.Resources.ResetServo;
        }//end method pbServoStatus_MouseLeave
        /// <summary>
        /// Event handler that is called during the mouse movements.
        /// </summary>
        protected void pbServoStatus_MouseMove(Object sender, MouseEventArgs e)
        {
            PictureBoxEx pb = (sender as PictureBoxEx);
            // MouseMove fires even while the pointer is outside the picture during a held button.
            // The cursor position is therefore converted to client coordinates and tested against
            // the bounds.
            Point point = pb.PointToClient(Control.MousePosition);

            // The test includes Width and Height. For example, a 32 by 32 picture counts a point
            // at (32, 32) as inside.
            if ((point.X >= 0) && (point.X <= pb.Width) && (point.Y >= 0) && (point.Y <= pb.Height))
            {

                // Inside the bounds the pressed look is kept while the button is held, and the
                // hover look and tooltip are restored otherwise. Outside the bounds the leave
                // handler resets the image and restarts the timer.
                if (bResetServoMouseDown)
                {
                    pbServoStatus_MouseDown(sender, e);
                }
                else
                {
                    pbServoStatus_MouseHover(sender, e);
                }

            }
            else
            {
                pbServoStatus_MouseLeave(sender, e);
            }
        }//end method pbServoStatus_MouseMove

        protected void pbServoStatus_MouseUp(Object sender, MouseEventArgs e)
        {
            PictureBoxEx pb = (sender as PictureBoxEx);
            // The plain image is restored and the pressed flag is cleared. The next hover then
            // shows the glow image and not the pressed one.
            pb.Image = global::TM2Base.Properties.Resources.ResetServo;
            bResetServoMouseDown = false;
        } // pbServoStatus_MouseUp()



        /// <summary>
        /// Hovering a command-channel label opens the shared channel combo box over it. nn is saved
        /// so that the selection handler knows which location to change.
        /// </summary>
        private void nnCmdChan_MouseHover(object sender, EventArgs e)
        {
            nn = sender as NodeNumber;

            // The label text is the channel number and is used directly as the combo index. For
            // example, the text "3" selects item 3.
            cbCmdChan.SelectedIndex = System.Convert.ToInt32(nn.Text);
            // The combo is placed at the label's position inside pnlNodes, converted to form
            // coordinates and raised 3 pixels so it covers the label.
            cbCmdChan.Location = new Point(pnlNodes.Left + nn.Left, pnlNodes.Top + nn.Top - 3);
            cbCmdChan.Visible = true;

            tsslMsg.Text = string.Format("Change Gsb Location {0} Command Channel", _listOfGsbLocations[nn.Index].Text);
        }// end method nnCmdChan_MouseHover


        /// <summary>
        /// Leaving the combo hides it again and resets the status bar to READY.
        /// </summary>
        private void cbCmdChan_MouseLeave(object sender, EventArgs e)
        {
            cbCmdChan.Visible = false;
            tsslMsg.Text = READY;
        }// end method cbCmdChan_MouseLeave




        /// <summary>
        /// Relies on nn, which was saved by the last hover over a command-channel label. The
        /// selected combo index becomes the new channel for that label's GSB location.
        /// </summary>
        private void cbCmdChan_SelectedIndexChangedByUser(object sender, EventArgs e)
        {
            uint switchedCmdChan = (uint)cbCmdChan.SelectedIndex;
            // The message is built while nn.Text still holds the old channel, so it reads "from"
            // the old channel "to" the new one.
            String strSwitchCmdChanMessage = String.Format("Changed Gsb Loc {0} Command Channel from {1} to {2}.",
                                        _listOfGsbLocations[nn.Index].Text, nn.Text, switchedCmdChan);

            // The GSB location number sent to the device is parsed from the location label at the
            // same index as nn.
            uint index = (uint)System.Convert.ToInt32(_listOfGsbLocations[nn.Index].Text);

            SPK_RC rc = EI.SendMsg_Set_CmdChan(index, switchedCmdChan);

            if (rc != SPK_RC.SPK_OPERATION_OK)
            {
                // On failure the message is changed to "Failed to change ..." and gets the return
                // code appended.
                strSwitchCmdChanMessage = strSwitchCmdChanMessage.Replace("Changed", "Failed to change");
                strSwitchCmdChanMessage += " rc = " + rc;
            }

            StatusMsg(strSwitchCmdChanMessage + CRLF);
            // The node label and the command-channel list are set to the selected channel whether
            // or not the device accepted it.
            nn.Text = switchedCmdChan.ToString();
            _listOfCmdChans[nn.Index].Text = nn.Text;
            cbCmdChan.Visible = false;
        }// end method cbCmdChan_SelectedIndexChangedByUser


        /// <summary>
        /// Enlarges and highlights a location label the pointer enters, unless it is the current
        /// location. The current location only reports itself in the status bar and keeps its own
        /// styling.
        /// </summary>
        private void nnGsbLoc_MouseEnter(object sender, EventArgs e)
        {
            nn = sender as NodeNumber;
            if ( nn.Text == currGsbLoc.ToString() )
            {
                tsslMsg.Text = string.Format("Current Gsb Location: {0}",nn.Text);
                return;
            }
            nn.ForeColor = ClrHighlightBG;
            nn.Font = new Font("Tahoma", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            // Moving the label 1 pixel left and 3 up keeps the larger font centred. MouseLeave
            // moves it back by the same amount, so the two handlers must stay paired.
            nn.Location = new Point(nn.Left - 1, nn.Top - 3);
            tsslMsg.Text = "Change Gsb Location to " + nn.Text;
        }// end method nnGsbLoc_MouseEnter()

        private void nnGsbLoc_MouseLeave(object sender, EventArgs e)
        {
            nn = sender as NodeNumber;
            // The current location was not shifted on enter, so it must not be shifted back on
            // leave.
            if (nn.Text == currGsbLoc.ToString())
            {
                return;
            }
            nn.ForeColor = ClrNormalFG;
            // The normal 9-point font and colour are restored, undoing MouseEnter.
            nn.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nn.Location = new Point(nn.Left + 1, nn.Top + 3);
            tsslMsg.Text = READY;
        }// end method nnGsbLoc_MouseLeave()

        private void nnGsbLoc_Click(object sender, EventArgs e)
        {
            nn = sender as NodeNumber;
            // Clicking the location that is already current does nothing.
            if ( nn.Text == currGsbLoc.ToString() )
            {
                return;
            }

            // The current location is locked while auto characterization is running. A warning is
            // shown and the click is ignored.
            if (!isAutoCharactizationCompleted)
            {
                NotifyWarning("Auto Characterization", "Cannot change the GSB Location in the middle of Autocharacterization",
                    Location, Size, "OK", "");
                return;

            }



            // The hover styling is undone while currGsbLoc still holds the old location. Once
            // currGsbLoc changes, MouseLeave would treat this label as current and return without
            // moving it back.
            nnGsbLoc_MouseLeave(sender, e);

            // The label index is relative to StartIndex. For example, StartIndex 8 and label index
            // 2 give list index 10.
            currGsbLocIndex = StartIndex + nn.Index;
            HighlightCurrentGsbLoc(currGsbLocIndex);
            UpdateProbeSetupAndVScopeWithAxisName();
            string strStatusBarToolTipMessage = string.Empty;
            // In SUPPORT, a new location drops any loaded file and disables tuning and the plot
            // menus until a file is retrieved. With IsFileLoaded cleared, the early-return branch
            // below runs.
            if (ProgramName == ProgramType.SUPPORT)
            {
                //make sure the Mirror Alignment arrow icon is visible on the selected GsbLoc
                for (int i = 0; i < _listOfGsbLocations.Count; i++)
                {
                    // Only the selected location shows the mirror-alignment icon, and it is shown
                    // disabled. The icons of all other locations are hidden.
                    if (i == currGsbLocIndex - StartIndex)
                    {
                        _listOfMirrorAlignments[i].Visible = true;
                        _listOfMirrorAlignments[i].Image = global::TM2Base.Properties.Resources.MirrorAlignmentDisabled;
                        _listOfMirrorAlignments[i].Enabled = false;
                    }
                    else
                    {
                        _listOfMirrorAlignments[i].Visible = false;
                    }
                }
                IsFileLoaded = false;
                lblTPSelectOverlay.Visible = true;
                gbTunes.Enabled = false;
                cbTPTarget.SelectedIndex = -1;
                tsmiFlashSupport.Enabled = false;
                tsmiBodePlot.Enabled = false;
                tsmiFrictionPlot.Enabled = false;
                tsmiSquareWavePlot.Enabled = false;
                tsmiStepResponsePlot.Enabled = false;

                tsmiRunGcxWithFrictionTest.Enabled = false;
                tsmiRunHealthMonitor.Enabled = false;

            }

            // With no file loaded, the location number is parsed from the label text, and the
            // menus and the retrieve tooltip are updated before returning.
            if (!IsFileLoaded)
            {
                currGsbLoc = (uint)System.Convert.ToInt32(nn.Text);
                UpdateToolsMenuItemLabels();
                if (ProgramName == ProgramType.SUPPORT)
                {
                    strStatusBarToolTipMessage = String.Format("Retrieve TuneMaster file from GsbLoc {0}, SyncDomain \"{1}\"", currGsbLoc, cbSyncDomain.SelectedItem);
                    tsBtnRetrieveTuneMaster.ToolTipText = strStatusBarToolTipMessage;
                }
                return;
            }
            // With a file loaded, the location number comes from the detected-locations list at
            // the new index.
            currGsbLoc = (uint) _listOfDetectedGsbLocs[currGsbLocIndex];

            UpdateToolsMenuItemLabels();

            int index = _listOfReassignedIndex[currGsbLocIndex];

            // An axis index of -1 means there is no data for this location. The else branch then
            // disables the parameter tabs, menus and tunes.
            if (index != -1)
            {
                tabControlAdvParams.Enabled = true;
                UpdateMenuBars(true);

                InitTargetListCombo(index);

                string tune = _listOfCurrentTunes[currGsbLocIndex];
                int targetIndex = 0;
                // An empty tune name means no tune has been chosen for this location. The select
                // overlays stay up, the knobs are disabled, and DEVELOPMENT clears the Bode plots.
                if (tune == string.Empty)
                {

                    lblAPSelectOverlay.Visible = lblTPSelectOverlay.Visible = true;
                    TuningKnobsEnabledState(false);
                    targetIndex = cbAPTarget.SelectedIndex;
                    if (ProgramName == ProgramType.DEVELOPMENT)
                    {
                        EraseBodePlots();
                    }
                }
                else
                {
                    lblAPSelectOverlay.Visible = lblTPSelectOverlay.Visible = false;
                    TuningKnobsEnabledState(true);

                    // The saved tune is selected in both target combos, falling back to item 0 if
                    // its name is missing. IsBypassSelectedIndexChanged is raised on both combos
                    // only while these indexes are set.
                    int j = cbAPTarget.FindStringExact(tune);
                    if (cbAPTarget.Items.Count > 0)
                    {
                        cbAPTarget.IsBypassSelectedIndexChanged = cbTPTarget.IsBypassSelectedIndexChanged = true;
                        cbAPTarget.SelectedIndex = j >= 0 ? j : 0;
                        j = cbTPTarget.FindStringExact(tune);
                        cbTPTarget.SelectedIndex = j >= 0 ? j : 0;
                        cbAPTarget.IsBypassSelectedIndexChanged = cbTPTarget.IsBypassSelectedIndexChanged = false;
                    }
                    targetIndex = cbAPTarget.SelectedIndex;
                    if (ProgramName == ProgramType.DEVELOPMENT)
                    {
                        gbBodePlot.Enabled = true;
                        SetPlotWindowColors(Color.Black, Color.White, Color.Black, Color.Yellow);
                        UpdateBodePlot(index, targetIndex);
                    }
                }

                // The library types and UI fields are refreshed after the target combos are set,
                // so they reflect the chosen tune.
                UpdateLibraryDataTypes(sender, e);
                SetUIFields_TuningParamsControls();
                gbTunes.Enabled = true;
                SetUIFields_AdvancedParamsControls();

                UpdateToolsMenuItemLabels();

                gbAdvancedParams.Text = String.Format("Gsb Loc {0} Parameters", currGsbLoc);

                if (ProgramName == ProgramType.PRODUCTION)
                {
                    gbTunes.Text = String.Format("Gsb Location {0}", currGsbLoc);
                    int nCustomizedPlot = GetNumberOfCustomizedPlotsForCurrentGsbLoc();
                    // The customized-plot button stays enabled only while this location has run
                    // fewer than nCustomizedPlots customized plots.
                    btnCustomizedPlot.Enabled = nCustomizedPlot < nCustomizedPlots ? true : false;
                }
                else if (ProgramName == ProgramType.SUPPORT)
                {
                    int axisIndex = _listOfReassignedIndex[currGsbLocIndex];
                    gbTunes.Text = String.Format("Gsb Loc {0} Parameters", currGsbLoc);
                    strStatusBarToolTipMessage = String.Format("Retrieve TuneMaster file from GsbLoc {0}, SyncDomain \"{1}\"", currGsbLoc, cbSyncDomain.SelectedItem);
                    tsBtnRetrieveTuneMaster.ToolTipText = strStatusBarToolTipMessage;
                }
            }
            else
            {
                if (ProgramName == ProgramType.DEVELOPMENT)
                {
                    EraseBodePlots();
                }
                // The tune-name list is cleared, and the group box title reports that the location
                // has no data.
                _tuneNamesAll.Clear();
                tabControlAdvParams.Enabled = false;
                UpdateMenuBars(false);
                cbAPTarget.Enabled = false;
                gbTunes.Enabled = false;
                gbTunes.Text = String.Format("No data for GSB location {0}", currGsbLoc);
            }
           
        }//end method nnGsbLoc_Click()
        #endregion

		#region Plot Events
        /// <summary>
        /// Returns the bottom edge of the auto-characterize button. The method is virtual so that a
        /// derived form can supply a different value.
        /// </summary>
        protected virtual int GetAutoCharButtonBottom()
        {
            return this.btnAutoCharacterize.Bottom;
        }//end method GetAutoCharButtonBottom

        private void btnPlot_MouseHover(object sender, EventArgs e)
        {

            string strPlotType = string.Empty;
            Button button = sender as Button;
            // The plot type is found from words in the button text, and the first match wins. A
            // button whose text has none of these words leaves the type empty in the status
            // message.
            if (button.Text.Contains("Bode"))
            {
                strPlotType = "Bode Plot";
            }
            else if (button.Text.Contains("Friction"))
            {
                strPlotType = "Friction Plot";
            }
            else if (button.Text.Contains("Response"))
            {
                strPlotType = "Step Response Plot";
            }
            else if (button.Text.Contains("Square"))
            {
                strPlotType = "Square Wave Plot";
            }
            else if (button.Text.Contains("Customized"))
            {
                strPlotType = "Customized Plot";
            }
            tsslMsg.Text = string.Format("Generate {0} for device at Gsb Loc {1}",
                strPlotType, currGsbLoc);

        }

        private void btnBodePlot_Click(object sender, EventArgs e)
        {
            btnBodePlotClick(false);
        }//end method btnBodePlot_Click

        private void btnFrictionPlot_Click(object sender, EventArgs e)
        {
            btnFrictionPlotClick(false);
        }//end method btnFrictionPlot_Click

        private void tsmiRunGcxWithFrictionTest_Click(object sender, EventArgs e)
        {
            // The friction flag is set as in the button path. AutoPilot receives true as its third
            // argument here, where every plot button passes false.
            isFrictionPlotting = true;
            AutoPilot(AutoType.FrictionPlot, false, true);
        }//end method tsmiRunGcxWithFrictionTest_Click

        private void tmsiRunHealthMonitor_Click(object sender, EventArgs e)
        {
            try
            {
                HealthMonitor hm = new HealthMonitor();
                // The health monitor opens modeless, with this form as its owner.
                hm.Show(this);
            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }

        }//end method tmsiRunHealthMonitor_Click

        private void btnStepResponsePlot_Click(object sender, EventArgs e)
        {
            btnStepResponsePlotClick(false);
        }//end method btnStepResponsePlot_Click

        private void btnSquareWavePlot_Click(object sender, EventArgs e)
        {
            btnSquareWavePlotClick(false);
        }//end method btnSquareWavePlot_Click

        private void btnCustomizedPlot_Click(object sender, EventArgs e)
        {
            btnCustomizedPlotClick(false);
        }//end method btnCustomizedPlot_Click

        /// <summary>
        /// Every plot click helper follows the same pattern: set the plotting flag for its type,
        /// then let AutoPilot run that type. isBatchRun is true only when the batch loop calls it.
        /// </summary>
        private void btnBodePlotClick(bool isBatchRun)
        {
            isBodePlotting = true;
            AutoPilot(AutoType.BodePlot, isBatchRun, false);
        }//end method btnBodePlotClick

        private void btnFrictionPlotClick(bool isBatchRun)
        {
            isFrictionPlotting = true;
            AutoPilot(AutoType.FrictionPlot, isBatchRun, false);
        }//end method btnFrictionPlotClick

        private void btnStepResponsePlotClick(bool isBatchRun)
        {
            isStepResponsePlotting = true;
            AutoPilot(AutoType.StepResponsePlot, isBatchRun, false);
        }//end method btnStepResponsePlotClick

        private void btnSquareWavePlotClick(bool isBatchRun)
        {
            isSquareWavePlotting = true;
            AutoPilot(AutoType.SquareWavePlot, isBatchRun, false);
        }//end method btnSquareWavePlotClick

        /// <summary>
        /// Does nothing here. It is virtual so that a derived form can handle a mouse press on the
        /// customized-plot button.
        /// </summary>
        protected virtual void btnCustomizedPlot_MouseDown(object sender, MouseEventArgs e)
        {
            return;
        }

        private void btnCustomizedPlotClick(bool isBatchRun)
        {
            isCustomizedPlotting = true;
            // While this location's customized-plot counter is below nCustomizedPlots, the next
            // customized plot runs. Otherwise a test plot runs. For example, with nCustomizedPlots
            // 3 and a counter of 3, a test plot runs.
            if (nCustomizedPlots > _listOfCustomizedPlotInts[currGsbLocIndex])
            {
                AutoPilot(AutoType.CustomizedPlot, isBatchRun, false);
            }
            else
            {
                AutoPilot(AutoType.TestPlot, isBatchRun, false);
            }
        }//end method btnCustomizedPlotClick

        /// <summary>
        /// Lists every checked location from the batch-run context menu in the status bar. The text
        /// is cut at the last comma to drop the trailing ", ", so checked items 2 and 5 give "...
        /// Gsb Loc 2, 5".
        /// </summary>
        private void btnBatchRun_MouseHover(object sender, EventArgs e)
        {
            string strTooltip = "Batch Run All Plots for Gsb Loc ";
            foreach (ToolStripMenuItem item in cmsBtnBatchRun.Items)
            {
                if (item.Checked)
                {
                    strTooltip += item.Text + ", ";
                }
            }
            // The base text has no comma, so finding no comma means no location was checked.
            if (strTooltip.LastIndexOf(',') >= 0)
            {
                tsslMsg.Text = strTooltip.Remove(strTooltip.LastIndexOf(','));
            }
            else
            {
                tsslMsg.Text = "No Gsb Locations";
            }
        }

        /// <summary>
        /// Lets a caller choose which plot types to run. The choices are passed to
        /// btnBatchRun_Click as the sender.
        /// </summary>
        public void RunBatchPlot(bool isBodePlot, bool isFrictionPlot, bool isStepResponsePlot, bool isSquareWavePlot)
        {
            Dictionary<string, bool> isPlottingType = new Dictionary<string, bool>()
            {
                {"BodePlot", isBodePlot},
                {"FrictionPlot", isFrictionPlot},
                {"StepResponsePlot", isStepResponsePlot},
                {"SquareWavePlot", isSquareWavePlot}
            };
            btnBatchRun_Click(isPlottingType, null);
        }

        private void btnBatchRun_Click(object sender, EventArgs e)
        {

            // From a real button click the sender is a Button, so the cast gives null and all plot
            // types run. From RunBatchPlot the dictionary picks the types.
            Dictionary<string, bool> isPlottingType = sender as Dictionary<string, bool>;
            bool isPlottingAll = (isPlottingType == null);
            int nGsbLocsToBatchRun = 0;
            if (ProgramName == ProgramType.DEVELOPMENT || ProgramName == ProgramType.SUPPORT)
            {
                // In DEVELOPMENT and SUPPORT, the location menu is built the first time it is used.
                if (cmsBtnBatchRun.Items.Count == 0)
                {
                    // In DEVELOPMENT and SUPPORT, the location menu is built only if it is still
                    // empty, so user check marks survive later runs.
                    CreateBatchRunContextMenu();
                }
            }

            foreach (ToolStripMenuItem item in cmsBtnBatchRun.Items)
            {
                if (item.Checked)
                {
                    nGsbLocsToBatchRun++;
                }
            }


            // With no location checked, an error dialog explains how to add one and the run stops
            // before any file is deleted.
            if (nGsbLocsToBatchRun == 0)
            {
                String strMsgBox = "Cannot perform Batch Run because no Gsb Location is selected.\n\n" +
                    "Please right click the [Batch Run] button to add at least one Gsb Location.";
                Notification n = new Notification("Error", strMsgBox, 0, Notification.BitmapType.Error, Location, Size, "OK", "");
                n.ShowDialog();
                n.Dispose();
                return;
            }

            // With TCP to the SMC in use, a failed login aborts the run before any state is
            // changed.
            if (isUseTcpToSmc && EI.SPK_LoginSMC() != TM2ENGINE_RC.SUCCESS)
            {
                string strMsg = string.Format("ERROR -- Failed login to SMC.");
                Notification n = new Notification("Error", strMsg, 0, Notification.BitmapType.Error, Location, Size, "OK", "");
                n.ShowDialog();
                n.Dispose();
                return;
            }

            isBatchPlotting = true;
            // Any scope windows left from an earlier batch are closed and the list is emptied
            // before new plots are generated.
            if (listOfPlotVScopes != null)
            {
                foreach (VScope2Form v in listOfPlotVScopes)
                {
                    v.Close();
                }
                listOfPlotVScopes.Clear();
            }
            string strTooltip = "Batch Run All Plots for Gsb Loc ";

            // The plots folder is derived from the production path by replacing the word
            // "Production" with "Development" or "Support", according to the program type.
            string strFolderPath = Production_PlotsDir;
            if (ProgramName == ProgramType.DEVELOPMENT)
            {
                strFolderPath = strFolderPath.Replace("Production", "Development");
            }
            else if (ProgramName == ProgramType.SUPPORT)
            {
                strFolderPath = strFolderPath.Replace("Production", "Support");
            }

            foreach (ToolStripMenuItem item in cmsBtnBatchRun.Items)
            {
                if (item.Checked)
                {
                    // For each checked location, all five plot checkmarks and the customized-plot
                    // label are cleared, the customized-plot counter is reset to 0, and the
                    // location's old plot files are deleted. The tooltip list is built in the same
                    // pass.
                    uint gsbLoc = (uint)Int32.Parse(item.Text);
                    int listIndex = GetGsbLocIndex(gsbLoc);
                    // The checkmark lists are indexed by axis index, while the customized-plot
                    // counter uses the location list index.
                    int reassignedIndex = _listOfReassignedIndex[listIndex];
                    _listOfFrictionPlotCheckmarks[reassignedIndex].Image = Properties.Resources.Null;
                    _listOfBodePlotCheckmarks[reassignedIndex].Image = Properties.Resources.Null;
                    _listOfStepResponsePlotCheckmarks[reassignedIndex].Image = Properties.Resources.Null;
                    _listOfSquareWavePlotCheckmarks[reassignedIndex].Image = Properties.Resources.Null;
                    _listOfCustomizedPlotCheckmarks[reassignedIndex].Image = Properties.Resources.Null;

                    _listOfCustomizedPlotLabels[reassignedIndex].Text = ""; //remove the check mark from the Customized Plot button
                    _listOfCustomizedPlotInts[listIndex] = 0;

                    DeletePlotFilesOnThisGsbLoc(strFolderPath, (int)gsbLoc);

                    strTooltip += item.Text + ", ";
                }
            }
            // The current location, its index and its axis are saved here, because the loop below
            // overwrites currGsbLoc and currGsbLocIndex. The finally block restores them.
            uint savedGsbLoc = currGsbLoc;
            int savedGsbLocIndex = currGsbLocIndex;
            int savedAxisIndex = _listOfReassignedIndex[currGsbLocIndex];

            if (strTooltip.IndexOf(',') > 0)
            {
                strTooltip = strTooltip.Remove(strTooltip.LastIndexOf(','));
            }

            BatchRun batchRun = new BatchRun(GetTopLeftCornerPos(), strTooltip);
            batchRun.Show();
            batchRun.BringToFront();

            String strAxisName = string.Empty;
            int axisIndex = -1;
            try
            {
                foreach (ToolStripMenuItem item in cmsBtnBatchRun.Items)
                {
                    if (item.Checked)
                    {
                        strAxisName = item.Text;
                        // The loop makes each checked location current so that the plot helpers
                        // act on it. Adapter boards are skipped, and the target combo is reloaded
                        // for each axis.
                        currGsbLoc = (uint)Int32.Parse(strAxisName);
                        currGsbLocIndex = GetGsbLocIndex(currGsbLoc);
                        if (!IsAdapterBoard(currGsbLocIndex))
                        {

                            int reassignedAxisIndex = _listOfReassignedIndex[currGsbLocIndex];
                            InitTargetListCombo(reassignedAxisIndex);

                            if (isPlottingAll || isPlottingType["BodePlot"])
                            {
                                // The progress counter is increased once per plot and not once per
                                // location.
                                batchRun.Update(strAxisName, GetPercentComplete(++axisIndex, nGsbLocsToBatchRun), "Bode Plot");
                                btnBodePlotClick(true);
                            }

                            if (isPlottingAll || isPlottingType["FrictionPlot"])
                            {
                                batchRun.Update(strAxisName, GetPercentComplete(++axisIndex, nGsbLocsToBatchRun), "Friction Plot");
                                btnFrictionPlotClick(true);
                            }

                            if (isPlottingAll || isPlottingType["StepResponsePlot"])
                            {
                                batchRun.Update(strAxisName, GetPercentComplete(++axisIndex, nGsbLocsToBatchRun), "Step Response Plot");
                                btnStepResponsePlotClick(true);
                            }

                            if (isPlottingAll || isPlottingType["SquareWavePlot"])
                            {
                                batchRun.Update(strAxisName, GetPercentComplete(++axisIndex, nGsbLocsToBatchRun), "Square Wave Plot");
                                btnSquareWavePlotClick(true);
                            }

                            for (int k = 0; k < nCustomizedPlots; k++)
                            {
                                // The plot name is read from listOfPlotSettings at the location's
                                // customized-plot counter, which was reset to 0 above for every
                                // checked location.
                                string strCustomizedPlotName = listOfPlotSettings[_listOfCustomizedPlotInts[currGsbLocIndex]].plotName;
                                batchRun.Update(strAxisName, GetPercentComplete(++axisIndex, nGsbLocsToBatchRun), strCustomizedPlotName);
                                btnCustomizedPlotClick(true);
                            }
                        }
                    }
                }
                batchRun.Done();

                // When all types were run, every checked location's plot files are imported into
                // scope windows after the progress window reports done.
                if (isPlottingAll)
                {
                    foreach (ToolStripMenuItem item in cmsBtnBatchRun.Items)
                    {
                        if (item.Checked)
                        {
                            ImportAllPlotsToVScopes(strFolderPath, item.Text, false);
                        }
                    }
                }

                // In SUPPORT, the top-level "Sup-" files in the plots folder are packed into
                // support_plots.zip in the same folder.
                if (ProgramName == ProgramType.SUPPORT)
                {
                    string zipPathName = Path.Combine(strFolderPath, "support_plots.zip");
                    string[] filesToAdd = Directory.GetFiles(strFolderPath, "Sup-*.*", SearchOption.TopDirectoryOnly);
                    ZipPlotFiles(zipPathName, filesToAdd);
                }
            }
            catch (NullReferenceException ex)
            {
                string str = ex.Message;
                Notification n = new Notification("Error", "Batch Run stopped: " + str, 0, Notification.BitmapType.Error, Location, Size, "OK", "");
                n.ShowDialog();
                n.Dispose();
            }
            catch (Exception ex)
            {
                throw new Exception("Batch Plots", ex);
            }
            finally
            {
                // This block runs even after an error. It clears the batch flag, closes the
                // progress window or leaves it open with its Done button enabled, and restores the
                // saved location and target list.
                isBatchPlotting = false;
                if (isPlottingAll)
                {
                    batchRun.EnableDoneButton();
                }
                else
                {
                    batchRun.Close();
                }

                currGsbLoc = savedGsbLoc;
                currGsbLocIndex = savedGsbLocIndex;
                InitTargetListCombo(savedAxisIndex);
            }
        }//end method btnBatchRun_Click

        private void ZipPlotFiles(String strZipPathName, String[] filePathNames)
        {
            // Any existing archive is deleted first, so an empty or null file list leaves no zip
            // behind.
            if (File.Exists(strZipPathName))
            {
                File.Delete(strZipPathName);
            }
            if (filePathNames == null || filePathNames.Length == 0)
            {
                return;
            }

            // The archive is written as an Open Packaging Conventions package. FileMode.Create
            // replaces any file at that path.
            using (Package package = Package.Open(strZipPathName, FileMode.Create))
            {
                foreach (String filePathName in filePathNames)
                {
                    string relFileName = Path.GetFileName(filePathName);
                    // Each file becomes a part named by its file name alone, so two inputs with
                    // the same name in different folders would give the same part URI.
                    Uri partUri = PackUriHelper.CreatePartUri(new Uri(relFileName, UriKind.Relative));
                    PackagePart packagePart = package.CreatePart(partUri, "", CompressionOption.Normal);

                    using (FileStream fileStream = new FileStream(filePathName, FileMode.Open, FileAccess.Read))
                    {
                        using (Stream destinationStream = packagePart.GetStream())
                        {
                            // Files are copied in chunks of up to 16384 bytes. An empty file gives
                            // a zero-length buffer, so Read returns 0 at once and the part stays
                            // empty.
                            long numBytesToRead = fileStream.Length < 16384 ? fileStream.Length : 16384;
                            byte[] buffer = new Byte[numBytesToRead];
                            int nBytesRead = 0;
                            long numTotalBytesRead = 0;
                            while ((nBytesRead = fileStream.Read(buffer, 0, buffer.Length)) != 0)
                            {
                                destinationStream.Write(buffer, 0, nBytesRead);
                                numTotalBytesRead += numBytesToRead;
                            }
                        }
                    }
                }
            }
            StatusMsg(string.Concat("Zipped ", filePathNames.Length, " file(s) into ", strZipPathName, CRLF));
        }//end method ZipPlotFiles


        private void tsmiCreatePlotSettingsFile_Click(object sender, EventArgs e)
        {
            // Pending window messages are processed before the modal dialog opens. The form is
            // shown in grayscale while the dialog is up and restored after it closes.
            System.Windows.Forms.Application.DoEvents();
            CreatePlotSettingsFile cpsf = CreatePlotSettingsFile.Instance(Location, Size);
            ShowGrayScale();
            cpsf.ShowDialog();
            HideGrayScale();
        }//end method tsmiCreatePlotSettingsFile_Click(object sender, EventArgs e)

        #endregion
        protected virtual void tsmiOperator_Click(object sender, EventArgs e)
		{
			// Operator and Super User are kept mutually exclusive: the state of the clicked item
			// is flipped and the other item takes the opposite state.
			tsmiOperator.Checked = !tsmiOperator.Checked;
			tsmiSuperUser.Checked = !tsmiOperator.Checked;
			// The ac callback, when set, receives the Super User state after each toggle.
			if (ac != null)
				ac(tsmiSuperUser.Checked);
            if (ProgramName == ProgramType.PRODUCTION)
            {
                // In PRODUCTION, the VScope group is shown only in Super User mode.
                gbVScope.Visible = tsmiSuperUser.Checked;
            }
    	} // operator_click()

		protected virtual void tsmiSuperUser_Click(object sender, EventArgs e)
		{
			// Mirrors tsmiOperator_Click from the Super User side, so both menu items end in the
			// same paired state.
			tsmiSuperUser.Checked = !tsmiSuperUser.Checked;
  			tsmiOperator.Checked = !tsmiSuperUser.Checked;
   			if (ac != null)
				ac(tsmiSuperUser.Checked);
            if (ProgramName == ProgramType.PRODUCTION)
            {
                gbVScope.Visible = tsmiSuperUser.Checked;
            }
        } // superUser_Click()

    }// end class BaseForm
}// end of namespace
