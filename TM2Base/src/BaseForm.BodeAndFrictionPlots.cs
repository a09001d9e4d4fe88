/*
 * Runs Bode and friction characterization tests on the selected GSB axis by driving the main form,
 * the function generator (fg) and a vScope window through a fixed sequence of steps. Each step is
 * logged through record, which numbers steps with the shared step field. A test loads Tunemaster
 * and switches the axis to a measurement tune with plotSetTune. It then points every command
 * channel at the first non-zero board, arms the probes, sets up the scope math channels and runs a
 * GCX waveform. In batch runs it waits for averaged data, exports it, closes the scope, and
 * restores the saved command channels and the tune that was active before the test.
 */
namespace TM2Base
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using BELVOLIO;
    using TM2Common;
    using TM2CustomControls;
    using TM2SharedClasses;
    using ZedGraph;
    using VScope;

    public partial class BaseForm : System.Windows.Forms.Form
    {
        #region Core Application Routines

        /// <summary>
        /// Bring mirror to center (for GSB only) before executing characterization rountines
        /// </summary>
        private void BringBackToCtrBeforeCharacterization() {
            // The generator is opened, loaded with MoveToCenter.gcx, run briefly and hidden again,
            // so that the axis is centered before the plot routines change tunes and probes.
            string msg = "Main - Open Function Generator";
            record(step, msg);
            btnFuncGenClick();

            msg = "FuncGen - Load GCX file \"MoveToCenter.gcx\"";
            record(step, msg);
            string path = dirGcxFiles + "MoveToCenter.gcx";
            fg.GCXfilename = path;

            // step is set to 2 just before the file lookup, so a value of 1 afterwards can only
            // come from the existence check or locatePlotFile; in that case the routine returns
            // without loading settings or running anything.
            step = 2;
            // Check if file exists. If not. Allow user to choose the directory.
            if (!fg.isFileExists("MoveToCenter.gcx")) {
                locatePlotFile("MoveToCenter.gcx", PlotType.StepResponsePlot);
            }
            if (step == 1) {
                return;
            }
            fg.LoadSettingsFromFile();

            Cursor.Current = Cursors.Default;

            msg = "FuncGen - Invoke [Stop] button, turn on Repeat, Delay 1000, Scales 1, Offsets 0";
            record(step, msg);
            // Stop comes first so that repeat, delay, scale and offset are changed on a stopped
            // generator, and WaitForClearFIFOBuffers is awaited before the next Run.
            fg.tsBtnStopClick();
            fg.ckbxAutoRepeat.Checked = true;
            fg.ckbxDelay.Checked = true;
            fg.nudDelay.Value = 1000;
            fg.nudXScale.Value = fg.nudYScale.Value = 1;
            fg.nudXOffset.Value = fg.nudYOffset.Value = 0;
            WaitForClearFIFOBuffers();

            msg = "FuncGen - Invoke [Run] button";
            record(step, msg);
            // The only time the mechanism gets to reach center is the 250 ms between Run and Stop;
            // the generator is then stopped and hidden so the caller can reopen it with another
            // GCX file.
            fg.tsBtnRunClick();
            Thread.Sleep(250);  // Wait here to make sure GSB or other mechanisms have moved to the center.
            fg.tsBtnStopClick();
            fg.Hide();
        }

        /// <summary>
        /// Set Characterization tune and disable the tuning knobs
        /// </summary>
        /// <returns>Return true when successful</returns>
        private bool plotSetTune(string newTune, out string savedTune) {
            // savedTune is filled before anything else, so callers can put the old tune back even
            // on an early return. The check is a substring test: if the current tune name contains
            // newTune, nothing is sent and the method returns true.
            savedTune = _listOfCurrentTunes[currGsbLocIndex];
            if (savedTune.Contains(newTune)) {
                return true;
            }
            // Set to mirror align if necessary
            if (!_listOfCurrentTunes[currGsbLocIndex].Contains("MirrorAlign")) {
                pbMirrorAlignClick(currGsbLocIndex);
            }

            string msg = string.Format("Main - Send \"{0}\" tune (with reset axis)", newTune);
            // Only DEVELOPMENT and PRODUCTION choose an image for pbContract; any other program
            // type keeps the image it already has.
            if (ProgramName == ProgramType.DEVELOPMENT) {
                pbContract.Image = global::TM2Base.Properties.Resources.Contract;
            } else if (ProgramName == ProgramType.PRODUCTION) {
                pbContract.Image = global::TM2Base.Properties.Resources.CloseWindow;
            }
            record(step++, msg);
            TuningKnobsEnabledState(true);  // Disable knobs when calibrating
            pbExpand.Enabled = pbContract.Enabled = true;
            pbExpand.Image = global::TM2Base.Properties.Resources.Expand;

            lblTPSelectOverlay.Visible = lblAPSelectOverlay.Visible = false;
            Application.DoEvents(); // Allow pbExpand and pbContract repaint. Otherwise, plot might start before.

            int i = 0;
            bool isUsed = false;
            string targetName = string.Empty;
            // The first combo item whose text contains newTune wins, so a search for
            // "Characterization" stops at the earliest item holding that word; i is then reused
            // below as the index into the axis's Trg_name array.
            for (i = 0; i < cbAPTarget.Items.Count; i++) {
                targetName = cbAPTarget.Items[i].ToString();
                if (targetName.Contains(newTune)) {
                    isUsed = true;
                    break;
                }
            }
            // If no item matches, the user is shown an error and false is returned; the knob and
            // overlay changes made above are left as they are.
            if (!isUsed) {
                msg = string.Format("No {0} Tune", newTune);
                string msg2 = string.Format("\"{0}\" tune not found.\n\nTest cannot continue.", newTune);
                NotifyError(msg, msg2, Location, Size);
                Cursor = Cursors.Default;
                return false;
            }

            // The selected location index is mapped through _listOfReassignedIndex to the
            // Tunemaster axis index; every Tunemaster lookup in this file goes through this
            // mapping.
            int trueAxisIndex = _listOfReassignedIndex[currGsbLocIndex];
            cbAPTarget.SelectedIndex = i;
            cbAPTarget.SelectedText = cbAPTarget.Items[i].ToString();

            zgPlot.Enabled = true;
            SetPlotWindowColors(Color.Black, Color.White, Color.Black, Color.Yellow);
            SetUIFields_TuningParamsControls();
            SetUIFields_AdvancedParamsControls();

            // The stored tune is the full target name from Tunemaster rather than newTune, so a
            // later Contains check against the short name still matches.
            string s = Tunemaster.Axis[trueAxisIndex].TargetNames.Trg_name[i].target_name;
            _listOfCurrentTunes[currGsbLocIndex] = s;   // Save tune

            string localStatusMsg = "Sending \"" + s + "\"";
            StatusMsg("        " + localStatusMsg + "...");

            // iG and jG are set to the axis and target index right before the background send, so
            // they hold the pair being sent.
            iG = trueAxisIndex; jG = i;
            RunBkgrdProcess(BkgrdProcessType.SendTargetTuneWithResetAxis, currGsbLoc, s, localStatusMsg, 8.0f, 0, 0, out string rc);
            StatusMsg(rc);

            // Only the DEVELOPMENT build redraws the Bode plot for the new target; the other
            // builds just end the status line.
            if (ProgramName == ProgramType.DEVELOPMENT) {
                UpdateBodePlot(trueAxisIndex, i);
            } else {
                StatusMsg(CRLF);
            }

            UpdateToolsMenuItemLabels();
            UnfreezeSelectOverlay();
            return true;
        }

        /// <summary>
        /// Bode Plot function
        /// </summary>
        private void MakeBodePlot(bool isBatchRun) {
            string root = Application.StartupPath + "\\Standard Files\\";
            string msg = string.Empty;
            #region Connect to SMC - Disabled
            step = 1;
            // The SMC login is tried only when isUseTcpToSmc is set; if it fails, the routine
            // stops before touching tunes, channels or the scope.
            if (isUseTcpToSmc && EI.SPK_LoginSMC() != TM2ENGINE_RC.SUCCESS) {
                msg = "ERROR -- Failed login to SMC.";
                record(step, msg);
                return;
            }
            #endregion Connect to SMC - Disabled

            Cursor.Current = Cursors.WaitCursor;

            // Tunemaster must be loaded before centering and plotSetTune, because both the tune
            // search and the axis name lookups below read from it.
            plotLoadTunemaster();
            BringBackToCtrBeforeCharacterization();

            step = 2;
            string savedTune;
            // savedTune receives the tune that was active before the switch; the batch branch at
            // the end passes it back to plotSetTune to restore the axis.
            if (!plotSetTune("Characterization", out savedTune)) {
                msg = string.Format("Failed to set target to Characterization at GSB {0} in Bode plot.", currGsbLoc);
                record(step, msg);
                return;
            }

            System.Threading.Thread.Sleep(1000);

            msg = "Main - Set Command Channel";
            record(step++, msg);
            // Set Command Channel - Set all board channels to the "First Non-zero" board
            List<uint> boards = GetOriginalCommandChannels();
            listOfOriginalCmdChans = new List<uint>(boards);
            uint firstNonZeroBoard = GetFirstNonZeroChannel();
            ChangeAllCommandChannels(firstNonZeroBoard);

            msg = "Probes - Set Probes";
            record(step++, msg);
            EI.setBodeProbes(currGsbLoc, 0, 0);

            msg = "Probes - Set Probe Trigger to Command Flag, nSamples 10000";
            record(step++, msg);
            // The trigger captures 10000 samples per acquisition, and the 10000 linear-average
            // setting on the scope below uses the same count.
            EI.ProbeMonitor_SetProbeDataTrigger(2u, 10000);

            msg = "Probes - Reset Linear Averages";
            record(step++, msg);
            // The linear average buffers are reset before the scope opens, so the Bode averages
            // contain no data from earlier runs.
            EI.ProbeMonitor_ResetLinearAvgBuffers();

            msg = "Main - Open vScope for Bode Plot";
            vsf = new VScope2Form("Bode Plot", Properties.Resources.BodePlotIcon, 900, 700, waitTimeBetnDataCollection);
            vsf.Show();
            record(step++, msg);

            msg = "vScope - Activate [Math 1] channel and set its selections to \"Freq Response\", ";
            ((ShapedExpandingPanelWithCheckbox)vsf.scopeControl1.scopeControlPanel1.channelControlMath1).activateChannel(true);
            vsf.scopeControl1.SetChannelSelectedItem(4, "Freq Response");

            // A negative location index is clamped to 0 before the reassignment lookup, so the
            // lookup always has a valid starting index.
            int i = currGsbLocIndex;
            i = (i < 0) ? 0 : i;
            i = _listOfReassignedIndex[i];
            string searchedName = Tunemaster.Axis[i].name;
            string s = string.Empty;
            List<string> tmp = new List<string>();
            // Every scope channel whose label contains the axis name is collected as "CH n", where
            // n is the one-based position. For example, matches at items 2 and 3 give "CH 3" and
            // "CH 4", which become inputs A and B of Math 1; any further matches are ignored.
            for (int j = 0; j < vsf.scopeControl1.scopeControlPanel1.ChannelControl1.Items.Count; j++) {
                s = vsf.scopeControl1.scopeControlPanel1.ChannelControl1.Items[j].ToString();
                if (s.Contains(searchedName)) {
                    int n = j + 1;
                    tmp.Add("CH " + n);
                }
            }
            if (tmp.Count > 0) {
                msg = msg + "\"" + tmp[0] + "\"";
                vsf.scopeControl1.scopeControlPanel1.channelControlMath1.comboBoxChannel_A.SelectedItem = tmp[0];
            }
            if (tmp.Count > 1) {
                msg = msg + ", and \"" + tmp[1] + "\"";
                vsf.scopeControl1.scopeControlPanel1.channelControlMath1.comboBoxChannel_B.SelectedItem = tmp[1];
            }

            record(step++, msg);
            // Mimic needed handling after selection changed
            vsf.scopeControl1.scopeControlPanel1.channelControlMath1.CHselectionChangeCommitted();

            msg = "vScope - Activate [Math 2] channel and set its selection to '";
            ((ShapedExpandingPanelWithCheckbox)vsf.scopeControl1.scopeControlPanel1.channelControlMath2).activateChannel(true);
            i = currGsbLocIndex; i = (i < 0) ? 0 : i;
            i = _listOfReassignedIndex[i];
            // The Math 2 entry is built from the first name of the TF_TYPE enum and the axis name;
            // it must match an item text exactly for SetChannelSelectedItem to select it.
            string[] names = Enum.GetNames(typeof(BELVOLIO.TF_TYPE));
            string chNames = string.Format("Freq Resp {0} - \"{1}\"", names[0], Tunemaster.Axis[i].name);
            msg = msg + chNames + "'";
            record(step++, msg);
            vsf.scopeControl1.SetChannelSelectedItem(5, chNames);

            msg = "vScope - Set [Linear Avg] to 10000 and [X Axis] to \"Log\"";
            record(step++, msg);
            vsf.scopeControl1.tsNudN.Value = 10000;
            vsf.scopeControl1.Refresh();
            vsf.scopeControl1.tsNudN_Change(); 
            // The X axis combo is set to index 1 ("Log"). The two pre-fit calls then set the Y
            // range of channel slots 4 and 5 using the fixed bounds passed in.
            vsf.scopeControl1.tscbXAxis.SelectedIndex = 1;
            vsf.scopeControl1.tscbXAxis.SelectedText = "Log";
            vsf.scopeControl1.tscbXAxis.Invalidate();
            vsf.scopeControl1.CalcBestPreFitForAllChannels(10, -200, 100000, 0, VScope.ScopeControl.AXIS_EFFECTED.Y_ONLY, 4);
            vsf.scopeControl1.CalcBestPreFitForAllChannels(10, -200, 100000, 0, VScope.ScopeControl.AXIS_EFFECTED.Y_ONLY, 5);

            msg = "Main - Open Function Generator";
            record(step++, msg);
            btnFuncGenClick();

            msg = "FuncGen - Invoke [Stop] button, set Scales 1, Offsets 0";
            record(step++, msg);
            fg.tsBtnStopClick();
            fg.nudXScale.Value = fg.nudYScale.Value = 1;
            fg.nudXOffset.Value = fg.nudYOffset.Value = 0;
            WaitForClearFIFOBuffers();

            msg = "FuncGen - Load GCX file \"Bode.gcx\"";
            record(step++, msg);
            // Bode.gcx is looked up under Standard Files in the startup folder, while the center
            // and friction files use dirGcxFiles.
            fg.GCXfilename = root + "Bode.gcx";
            // Check if file exists. If not. Allow user to choose the directory.
            if (!fg.isFileExists("Bode.gcx")) {
                locatePlotFile("Bode.gcx", PlotType.BodePlot);
            }
            // After the file lookup, a step value of 1 means the test is stopped; the scope opened
            // above is closed before returning.
            if (step == 1) {
                vsf.Close();
                return;
            }

            fg.LoadSettingsFromFile();
            root = fg.GCXfilename.Substring(0, fg.GCXfilename.LastIndexOf("\\") + 1);

            Cursor.Current = Cursors.Default;
            msg = "FuncGen - Invoke [Run] button";
            record(step++, msg);
            fg.tsBtnRunClick();
            Application.DoEvents();

            msg = "vScope - Invoke [Reset] and hit [Scale All]";
            record(step++, msg);
            ResetVScopeGraphs(ref vsf);

            // Wait for x interval before exporting the Matlab and image plots
            int w = waitTimeBetnDataCollection;
            // The wait passed to WaitForDataCollection is waitTimeBetnDataCollection, or 99 when
            // talking to the SMC over TCP.
            if (isUseTcpToSmc) {
                w = 99;
            }
            // Only batch runs wait, export and clean up. In an interactive run the scope stays
            // open, the generator keeps running, and the command channels and tune are left as the
            // test set them.
            if (isBatchRun) {
                if (WaitForDataCollection(ref vsf, w, 2)) {
                    vsf.scopeControl1.CalcBestFitForAllChannels(VScope.ScopeControl.AXIS_EFFECTED.Y_ONLY);
                    msg = "Complete";
                    bool isBode = true;
                    vsf.tsBtnExportClick(vsf, isBode);
                    // The reported time is the number of averages actually done multiplied by
                    // wait_interval. For example, 40 averages at 250 ms each reports 10000
                    // milliseconds.
                    msg += string.Format(" after waiting for {0} milliseconds", vsf.NAvergagesPerformed * wait_interval);

                    vsf.Close();
                    record(step++, msg);
                    tsslMsg.Text = READY;

                    RestoreOriginalCommandChannels(listOfOriginalCmdChans);

                    string currTune = string.Empty;
                    // If restoring the saved tune fails, the method returns before SPK_L2_ExitJob,
                    // so the exit call runs only after a successful restore or a failed data
                    // collection.
                    if (!plotSetTune(savedTune, out currTune)) {
                        msg = string.Format("Failed to set target to {1} at GSB {0} in Bode plot.", currGsbLoc, savedTune);
                        record(step++, msg);
                        return;
                    }

                } else {
                    msg = "Failed";
                    vsf.Close();
                }
                EI.SPK_L2_ExitJob();
            }
        }

        /// <summary>
        /// Friction Plot function
        /// </summary>
        private void FrictionPlot(bool isBatchRun, bool isGcxFrictionTest = false) {
            // step restarts at 1 and increases with each logged step, which keeps a value of 1
            // free to signal a stopped test after the GCX file lookup.
            step = 1;
            string msg = string.Empty;
            #region Connect to SMC - Disabled
            if (isUseTcpToSmc && EI.SPK_LoginSMC() != TM2ENGINE_RC.SUCCESS) {
                msg = "ERROR -- Failed login to SMC.";
                record(step, msg);
                return;
            }
            #endregion Connect to SMC - Disabled

            Cursor.Current = Cursors.WaitCursor;

            plotLoadTunemaster();
            // The friction test uses the tune in slot 0 of the axis. If there is none, the user is
            // told and the routine ends before anything is changed.
            string zeroTune = FindZerothSlotTune();
            if (zeroTune == string.Empty) {
                string msg1 = "Tune not found";
                string msg2 = "There is no tune found at the zeroth slot!\nFriction Plot cannot continue.";
                NotifyError(msg1, msg2, Location, Size);
                Cursor = Cursors.Default;
                return;
            }

            string savedTune = string.Empty;
            // savedTune holds the tune that was active before the switch to the slot 0 tune, and
            // the batch branch restores it at the end.
            if (!plotSetTune(zeroTune, out savedTune)) {
                msg = string.Format("Failed to set target to {1} at GSB {0} in Friction plot.", currGsbLoc, zeroTune);
                record(step, msg);
                return;
            }

            msg = "Main - Set Command Channel";
            record(step++, msg);
            // Set Command Channel - Set all board channels to the Motor Board
            List<uint> boards = GetOriginalCommandChannels();
            listOfOriginalCmdChans = new List<uint>(boards);
            uint firstNonZeroBoard = GetFirstNonZeroChannel();
            ChangeAllCommandChannels(firstNonZeroBoard);

            msg = "Probes - Set Probes to MOTOR_POSITION, MOTOR_DISTURBANCE, Scale 1, Offset 0";
            record(step++, msg);
            // The friction probes capture 64000 samples per trigger, compared with 10000 for the
            // Bode plot.
            EI.setFrictionProbes(currGsbLoc, 0);

            msg = "Probes - Set Probe Trigger to Command Flag, nSamples 64000";
            record(step++, msg);
            EI.ProbeMonitor_SetProbeDataTrigger(2u, 64000);

            msg = "Main - Open vScope for Friction Plot";
            record(step++, msg);
            vsf = new VScope2Form("Friction Plot", Properties.Resources.FrictionPlotIcon, 900, 700, waitTimeBetnDataCollection);
            vsf.Show();

            msg = "vScope - Activate \"Math 1\" channel and set its selections to \"XY Plot\", ";
            ((ShapedExpandingPanelWithCheckbox)vsf.scopeControl1.scopeControlPanel1.channelControlMath1).activateChannel(true);
            vsf.scopeControl1.SetChannelSelectedItem(4, "XY Plot");
            // The Math 1 inputs are picked the same way as in the Bode plot: the first two scope
            // channels whose label contains the axis name become A and B.
            int i = currGsbLocIndex;
            i = (i < 0) ? 0 : i;
            i = _listOfReassignedIndex[i];
            string searchedName = Tunemaster.Axis[i].name;
            string s = string.Empty;
            List<string> tmp = new List<string>();
            for (int j = 0; j < vsf.scopeControl1.scopeControlPanel1.ChannelControl1.Items.Count; j++) {
                s = vsf.scopeControl1.scopeControlPanel1.ChannelControl1.Items[j].ToString();
                if (s.Contains(searchedName)) {
                    int n = j + 1;
                    tmp.Add("CH " + n);
                }
            }
            if (tmp.Count > 0) {
                msg = msg + "\"" + tmp[0] + "\"";
                vsf.scopeControl1.scopeControlPanel1.channelControlMath1.comboBoxChannel_A.SelectedItem = tmp[0];
            }
            if (tmp.Count > 1) {
                msg = msg + ", and \"" + tmp[1] + "\"";
                vsf.scopeControl1.scopeControlPanel1.channelControlMath1.comboBoxChannel_B.SelectedItem = tmp[1];
            }

            record(step, msg);
            // Mimic needed handling after selection changed
            vsf.scopeControl1.scopeControlPanel1.channelControlMath1.CHselectionChangeCommitted();

            msg = "vScope - Invoke [Reset] and hit [Scale All]";
            record(step, msg);

            msg = "vScope - Set Horizontal scale to .05 and Vertical scale to .0002";
            record(step, msg);
            // Only channel slot 4 gets a pre-fit, with X from -0.2 to 0.2 and Y from -0.001 to
            // 0.001.
            vsf.scopeControl1.CalcBestPreFitForAllChannels(-.2, -.001, .20, .001, VScope.ScopeControl.AXIS_EFFECTED.Y_ONLY, 4);

            msg = "Main - Open Function Generator";
            record(step++, msg);
            btnFuncGenClick();

            msg = "FuncGen - Invoke [Stop] button, turn on Repeat, Delay 1000, Scales 1, Offsets 0";
            record(step++, msg);
            // Application.DoEvents lets the Stop click be processed before repeat, delay, scales
            // and offsets are changed.
            fg.tsBtnStopClick();
            Application.DoEvents();
            fg.ckbxAutoRepeat.Checked = true;
            fg.ckbxDelay.Checked = true;
            fg.nudDelay.Value = 1000;
            fg.nudXScale.Value = fg.nudYScale.Value = 1;
            fg.nudXOffset.Value = fg.nudYOffset.Value = 0;
            WaitForClearFIFOBuffers();

            msg = "FuncGen - Load GCX file \"FrictionPlot.gcx\"";
            record(step++, msg);
            fg.GCXfilename = dirGcxFiles + "FrictionPlot.gcx";
            // Check if file exists. If not. Allow user to choose the directory.
            if (!fg.isFileExists("FrictionPlot.gcx")) {
                locatePlotFile("FrictionPlot.gcx", PlotType.FrictionWavePlot);
            }
            if (step == 1) {
                vsf.Close();
                return;
            }

            fg.LoadSettingsFromFile();

            Cursor.Current = Cursors.Default;
            msg = "FuncGen - Invoke [Run] button";
            record(step, msg);
            // In GCX friction-test mode, a FrictionTest window owned by this form gets the
            // generator, the scope and the board number and is shown without blocking; otherwise
            // the generator is simply run.
            if (isGcxFrictionTest) {
                frictionTestDlg = new FrictionTest(_listOfDetectedGsbLocs, currGsbLoc, firstNonZeroBoard, fg, vsf, psf);
                frictionTestDlg.Show(this);
            } else {
                fg.tsBtnRunClick();
            }

            msg = "vScope - Invoke [Reset] and hit [Scale All]";
            record(step++, msg);
            ResetVScopeGraphs(ref vsf);

            if (isBatchRun) {

                // The batch wait uses fixed arguments 5 and 1. On success the scope is fitted,
                // exported and closed, the generator is stopped, and the channels and the saved
                // tune are restored, with each action added as a line of the message.
                if (WaitForDataCollection(ref vsf, 5, 1)) {
                    vsf.scopeControl1.CalcBestFitForAllChannels(VScope.ScopeControl.AXIS_EFFECTED.Y_ONLY);
                    msg = "Complete";
                    bool isBode = true;
                    vsf.tsBtnExportClick(vsf, isBode);
                    vsf.Close();
                    msg += "\n   Vscope closed";
                    fg.tsBtnStopClick();
                    Application.DoEvents();
                    msg += "\n   Function Generator stopped";
                    RestoreOriginalCommandChannels(listOfOriginalCmdChans);
                    msg += "\n   Command Channels restored to ";
                    msg += string.Join(", ", boards);

                    string currTune = string.Empty;
                    // Unlike the Bode routine, a failed tune restore here is only added to the
                    // message; the routine goes on to log it and set the status to READY.
                    if (!plotSetTune(savedTune, out currTune)) {
                        msg += string.Format("\n   Failed to set target to {1} at GSB {0} in Friction plot.", currGsbLoc, savedTune);
                    } else {
                        msg += string.Format("\n   Target changed from {0} to {1}", currTune, savedTune);
                    }
                } else {
                    msg = "Failed:Expected Averages : 3 \t Got :" + vsf.NAvergagesPerformed;
                    vsf.Close();
                }
            }
            // The final record and the READY status happen in both batch and interactive runs; in
            // an interactive run msg still holds the reset text from above.
            record(step++, msg);
            tsslMsg.Text = READY;
        }

        /// <summary>
        /// Find tune at zeroth slot of /Tunemaster for selected axis
        /// </summary>
        /// <returns>Return tune name found</returns>
        private string FindZerothSlotTune() {
            string zeroTune = string.Empty;
            // The location index comes from GetGsbLocIndex(currGsbLoc) and is then mapped to the
            // Tunemaster axis through _listOfReassignedIndex.
            int i = GetGsbLocIndex(currGsbLoc);
            int j = _listOfReassignedIndex[i];
            TARGET_NAMES trgNames = Tunemaster.Axis[j].TargetNames;
            // Only the first total_targets entries are searched, and the first one in slot 0 wins;
            // if none is found, the empty string is returned, which FrictionPlot treats as "no
            // tune".
            for (int k = 0; k < trgNames.total_targets; k++) {
                if (trgNames.Trg_name[k].slot_number == 0) {
                    zeroTune = trgNames.Trg_name[k].target_name;
                    break;
                }
            }
            return zeroTune;
        }

        /// <summary>
        /// Find index of target name per axis
        /// </summary>
        private int targetIndex(string targetName, int axisIndex) {
            int i = 0;
            bool found = false;
            // The search covers the whole Trg_name array and uses exact string equality, unlike
            // the substring match in plotSetTune; the first equal name gives its index, and -1 is
            // returned when no name matches.
            for (i = 0; i < Tunemaster.Axis[axisIndex].TargetNames.Trg_name.Length; i++) {
                if (Tunemaster.Axis[axisIndex].TargetNames.Trg_name[i].target_name == targetName) {
                    found = true;
                    break;
                }
            }
            if (found) {
                return i;
            } else {
                return -1;
            }
        }
        #endregion Core Application Routines
    }
}
