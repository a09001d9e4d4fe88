using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Xml.Serialization;

using BELVOLIO;
using TM2CustomControls;
using VScope;
using Math = System.Math;

using ZedGraph;

namespace TM2Base
{
    public partial class BaseForm : Form
    {
        /// <summary>
        /// Returns true at the first field that differs, checking the first 8 passes in order. Both
        /// arrays must hold at least 8 entries. Per pass it compares 8 stimulus amplitudes, 2 probe
        /// scales and 2 probe test points, the scalar fit, quench and frequency settings, and
        /// finally the range block through IsCfgSysTypeChanged.
        /// </summary>
        private bool IsCfgPassTypeChanged(CONFIG_PASS_TYPE[] oldPasses, CONFIG_PASS_TYPE[] newPasses)
        {
            
            // Each else-if stops at the first mismatch, so a later field of the same pass, and
            // every later pass, is never examined once a difference is found.
            for (int passIndex = 0; passIndex < 8; passIndex++)
            {
                if (oldPasses[passIndex].stim_length != newPasses[passIndex].stim_length)
                    return true;
                else if (oldPasses[passIndex].stim_loop_count != newPasses[passIndex].stim_loop_count)
                    return true;
                else if (oldPasses[passIndex].bode_type != newPasses[passIndex].bode_type)
                    return true;
                else if (IsFloatArrayChanged(oldPasses[passIndex].stim_amplitude, newPasses[passIndex].stim_amplitude, 8))
                    return true;
                else if (IsFloatArrayChanged(oldPasses[passIndex].probe_scale, newPasses[passIndex].probe_scale, 2))
                    return true;
                else if (IsUintArrayChanged(oldPasses[passIndex].probe_test_point, newPasses[passIndex].probe_test_point, 2))
                    return true;
                else if (oldPasses[passIndex].fit_iteration_count != newPasses[passIndex].fit_iteration_count)
                    return true;
                else if (oldPasses[passIndex].quench_factor != newPasses[passIndex].quench_factor)
                    return true;
                else if (oldPasses[passIndex].min_freq != newPasses[passIndex].min_freq)
                    return true;
                else if (oldPasses[passIndex].max_freq != newPasses[passIndex].max_freq)
                    return true;
                else if (IsCfgSysTypeChanged(oldPasses[passIndex].range, newPasses[passIndex].range))
                    return true;
            }

            // Reaching here means all 8 passes matched on every compared field.
            return false;
        }

        /// <summary>
        /// Undoes only the most recent change. It leaves the user's current axis selection,
        /// test-point target and auto-send setting as they were before the undo.
        /// </summary>
        private void UndoButtonClicked(object sender)
        {
            // With an empty stack, Pop in ExecuteOneUndo would throw, so nothing is done.
            if (Undo.Count > 0)
            {
                int oldIndex, oldSelectedIndex;
                bool oldAutoSend;

                // These three values are overwritten by ExecuteOneUndo, which selects the
                // snapshot's axis and auto-send state so it can resend correctly. They are saved
                // here so the UI can be put back afterwards.
                oldIndex = _listOfReassignedIndex[currGsbLocIndex];
                oldSelectedIndex = cbTPTarget.SelectedIndex;
                oldAutoSend = ckbxAutoSend.Checked;

                // The auto-send state restored from the snapshot inside this call decides whether
                // ChangeDriver sends anything. The user's own checkbox state only comes back after
                // the call.
                ExecuteOneUndo(sender);

                // Restoring after the undo keeps the GSB slot pointing at the axis the user had
                // chosen, not the axis the snapshot referred to.
                _listOfReassignedIndex[currGsbLocIndex] = oldIndex;
                cbTPTarget.SelectedIndex = oldSelectedIndex;
                ckbxAutoSend.Checked = oldAutoSend;
            }
        }

        /// <summary>
        /// Handles a click on one dropdown entry by undoing that change and every newer one.
        /// Entries are listed newest first, so clicking the third entry pops three snapshots.
        /// </summary>
        private void OnUndoItemClick(object sender, EventArgs e)
        {
            if (_listOfReassignedIndex.Count > 0)
            {
                int oldIndex, oldSelectedIndex;
                bool oldAutoSend;
                // The clicked entry's text is the loop's stop condition. It is compared with the
                // itemText of each popped snapshot.
                ToolStripItem item = sender as ToolStripItem;

                oldIndex = _listOfReassignedIndex[currGsbLocIndex];
                oldSelectedIndex = cbTPTarget.SelectedIndex;
                oldAutoSend = ckbxAutoSend.Checked;

                // Pops at least once, then keeps popping while the snapshot just undone is not the
                // one whose text was clicked. The numbered prefix added by the push methods keeps
                // these texts distinct.
                do
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Each pass restores and resends one snapshot, so undoing several steps
                    // replays every intermediate state on the way down.
                    ExecuteOneUndo(sender);

                } while (item.Text != TheUndoObj.itemText);

                // The selection and auto-send values captured before the loop are put back once
                // the target snapshot has been reached.
                this.Cursor = Cursors.Default;
                _listOfReassignedIndex[currGsbLocIndex] = oldIndex;
                cbTPTarget.SelectedIndex = oldSelectedIndex;
                ckbxAutoSend.Checked = oldAutoSend;
            }
        }

        /// <summary>
        /// Resends target j of axis i, then pushes the same servo target to every other assigned
        /// axis that uses that target. This keeps tunes with a shared name identical across the
        /// axes that currently have that tune loaded.
        /// </summary>
        private void ChangeTarget(int i, int j, object sender, string prompt)
        {
            // The name and servo target are read from the live Tunemaster, which after an undo is
            // the restored snapshot.
            string thisTargetName = Tunemaster.Axis[i].TargetNames.Trg_name[j].target_name;
            BELVOLIO.SERVO_TARGET thisServoTarget = Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target;
            string targetName = string.Empty;

            ProcessValueChanged(i, j, sender, prompt, thisTargetName);

            // k walks the GSB slots. _listOfReassignedIndex[k] gives the axis shown in that slot,
            // and _listOfCurrentTunes[k] gives the tune currently active there.
            for (int k = 0; k < _listOfReassignedIndex.Count; k++)
            {
                int axisIndex = _listOfReassignedIndex[k];

                // -1 marks a slot with no axis assigned, so it is skipped.
                if (axisIndex != -1)
                {
                    for (int x = 0; x < Tunemaster.Axis[axisIndex].TargetNames.total_targets; x++)
                    {
                        targetName = Tunemaster.Axis[axisIndex].TargetNames.Trg_name[x].target_name;

                        // An axis is updated only when it has a target with the same name and that
                        // name is also the slot's current tune. Axis i itself is excluded because
                        // it was already sent above.
                        if (targetName == thisTargetName && _listOfCurrentTunes[k] == thisTargetName && axisIndex != i)
                        {
                            Tunemaster.Axis[axisIndex].TargetNames.Trg_name[x].Servo_Target = thisServoTarget;
                            // currGsbLoc is switched to the other axis before its values are sent,
                            // so they go to that axis's location.
                            currGsbLoc = GetGsbLoc(axisIndex);
                            ProcessValueChanged(axisIndex, x, sender, prompt, targetName);
                            // Only the first matching target per axis is updated.
                            break;
                        }
                    }
                }
            }
            // Leaves currGsbLoc pointing at axis i again, whichever other axes were visited.
            currGsbLoc = GetGsbLoc(i);
        }
        /// <summary>
        /// Sends the driver configuration of axis i and of every other axis with the same
        /// driver_name, but only when auto-send is checked. Each axis sends its own Driver data.
        /// </summary>
        private void ChangeDriver(int i, int j, object sender, string prompt)
        {
            string thisDriverName = Tunemaster.Axis[i].driver_name;
            string driverName = String.Empty;

            // With auto-send off, nothing is sent at all, including for axis i.
            if (!ckbxAutoSend.Checked)
                return;

            SendDriverData(i, j, sender, prompt, Tunemaster.Axis[i].name);

            // Unlike ChangeTarget, this loop goes over every axis in Tunemaster rather than the
            // GSB slots, matching on driver name alone.
            for (int k = 0; k < Tunemaster.total_axes; k++)
            {
                driverName = Tunemaster.Axis[k].driver_name;
                if (driverName == thisDriverName && k != i)
                {
                    // SendDriverData sends to currGsbLoc, so it is pointed at axis k first.
                    currGsbLoc = GetGsbLoc(k);
                    SendDriverData(k, j, sender, prompt, Tunemaster.Axis[k].name);
                }
            }
            // Restores currGsbLoc to axis i after the loop.
            currGsbLoc = GetGsbLoc(i);
        }

        /// <summary>
        /// Sends the driver configuration of axis i to whatever currGsbLoc holds at the time of the
        /// call, and writes the outcome to the status window. Callers must set currGsbLoc first.
        /// </summary>
        private void SendDriverData(int i, int j, object sender, string prompt, string axisName)
        {
            StatusMsg("Sending Driver Data to Axis  " + axisName + "\t" + prompt + "\n");

            // The config struct is passed by ref to the interface call.
            BELVOLIO.SPK_RC rc = BELVOLIO.EI.SendMsg_Set_DriverCfg(currGsbLoc, ref Tunemaster.Axis[i].Driver.Cfg_driver_type);

            if (rc == SPK_RC.SPK_OPERATION_OK)
                StatusMsg("OK.\n");
            else
            {
                // A failure is only reported and recorded in rc_tm2 as L2_ERROR. Nothing is
                // thrown, and a later success does not clear rc_tm2.
                StatusMsg("Failed: " + rc + ".\r\n");
                rc_tm2 = TM2ENGINE_RC.L2_ERROR;
            }
        }


        /// <summary>
        /// This routine will set the information to TheUndoObj that will be placed on to the UNDO stack.
        /// </summary>
        /// <param name="type">The type of object will be placed onto the stack. It will be customized in order to make a meaningful decription for the undo object
        ///                    that will show up in the dropdown menu.</param>
        /// <param name="i">It stands for the axis.</param>
        /// <param name="j">The drop-down index of the options that belong to thus axis, and it is normally the target#</param>
        /// <param name="prompt">The original item text for the dropdown from the context menu.</param>
        private void PushUndoObjectOntoStack(string type, int i, int j, string prompt)
        {
            // Turns a prompt such as "Gain = 5" into "Gain to 5" for the menu text.
            prompt = prompt.Replace(" = ", " to ");

            TheUndoObj.type = type;
            // The entry is numbered one above the current stack depth. For example, with 2
            // snapshots already stacked, type "Motor" and prompt "Gain to 5" give "3 - Changed
            // [Motor] Gain to 5".
            TheUndoObj.itemText = string.Format("{0} - Changed [{1}] {2}", Undo.Count + 1, TheUndoObj.type, prompt);
            TheUndoObj.i = i;
            TheUndoObj.j = j;
            // The auto-send state is stored so ExecuteOneUndo can restore it before resending.
            // This controls whether ChangeDriver sends during the undo.
            TheUndoObj.autoSend = ckbxAutoSend.Checked;
            // A fresh TUNEMASTER receives a deep clone, so later edits to the live Tunemaster do
            // not alter the saved snapshot.
            TheUndoObj.tm = new BELVOLIO.TUNEMASTER();
            DeepClone_TM(ref TheUndoObj.tm, Tunemaster);

            // The push to the stack and the insert into the dropdown happen together, which keeps
            // dropdown index 0 matched with the stack top.
            Undo.Push(TheUndoObj);
            AddUndoDropDownItem(ref tsSplitBtnUndo, TheUndoObj);
        }


        /// <summary>
        /// Rebuilds the dropdown with the new entry first and the existing entries after it in
        /// their old order. The list therefore reads newest to oldest.
        /// </summary>
        private void AddUndoDropDownItem(ref ToolStripSplitButton SplitBtn, SUPER_TM obj)
        {
            // The existing entries are copied out before Clear so they can be re-added behind the
            // new one.
            ToolStripItem[] items = new ToolStripItem[SplitBtn.DropDownItems.Count];
            for (int i = 0; i < SplitBtn.DropDownItems.Count; i++)
                SplitBtn.DropDownItems.CopyTo(items, 0);

            SplitBtn.DropDownItems.Clear();
            // Every entry is wired to OnUndoItemClick, which matches on the entry's text.
            SplitBtn.DropDownItems.Add(obj.itemText, null, new EventHandler(OnUndoItemClick));

            for (int i = 0; i < items.Length; i++)
                SplitBtn.DropDownItems.Add(items[i]);
        }

        /// <summary>
        /// Pops the newest snapshot, makes it the live Tunemaster and resends or redisplays the
        /// part named by its type. The type checks are substring tests, so their wording and order
        /// decide which branch runs.
        /// </summary>
        private void ExecuteOneUndo(object sender)
        {
            string prompt;

            TheUndoObj = Undo.Pop();                // Holds the type information for the undo object.
            // Removes the dropdown entry that belongs to the popped snapshot, relying on index 0
            // always being the newest.
            tsSplitBtnUndo.DropDownItems.RemoveAt(0);
            // The live configuration is replaced wholesale by the snapshot, not patched field by
            // field.
            Tunemaster = TheUndoObj.tm;
            ckbxAutoSend.Checked = TheUndoObj.autoSend;
            prompt = String.Format("Undo \"{0}\"", TheUndoObj.itemText);

            // The leading space matters: "AutoTune" contains "Tune" but not " Tune", so AutoTune
            // snapshots fall through to their own branch further down.
            if (TheUndoObj.type.Contains(" Tune"))
            {
                // Points the current GSB slot at the snapshot's axis, so the UI refresh and the
                // sends below act on that axis. The callers restore the slot afterwards.
                _listOfReassignedIndex[currGsbLocIndex] = TheUndoObj.i;
                cbTPTarget.Text = Tunemaster.Axis[TheUndoObj.i].TargetNames.Trg_name[TheUndoObj.j].target_name;
                SetUIFields_AdvancedParamsControls();
                SetUIFields_TuningParamsControls();
                // Resends the target and propagates it to other axes sharing the tune.
                ChangeTarget(TheUndoObj.i, TheUndoObj.j, sender, prompt);
            }
            else if (TheUndoObj.type.Contains("Motor"))
            {
                _listOfReassignedIndex[currGsbLocIndex] = TheUndoObj.i;
                cbAPTarget.SelectedIndex = TheUndoObj.j;
                SetUIFields_MotorControls(TheUndoObj.i);
                // The motor description is passed as the name shown in the status output.
                ProcessValueChanged(TheUndoObj.i, TheUndoObj.j, sender, prompt, Tunemaster.Axis[TheUndoObj.i].Motor.desc);

                // The callback is invoked only when one is set, and it receives the restored motor
                // system config.
                if (ad != null)
                    ad(Tunemaster.Axis[TheUndoObj.i].Motor.Cfg_sys_type);
            }
            else if (TheUndoObj.type.Contains("Driver"))
            {
                _listOfReassignedIndex[currGsbLocIndex] = TheUndoObj.i;
                cbAPTarget.SelectedIndex = TheUndoObj.j;
                SetUIFields_DriverControls(TheUndoObj.i);
                // Driver resends obey the auto-send state restored from the snapshot, as
                // ChangeDriver returns early without it.
                ChangeDriver(TheUndoObj.i, TheUndoObj.j, sender, prompt);
            }
            else if (TheUndoObj.type.Contains("EncoderPD"))
            {
                _listOfReassignedIndex[currGsbLocIndex] = TheUndoObj.i;
                cbTPTarget.Text = Tunemaster.Axis[TheUndoObj.i].TargetNames.Trg_name[TheUndoObj.j].target_name;
                // Refreshes the encoder fields from the restored snapshot before sending them, so
                // the sent values are the snapshot's values.
                SetUIFields_EncoderPDControls(Tunemaster.Axis[TheUndoObj.i].Motor.PositionDetector.Cfg_encoder_type);
                SendNewEncoderPDValues();
            }
            else if (TheUndoObj.type.Contains("AnalogPD"))
            {
                _listOfReassignedIndex[currGsbLocIndex] = TheUndoObj.i;
                cbTPTarget.Text = Tunemaster.Axis[TheUndoObj.i].TargetNames.Trg_name[TheUndoObj.j].target_name;
                // Same flow as the encoder branch, using the analog position-detector config.
                SetUIFields_AnalogPDControls(Tunemaster.Axis[TheUndoObj.i].Motor.PositionDetector.Cfg_analog_pd_type);
                SendNewAnalogPDValues();
            }
            else if (TheUndoObj.type.Contains("AutoTune"))
            {
                _listOfReassignedIndex[currGsbLocIndex] = TheUndoObj.i;
                // j holds the fits tab index for AutoTune snapshots (set by
                // SetupAutoTuneUndoObject), not a target index.
                currATFitsTabPageIndex = TheUndoObj.j;
                cbAPTarget.SelectedIndex = TheUndoObj.j;
                SetUIFields_AutoTuneControls(TheUndoObj.i);

                // The combo boxes list counts starting at 1, so a count maps to index count - 1.
                // For example, 3 fits selects index 2.
                cbATNumFits.SelectedIndex = (int)Tunemaster.Axis[TheUndoObj.i].Cfg_autotune_type.fits - 1;
                cbATNumPasses.SelectedIndex = (int)Tunemaster.Axis[TheUndoObj.i].Cfg_autotune_type.passes - 1;
            }
            else if (TheUndoObj.type.Contains("Encoder Trim"))
            {
                // Encoder Trim leaves _listOfReassignedIndex untouched and uses only the
                // snapshot's axis to pick the encoder config.
                SetUIFields_EncoderPDControls(Tunemaster.Axis[TheUndoObj.i].Motor.PositionDetector.Cfg_encoder_type);
                SendNewEncoderPDValues();
                if (vsf != null)
                {
                    // When a scope window is open, it waits and then triggers its scale-both
                    // button so the trace is rescaled after the new trim values are sent.
                    Thread.Sleep(max_iterations);
                    vsf.scopeControl1.tsBtnScaleBoth.PerformClick();
                }
            }
        }

        /// <summary>
        /// Snapshots for an AutoTune change. The axis comes from the current GSB slot, and j
        /// records the fits tab page to return to on undo.
        /// </summary>
        private void SetupAutoTuneUndoObject(string prompt)
        {
            TheUndoObj.type = "AutoTune";
            // Uses the same numbered text format as PushUndoObjectOntoStack, so OnUndoItemClick
            // can tell entries apart.
            TheUndoObj.itemText = string.Format("{0} - Changed [{1}] {2}", Undo.Count + 1, TheUndoObj.type, prompt);

            // Stores the axis currently assigned to the selected GSB slot, not a caller-supplied
            // index.
            int index = _listOfReassignedIndex[currGsbLocIndex];
            TheUndoObj.i = index;
            TheUndoObj.j = currATFitsTabPageIndex;
            TheUndoObj.tm = new BELVOLIO.TUNEMASTER();
            DeepClone_TM(ref TheUndoObj.tm, Tunemaster);

            Undo.Push(TheUndoObj);
            AddUndoDropDownItem(ref tsSplitBtnUndo, TheUndoObj);
        }

        /// <summary>
        /// Snapshots for an encoder trim. The item text is the caller's prompt as given, with no
        /// number or type prefix added.
        /// </summary>
        private void SetupEncoderTrimUndoObject(int i, string prompt)
        {
            TheUndoObj.type = "Encoder Trim";
            TheUndoObj.itemText = prompt;
            TheUndoObj.i = i;
            TheUndoObj.tm = new BELVOLIO.TUNEMASTER();
            DeepClone_TM(ref TheUndoObj.tm, Tunemaster);

            Undo.Push(TheUndoObj);
            AddUndoDropDownItem(ref tsSplitBtnUndo, TheUndoObj);
        }

        /// <summary>
        /// Runs one customized plot end to end: it logs in if TCP is used, sets the tune and
        /// command channels, configures the probes and trigger, and opens and sets up a vScope and
        /// the function generator. It then loads the GCX waveform file and runs. In batch mode it
        /// also waits for data, exports it, and restores the channels and the original tune.
        /// </summary>
        protected void CustomizedPlot(PLOT_SETTINGS ps, bool isBatchRun)
        {
            string txtFilename = Path.GetFileName(ps.gcxFilename);
            string traceStr = string.Empty;

            // step numbers the trace lines passed to record. It is advanced with step++ after each
            // stage.
            step = 1;

            if (isUseTcpToSmc)  // 2013
            {
                if (BELVOLIO.EI.SPK_LoginSMC() != TM2ENGINE_RC.SUCCESS)
                {
                    traceStr = string.Format("ERROR -- Failed login to SMC.");
                    record(step, traceStr);
                    return;
                }
            }

            Cursor.Current = Cursors.WaitCursor;

            plotLoadTunemaster();

            string tuneToSendDown = string.Empty;

            // A tune value of "0" means use whatever tune sits in the zeroth slot. Without one,
            // the plot is abandoned with an error dialog.
            if (ps.tuneToSendDown == "0")
            {
                tuneToSendDown = FindZerothSlotTune();
                if (tuneToSendDown == string.Empty)
                {
                    traceStr = string.Format("There is no tune found at the zeroth slot!\n{0} cannot continue.", ps.plotName);
                    NotifyError("Tune not found", traceStr, this.Location, this.Size);
                    this.Cursor = Cursors.Default;
                    return;
                }
            }
            else
                tuneToSendDown = ps.tuneToSendDown;

            string origTune = String.Empty;
            // origTune receives the tune that was active before the switch, so batch runs can
            // restore it at the end.
            if (!plotSetTune(tuneToSendDown, out origTune))
            {
                traceStr = string.Format("Failed to set target to {1} at GSB {0} in Bode plot.", currGsbLoc, tuneToSendDown);
                record(step, traceStr);
                return;
            }

            traceStr = "Main - Set Command Channel";
            record(step++, traceStr);
            List<UInt32> listOfCommandChans = GetOriginalCommandChannels();
            // A separate copy of the original channels is kept for the restore step. The first
            // list is used later only to print the restored values.
            listOfOriginalCmdChans = new List<UInt32>(listOfCommandChans);
            UInt32 command_channel = GetFirstNonZeroChannel();
            // Every command channel is set to the first non-zero one for the duration of the plot.
            ChangeAllCommandChannels(command_channel);

            //Customized plot
            traceStr = string.Format("Probes - Set Probes 1 to {0}, Scale {1}, {2}; Probe 2 {3}, {4}, {5}",
                Enum.GetName(typeof(BELVOLIO.TEST_POINT), ps.probe_1_Value),
                ps.probe_1_scale,
                ps.probe_1_offset,
                Enum.GetName(typeof(BELVOLIO.TEST_POINT), ps.probe_2_Value),
                ps.probe_2_scale,
                ps.probe_2_offset);

            record(step, traceStr);
            // The 0 argument is passed ahead of the two probe definitions, each given as a test
            // point, scale and offset.
            EI.setCustomizedPlotProbes(currGsbLoc,
                0,
                ps.probe_1_Value,           // BELVOLIO.TEST_POINT
                ps.probe_1_scale,           // Probe 1 scale
                ps.probe_1_offset,          // Probe 1 offset
                ps.probe_2_Value,           // BELVOLIO.TEST_POINT
                ps.probe_2_scale,           // Probe 2 scale
                ps.probe_2_offset);         // Probe 2 offset

            traceStr = string.Format("Probes - Set Probe Trigger to {0}, and {1} samples", ps.triggerMode, ps.nSamples);
            record(step++, traceStr);
            EI.ProbeMonitor_SetProbeDataTrigger((uint)ps.triggerMode, ps.nSamples);


            // Open a vScope and a Function Generator
            traceStr = string.Format("Main - Open vScope for {0} (GsbLoc {1})", ps.plotName, currGsbLoc);
            record(step++, traceStr);

            // Bode vScope
            string title1 = string.Format("{0} (GsbLoc {1})", ps.plotName, currGsbLoc);
            // Creates the scope window and stores it in the shared vsf field, which ExecuteOneUndo
            // also checks.
            vsf = new VScope2Form(title1, TM2Base.Properties.Resources.CustomizedPlotIcon,
                900, 700, waitTimeBetnDataCollection);

            vsf.Show();
            // Each call activates one channel or math channel and returns the text to record.
            traceStr = SetvScopeProbeChannels(vsf, ps.vScopeProbeChan1);
            record(step++, traceStr);

            traceStr = SetvScopeProbeChannels(vsf, ps.vScopeProbeChan2);
            record(step++, traceStr);

            traceStr = "Main - Open Function Generator";
            record(step++, traceStr);
            // Function generator
            btnFuncGenClick();
            traceStr = string.Format("FuncGen - Invoke [Stop] button, {0}, Delay {1}, xScaling {2}, xOffset {3}, yScaling {4}, yOffset {5}",
                (ps.repeat == true ? "turn on Repeat" : "No Repeat"),
                ps.delay, ps.xScaling, ps.xOffset, ps.yScaling, ps.yOffset);
            record(step++, traceStr);
            // The generator is stopped before its settings are changed. DoEvents lets the stop be
            // processed before the controls are written.
            fg.tsBtnStopClick();
            Application.DoEvents();
            fg.ckbxAutoRepeat.Checked = ps.repeat;
            fg.ckbxDelay.Checked = ps.repeat;
            // These casts write the plot's doubles into NumericUpDown controls. Values outside a
            // control's Minimum and Maximum would make the assignment throw.
            fg.nudDelay.Value = (decimal)ps.delay;

            // xScaling
            fg.nudXScale.Value = (decimal)ps.xScaling;

            // xOffset
            fg.nudXOffset.Value = (decimal)ps.xOffset;

            // yScaling
            fg.nudYScale.Value = (decimal)ps.yScaling;
            // yOffset
            fg.nudYOffset.Value = (decimal)ps.yOffset;

            WaitForClearFIFOBuffers();




            // load the CGX file
            traceStr = "FuncGen - Load GCX file \"" + txtFilename + "\"";
            record(step++, traceStr);
            fg.GCXfilename = ps.gcxFilename;

            // If the file is missing, it loops showing a dialog until the user locates the file or
            // cancels. Cancelling closes the generator, sets step back to 1 and returns.
            if (!fg.isFileExists(txtFilename))
            {
                do
                {
                    traceStr = string.Format("GCX file for {0} \"{1}\" not found", ps.plotName, txtFilename);
                    Notification notification = new Notification("File not found", traceStr, 0, Notification.BitmapType.Error, fg.Location, fg.Size, "Locate File", "Abort " + ps.plotName);
                    DialogResult result = notification.ShowDialog();
                    notification.Dispose();

                    if (result == DialogResult.Cancel)
                    {
                        fg.Close();
                        step = 1;
                        return;
                    }

                    fg.FolderPicker(txtFilename);
                } while (!fg.isFileExists(txtFilename));
            }

            // A step still at 1 here makes the method close the scope and stop before loading the
            // file.
            if (step == 1)
            {
                vsf.Close();
                return;
            }
            fg.LoadSettingsFromFile();
            Cursor.Current = Cursors.Default;

            traceStr = "FuncGen - Invoke [Run] button";
            record(step++, traceStr);
            fg.tsBtnRunClick();
            Application.DoEvents();

            // Invoke ResetButtonClicked(sender as object)
            traceStr = "vScope - Invoke [Reset] and hit [Scale All]";
            record(step++, traceStr);
            ResetVScopeGraphs(ref vsf);


            // Without batch mode, the scope and generator are left running for the user and only
            // the last stage is recorded.
            if (isBatchRun)
            {
                // If data collection times out, only "Failed" is recorded. In that case the
                // generator keeps running, and the command channels and tune are not restored.
                if (WaitForDataCollection(ref vsf, 3, 2))
                {
                    vsf.scopeControl1.CalcBestFitForAllChannels(VScope.ScopeControl.AXIS_EFFECTED.X_AND_Y);
                    traceStr = "Complete";
                    // vScope, export BMP and data file
                    Boolean exportData = true;
                    // Export happens before the scope is closed, since it reads from the open
                    // window.
                    vsf.tsBtnExportClick(vsf, exportData);
                    // close vScope
                    vsf.Close();
                    traceStr += "\n   Vscope closed";
                    // stop FG
                    fg.tsBtnStopClick();
                    Application.DoEvents();
                    traceStr += "\n   Function Generator stopped";
                    RestoreOriginalCommandChannels(listOfOriginalCmdChans);
                    traceStr += "\n   Command Channels restored to ";
                    traceStr += string.Join(", ", listOfCommandChans);

                    // restore tune
                    string restoredTune = string.Empty;
                    // Switches back to the tune that was active before the plot, appending the
                    // outcome to the trace text.
                    if (!plotSetTune(origTune, out restoredTune))
                    {
                        traceStr += string.Format("\n   Failed to set target to {1} at GSB {0} in Friction plot.", currGsbLoc, origTune);
                    }
                    else
                    {
                        traceStr += string.Format("\n   Target changed from {0} to {1}", restoredTune, origTune);
                    }
                }
                else
                {
                    traceStr = "Failed";
                    vsf.Close();
                }

            }

            record(step++, traceStr);
            tsslMsg.Text = READY;
        }

        /// <summary>
        /// Activates the scope channel selected by chanCtrlNum and returns a description for the
        /// trace. Values 1 to 4 are plain channels, and 5 and 6 are math channels set to XY Plot.
        /// Any other value changes nothing and returns an empty string.
        /// </summary>
        private string SetvScopeProbeChannels(VScope2Form vsf, int chanCtrlNum)
        {
            string traceStr = string.Empty;
            int i = 0, j = 0;
            string curAxisName = string.Empty;
            string currentChanControl = string.Empty;
            List<string> nameOfChan2ls = new List<string>();

            switch (chanCtrlNum)
            {
                case 1:
                    traceStr = "vScope - Activate \"CH 1\"";
                    vsf.scopeControl1.scopeControlPanel1.ChannelControl1.activateChannel(true);
                    break;
                case 2:
                    traceStr = "vScope - Activate \"CH 2\"";
                    vsf.scopeControl1.scopeControlPanel1.ChannelControl2.activateChannel(true);
                    break;
                case 3:
                    traceStr = "vScope - Activate \"CH 3\"";
                    vsf.scopeControl1.scopeControlPanel1.ChannelControl3.activateChannel(true);
                    break;
                case 4:
                    traceStr = "vScope - Activate \"CH 4\"";
                    vsf.scopeControl1.scopeControlPanel1.ChannelControl4.activateChannel(true);
                    break;
                case 5:
                    traceStr = "vScope - Activate \"Math 1\" channel and set its selections to \"XY Plot\", ";
                    vsf.scopeControl1.scopeControlPanel1.channelControlMath1.activateChannel(true);
                    vsf.scopeControl1.SetChannelSelectedItem(4, "XY Plot");
                    // A negative slot index is clamped to 0 before looking up the assigned axis.
                    i = currGsbLocIndex;
                    if (i < 0)
                        i = 0;
                    i = _listOfReassignedIndex[i];
                    curAxisName = Tunemaster.Axis[i].name;
                    // Scans the entries of the first channel control for names containing the
                    // current axis name. Entry j becomes "CH j+1". For example, matches at entries
                    // 0 and 2 give "CH 1" and "CH 3".
                    for (j = 0; j < vsf.scopeControl1.scopeControlPanel1.ChannelControl1.Items.Count; j++)
                    {
                        currentChanControl = vsf.scopeControl1.scopeControlPanel1.ChannelControl1.Items[j].ToString();

                        if (currentChanControl.Contains(curAxisName))
                        {
                            int j2 = j + 1;
                            nameOfChan2ls.Add(string.Format("CH {0}", j2));
                        }
                    }
                    // The first match feeds input A and the second input B. Any further matches
                    // are ignored, and with no match both inputs are left unchanged.
                    if (nameOfChan2ls.Count > 0)
                    {
                        traceStr = traceStr + string.Format("\"{0}\"", nameOfChan2ls[0]);
                        vsf.scopeControl1.scopeControlPanel1.channelControlMath1.comboBoxChannel_A.SelectedItem = nameOfChan2ls[0];
                    }
                    if (nameOfChan2ls.Count > 1)
                    {
                        traceStr = traceStr + string.Format(", and \"{0}\"", nameOfChan2ls[1]);
                        vsf.scopeControl1.scopeControlPanel1.channelControlMath1.comboBoxChannel_B.SelectedItem = nameOfChan2ls[1];
                    }

                    // Commits the A and B selections so the math channel recomputes its plot.
                    vsf.scopeControl1.scopeControlPanel1.channelControlMath1.CHselectionChangeCommitted();
                    break;
                case 6:
                    // Same as case 5 but for the second math channel, which is item 5 in
                    // SetChannelSelectedItem.
                    traceStr = "vScope - Activate \"Math 2\" channel and set its selections to \"XY Plot\", ";
                    vsf.scopeControl1.scopeControlPanel1.channelControlMath2.activateChannel(true);
                    vsf.scopeControl1.SetChannelSelectedItem(5, "XY Plot");
                    i = currGsbLocIndex;
                    if (i < 0)
                        i = 0;
                    i = _listOfReassignedIndex[i];
                    curAxisName = Tunemaster.Axis[i].name;

                    for (j = 0; j < vsf.scopeControl1.scopeControlPanel1.ChannelControl1.Items.Count; j++)
                    {
                        currentChanControl = vsf.scopeControl1.scopeControlPanel1.ChannelControl1.Items[j].ToString();

                        if (currentChanControl.Contains(curAxisName))
                        {
                            int j2 = j + 1;
                            nameOfChan2ls.Add(string.Format("CH {0}", j2));
                        }
                    }

                    if (nameOfChan2ls.Count > 0)
                    {
                        traceStr = traceStr + string.Format("\"{0}\"", nameOfChan2ls[0]);
                        vsf.scopeControl1.scopeControlPanel1.channelControlMath2.comboBoxChannel_A.SelectedItem = nameOfChan2ls[0];
                    }
                    if (nameOfChan2ls.Count > 1)
                    {
                        traceStr = traceStr + string.Format(", and \"{0}\"", nameOfChan2ls[1]);
                        vsf.scopeControl1.scopeControlPanel1.channelControlMath2.comboBoxChannel_B.SelectedItem = nameOfChan2ls[1];
                    }

                    vsf.scopeControl1.scopeControlPanel1.channelControlMath2.CHselectionChangeCommitted();
                    break;
            }
            return traceStr;
        }

        /// <summary>
        /// Moves the cursor in straight steps of about 75 pixels. For example, from (0,0) to
        /// (300,400) the distance is 500, giving 500/75+1 = 7 moves of (42,57) each.
        /// </summary>
        private void showMouseMove(int from_x, int from_y, int to_x, int to_y)
        {
            double x = Math.Pow((double)(to_x - from_x), 2);
            double y = Math.Pow((double)(to_y - from_y), 2);
            int mickeyDistance = (int)Math.Sqrt(x + y);
            int jumpDistance = 75;
            // The +1 keeps movements at least 1, so the divisions below never divide by zero, even
            // when the start and end points match.
            int movements = mickeyDistance / jumpDistance + 1;

            // Integer division truncates each step. In the example, seven steps reach (252,342) at
            // most, which is why the exact end point is set after the loop.
            int jump_for_x = (to_x - from_x) / movements;
            int jump_for_y = (to_y - from_y) / movements;

            int curr_x = 0;
            int curr_y = 0;
            for (int j = 0; j < movements; j++)
            {
                curr_x = from_x + jump_for_x * j;
                curr_y = from_y + jump_for_y * j;

                System.Windows.Forms.Cursor.Position = new Point(curr_x, curr_y);
                // The 1 ms pause lets each position register before the next.
                System.Threading.Thread.Sleep(1);
            }
            System.Windows.Forms.Cursor.Position = new Point(to_x, to_y);
        }

        /// <summary>
        /// Presses and releases the left button at the given screen pixel, holding it down for
        /// waitTimeBetnDataCollection milliseconds.
        /// </summary>
        public static void mouseClick(int x_loc, int y_loc)
        {
            mouseDown(x_loc, y_loc);
            Thread.Sleep(waitTimeBetnDataCollection);
            mouseUp(x_loc, y_loc);
        }

        /// <summary>
        /// Pixel coordinates are converted to the mouse_event coordinate scale before the
        /// button-down event is sent.
        /// </summary>
        public static void mouseDown(int mickey_x, int mickey_y)
        {
            convertToMickeyXY(ref mickey_x, ref mickey_y);
            mouse_event(MOUSEEVENTF_LEFTDOWN, mickey_x, mickey_y, 0, 0);
        }

        public static void mouseUp(int mickey_x, int mickey_y)
        {
            convertToMickeyXY(ref mickey_x, ref mickey_y);
            mouse_event(MOUSEEVENTF_LEFTUP, mickey_x, mickey_y, 0, 0);
        }

        /// <summary>
        /// Folds the pixel position into the 0 to screen-size range, then scales it to the range
        /// given by MOUSE_MICKEYS.
        /// </summary>
        private static void convertToMickeyXY(ref int mickey_x, ref int mickey_y)
        {
            int scsx = GetSystemMetrics(SM_CXSCREEN);
            int scsy = GetSystemMetrics(SM_CYSCREEN);
            // For non-negative input, the remainder by width + 1 keeps x between 0 and the screen
            // width. A position equal to the width therefore maps to the top of the scale.
            mickey_x = mickey_x % (scsx + 1);
            mickey_y = mickey_y % (scsy + 1);

            int delta = MOUSE_MICKEYS;
            // The multiply runs before the division, so the scale factor is not truncated; for
            // example, if MOUSE_MICKEYS were 65535 on a 1920-pixel-wide screen, the factor would
            // be about 34.13 rather than 34.
            mickey_x = (int)((long)mickey_x * delta / scsx);
            mickey_y = (int)((long)mickey_y * delta / scsy);
        }

        /// <summary>
        /// This method create a list of objects to facilitate the management and manipulation of all the important controls
        /// </summary>
        private void PopulateAllLists()
        {
            // Each list receives its 8 controls in slot order, so index k in every list refers to
            // the same GSB slot. This lets code such as ChangeTarget walk slots by index across
            // lists.
            _listOfGsbLocations.Add(nnGsbLoc1);
            _listOfGsbLocations.Add(nnGsbLoc2);
            _listOfGsbLocations.Add(nnGsbLoc3);
            _listOfGsbLocations.Add(nnGsbLoc4);
            _listOfGsbLocations.Add(nnGsbLoc5);
            _listOfGsbLocations.Add(nnGsbLoc6);
            _listOfGsbLocations.Add(nnGsbLoc7);                                                             // 2013
            _listOfGsbLocations.Add(nnGsbLoc8);                                                             // 2013

            _listOfCmdChans.Add(nnCmdChan1);
            _listOfCmdChans.Add(nnCmdChan2);
            _listOfCmdChans.Add(nnCmdChan3);
            _listOfCmdChans.Add(nnCmdChan4);
            _listOfCmdChans.Add(nnCmdChan5);
            _listOfCmdChans.Add(nnCmdChan6);
            _listOfCmdChans.Add(nnCmdChan7);                                                                // 2013
            _listOfCmdChans.Add(nnCmdChan8);                                                                // 2013

            _listOfServoStatuses.Add(pbServoStatus1);
            _listOfServoStatuses.Add(pbServoStatus2);
            _listOfServoStatuses.Add(pbServoStatus3);
            _listOfServoStatuses.Add(pbServoStatus4);
            _listOfServoStatuses.Add(pbServoStatus5);
            _listOfServoStatuses.Add(pbServoStatus6);
            _listOfServoStatuses.Add(pbServoStatus7);                                                       // 2013
            _listOfServoStatuses.Add(pbServoStatus8);                                                       // 2013

            _listOfAutoCharCheckmarks.Add(pbAutoChared1);
            _listOfAutoCharCheckmarks.Add(pbAutoChared2);
            _listOfAutoCharCheckmarks.Add(pbAutoChared3);
            _listOfAutoCharCheckmarks.Add(pbAutoChared4);
            _listOfAutoCharCheckmarks.Add(pbAutoChared5);
            _listOfAutoCharCheckmarks.Add(pbAutoChared6);
            _listOfAutoCharCheckmarks.Add(pbAutoChared7);                                                   // 2013
            _listOfAutoCharCheckmarks.Add(pbAutoChared8);                                                   // 2013

            _listOfFrictionPlotCheckmarks.Add(pbFrictionPlot1);
            _listOfFrictionPlotCheckmarks.Add(pbFrictionPlot2);
            _listOfFrictionPlotCheckmarks.Add(pbFrictionPlot3);
            _listOfFrictionPlotCheckmarks.Add(pbFrictionPlot4);
            _listOfFrictionPlotCheckmarks.Add(pbFrictionPlot5);
            _listOfFrictionPlotCheckmarks.Add(pbFrictionPlot6);
            _listOfFrictionPlotCheckmarks.Add(pbFrictionPlot7);                                             // 2013
            _listOfFrictionPlotCheckmarks.Add(pbFrictionPlot8);                                             // 2013

            _listOfBodePlotCheckmarks.Add(pbBodePlot1);
            _listOfBodePlotCheckmarks.Add(pbBodePlot2);
            _listOfBodePlotCheckmarks.Add(pbBodePlot3);
            _listOfBodePlotCheckmarks.Add(pbBodePlot4);
            _listOfBodePlotCheckmarks.Add(pbBodePlot5);
            _listOfBodePlotCheckmarks.Add(pbBodePlot6);
            _listOfBodePlotCheckmarks.Add(pbBodePlot7);                                                     // 2013
            _listOfBodePlotCheckmarks.Add(pbBodePlot8);                                                     // 2013

            _listOfSquareWavePlotCheckmarks.Add(pbSquareWavePlot1);
            _listOfSquareWavePlotCheckmarks.Add(pbSquareWavePlot2);
            _listOfSquareWavePlotCheckmarks.Add(pbSquareWavePlot3);
            _listOfSquareWavePlotCheckmarks.Add(pbSquareWavePlot4);
            _listOfSquareWavePlotCheckmarks.Add(pbSquareWavePlot5);
            _listOfSquareWavePlotCheckmarks.Add(pbSquareWavePlot6);
            _listOfSquareWavePlotCheckmarks.Add(pbSquareWavePlot7);                                         // 2013
            _listOfSquareWavePlotCheckmarks.Add(pbSquareWavePlot8);                                         // 2013

            _listOfStepResponsePlotCheckmarks.Add(pbStepResponsePlot1);
            _listOfStepResponsePlotCheckmarks.Add(pbStepResponsePlot2);
            _listOfStepResponsePlotCheckmarks.Add(pbStepResponsePlot3);
            _listOfStepResponsePlotCheckmarks.Add(pbStepResponsePlot4);
            _listOfStepResponsePlotCheckmarks.Add(pbStepResponsePlot5);
            _listOfStepResponsePlotCheckmarks.Add(pbStepResponsePlot6);
            _listOfStepResponsePlotCheckmarks.Add(pbStepResponsePlot7);                                     // 2013
            _listOfStepResponsePlotCheckmarks.Add(pbStepResponsePlot8);                                     // 2013

            _listOfCustomizedPlotLabels.Add(lblCustomizedPlot1);
            _listOfCustomizedPlotLabels.Add(lblCustomizedPlot2);
            _listOfCustomizedPlotLabels.Add(lblCustomizedPlot3);
            _listOfCustomizedPlotLabels.Add(lblCustomizedPlot4);
            _listOfCustomizedPlotLabels.Add(lblCustomizedPlot5);
            _listOfCustomizedPlotLabels.Add(lblCustomizedPlot6);
            _listOfCustomizedPlotLabels.Add(lblCustomizedPlot7);                                            // 2013
            _listOfCustomizedPlotLabels.Add(lblCustomizedPlot8);                                            // 2013


            _listOfCustomizedPlotCheckmarks.Add(pbCustomizedPlot1);
            _listOfCustomizedPlotCheckmarks.Add(pbCustomizedPlot2);
            _listOfCustomizedPlotCheckmarks.Add(pbCustomizedPlot3);
            _listOfCustomizedPlotCheckmarks.Add(pbCustomizedPlot4);
            _listOfCustomizedPlotCheckmarks.Add(pbCustomizedPlot5);
            _listOfCustomizedPlotCheckmarks.Add(pbCustomizedPlot6);
            _listOfCustomizedPlotCheckmarks.Add(pbCustomizedPlot7);                                         // 2013
            _listOfCustomizedPlotCheckmarks.Add(pbCustomizedPlot8);                                         // 2013

            // One zero counter per slot, matching the 8 entries in the other lists. The lists are
            // only appended to, so calling this method twice would double every list.
            for (int i = 1; i <= 8; i++)
                _listOfCustomizedPlotInts.Add(0);
        }
    }
}
