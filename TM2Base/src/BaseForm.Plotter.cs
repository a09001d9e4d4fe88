/*
 * Runs the vScope plot sequences for the main form. Each run sends a tune to an axis, points every
 * command channel at one channel, sets the probes and their trigger, opens a vScope window and the
 * function generator with a GCX file, and waits for curves. PlotterTest runs the whole sequence
 * for the fixed plots and for customized plots, whose settings are built by the new...Plot
 * methods. SquareWavePlot and StepResponsePlot run a similar sequence inline, using
 * WaitForClearFIFOBuffers, ResetVScopeGraphs and WaitForDataCollection for their bounded waits.
 * The methods share form state: the current GSB location index, the saved original command
 * channels, the vsf scope window, the fg function generator and the step counter that numbers
 * record entries. In batch runs the curves are exported and the windows closed, and the saved
 * command channels are restored where each method does so.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BELVOLIO;
using TM2Common;
using TM2CustomControls;
using VScope;
using ZedGraph;
using TM2SharedClasses;


namespace TM2Base
{
    public partial class BaseForm : Form
    {

        #region New Plotter Code and Related

        /// <summary>
        /// Returns false when the tune is missing, the GCX file is abandoned or the curves never
        /// arrive, and true otherwise. In batch mode a successful run also exports the curves,
        /// closes the windows, waits for the bridge output FIFO to drain, and restores the original
        /// tune selection and command channels. In interactive mode the scope and function
        /// generator stay open for the user.
        /// </summary>
        private bool PlotterTest( UInt32 targetGsbLocation, PlotType pt, PLOT_SETTINGS plotSettings, bool isBatchRun )
        {
            int rowIndex;
            string _originalTune, _tuneToSendDown, _returnMessage;
            
            // rowIndex numbers the logged steps and is post-incremented at each record call, so
            // the first entry is row 1, the next row 2, and so on.
            rowIndex = 1;
            Int32 old_gsbLocIndex = _listOfDetectedGsbLocs[currGsbLocIndex];
            UpdateToolsMenuItemLabels();

            UnfreezeSelectOverlay();
                      

            // The target becomes the current GSB location before any lookup below, because
            // _listOfReassignedIndex and _listOfCurrentTunes are indexed by currGsbLocIndex.
            currGsbLocIndex = GetGsbLocIndex(targetGsbLocation);

            record(rowIndex++, "Main - Set Command Channel");
            // The command channels are saved before they are overwritten. In batch mode
            // listOfOriginalCmdChans is handed back to RestoreOriginalCommandChannels, and the
            // tune-not-found return below hands it back as well.
            listOfOriginalCmdChans = GetOriginalCommandChannels();
            // Every command channel is set to the first non-zero channel found, so the whole axis
            // follows one command source during the plot.
            UInt32 existingChannel = GetFirstNonZeroChannel();
            ChangeAllCommandChannels(existingChannel);

            // The string "0" selects whatever tune sits in the zeroth slot. If none is found, the
            // placeholder name makes a later failure message read "There is no zeroth slot tune
            // found!".
            if (plotSettings.tuneToSendDown == "0")
            {
                _tuneToSendDown = FindZerothSlotTune();
                if (_tuneToSendDown == string.Empty)
                {
                    _tuneToSendDown = "zeroth slot";
                }
            } else
            {
                _tuneToSendDown = plotSettings.tuneToSendDown;
            }

            //get an indices for the current axis and an named index for the tune to be downloaded.
            int axisIndex = _listOfReassignedIndex[currGsbLocIndex];
            // A negative tuneIndex means the name is not a target of this axis, and the check
            // below then takes the tune-not-found branch.
            int tuneIndex = targetIndex(_tuneToSendDown, axisIndex);

            //checks whether the zeroth tune was found in the current target in upper left position
            if ( ((ComboBox)cbAPTarget).Items.Contains(_tuneToSendDown)  &&  tuneIndex >= 0)  
            {
                //record original current selection and replace it with the tune that was just found.
                _originalTune = (string)((ComboBox)cbAPTarget).SelectedItem;
                ((ComboBox)cbAPTarget).SelectedItem = _tuneToSendDown;
                ((ComboBox)cbTPTarget).SelectedItem = _tuneToSendDown;

                record(rowIndex++, string.Format("Main - Send \"{0}\" tune (with reset axis)", _tuneToSendDown));

                // The contract button image depends on the program type; other program types leave
                // the image unchanged.
                if (ProgramName == ProgramType.DEVELOPMENT)
                {
                    pbContract.Image = Properties.Resources.Contract;
                }
                else if (ProgramName == ProgramType.PRODUCTION)
                {
                    pbContract.Image = Properties.Resources.CloseWindow;
                }
                TuningKnobsEnabledState(true);
                pbExpand.Enabled = pbContract.Enabled = true;
                pbExpand.Image = Properties.Resources.Expand;
                lblTPSelectOverlay.Visible = lblAPSelectOverlay.Visible = false;
                // Pumps pending UI messages so the re-enabled controls and hidden overlays repaint
                // before the tune is generated and sent.
                Application.DoEvents();
                zgPlot.Enabled = true;
                SetPlotWindowColors(Color.Black, Color.White, Color.Black, Color.Yellow);
                SetUIFields_TuningParamsControls();
                SetUIFields_AdvancedParamsControls();

                // The target name comes from the tunemaster data, not from the combo box. It is
                // stored as the current tune for this GSB location before it is sent.
                string targetName = Tunemaster.Axis[axisIndex].TargetNames.Trg_name[tuneIndex].target_name;
                _listOfCurrentTunes[currGsbLocIndex] = targetName;
                Generate_And_Send_Tune(axisIndex, tuneIndex, 1, "", targetName);
                if (ProgramName == ProgramType.DEVELOPMENT)
                {
                    UpdateBodePlot(axisIndex, tuneIndex);
                }
            }
            else
            {
                // With tune "Characterization" and plot name "Bode", the message reads "There is
                // no Characterization tune found!" followed by "Bode cannot continue." on a second
                // line.
                _returnMessage = string.Format("There is no {0} tune found!\n{1} cannot continue.", _tuneToSendDown, plotSettings.plotName);
                NotifyError("Tune not found", _returnMessage, this.Location, this.Size);
                RestoreOriginalCommandChannels(listOfOriginalCmdChans);

                return false;
            }

            // Only the default branch reads the probe values, scales, offsets, trigger mode and
            // sample count from plotSettings. Each named plot type uses its own probe call,
            // trigger 0x02 and a fixed sample count: 10000 for Bode, 64000 for friction, 20000 for
            // the others.
            switch (pt)
            {
                case PlotType.BodePlot:
                    record(rowIndex++, "Probes - Set Probes");
                    BELVOLIO.EI.setBodeProbes( currGsbLoc, 0, 0);
                    record(rowIndex++, "Probes - Set Probe Trigger to Command Flag, nSamples 10000");
                    BELVOLIO.EI.ProbeMonitor_SetProbeDataTrigger(0x02, 10000);
                    break;

                case PlotType.FrictionWavePlot:
                    record(rowIndex++, "Probes - Set Probes to MOTOR_POSITION, MOTOR_DISTURBANCE, Scale 1, Offset 0");
                    BELVOLIO.EI.setFrictionProbes(currGsbLoc, 0);
                    record(rowIndex++, "Probes - Set Probe Trigger to Command Flag, nSamples 64000");
                    BELVOLIO.EI.ProbeMonitor_SetProbeDataTrigger(0x02, 64000);
                    break;

                case PlotType.SquareWaveFullPlot:                    
                    record(rowIndex++, "Main - Set Probe1 to MOTOR_CURRENT, Scale 100, Offset 0; Probe2 MOTOR_LOAD, 0.2, 0");
                    BELVOLIO.EI.setSquareWaveProbes(currGsbLoc, 0);
                    record(rowIndex++, "Main - Set Probe Trigger to Command Flag, nSamples 20000");
                    BELVOLIO.EI.ProbeMonitor_SetProbeDataTrigger(0x02, 20000);
                    break;

                case PlotType.SquareWavePlot:
                    record(rowIndex++, "Main - Set Probe1 to MOTOR_CURRENT, Scale 100, Offset 0; Probe2 MOTOR_LOAD, 0.2, 0");
                    BELVOLIO.EI.setSquareWaveProbes(currGsbLoc, 0);
                    record(rowIndex++, "Main - Set Probe Trigger to Command Flag, nSamples 20000");
                    BELVOLIO.EI.ProbeMonitor_SetProbeDataTrigger( 0x02, 20000);
                    break;

                case PlotType.StepResponsePlot:
                    record(rowIndex++, "Probes - Set Probe1 to MOTOR_POSITION, Scale 0.175, Offset 0; Probe2 MOTOR_POSITION_ERROR, 0.0001, 0");
                    BELVOLIO.EI.setStepResponseProbes(currGsbLoc, 0);
                    record(rowIndex++, "Probes - Set Probe Trigger to Command Flag, nSamples 20000");
                    BELVOLIO.EI.ProbeMonitor_SetProbeDataTrigger(0x02, 20000);
                    break;

                // default dealing with Customized Plot
                default:
                    // Enum.GetName returns null for a probe value that has no TEST_POINT member,
                    // and string.Format prints null as empty text, so the log line still builds.
                    record(rowIndex++, string.Format("Probes - Set Probes 1 to {0}, Scale {1}, {2}; Probe 2 {3}, {4}, {5}", Enum.GetName(typeof(TEST_POINT), plotSettings.probe_1_Value), plotSettings.probe_1_scale, plotSettings.probe_1_offset, Enum.GetName(typeof(TEST_POINT), plotSettings.probe_2_Value), plotSettings.probe_2_scale, plotSettings.probe_2_offset));
                    BELVOLIO.EI.setCustomizedPlotProbes(targetGsbLocation, 0,
                        plotSettings.probe_1_Value, plotSettings.probe_1_scale, plotSettings.probe_1_offset,
                        plotSettings.probe_2_Value, plotSettings.probe_2_scale, plotSettings.probe_2_offset);
                    record(rowIndex++, string.Format("Probes - Set Probe Trigger to {0}, and {1} samples", plotSettings.triggerMode, plotSettings.nSamples));
                    BELVOLIO.EI.ProbeMonitor_SetProbeDataTrigger((UInt32)plotSettings.triggerMode, plotSettings.nSamples);
                    break;
            }



            record(rowIndex++, string.Format("Main - Open vScope for {0} (GsbLoc {1})", plotSettings.plotName, targetGsbLocation));
            string plotText = string.Format("{0} (GsbLoc {1})", plotSettings.plotName, targetGsbLocation);
            VScope2Form vsf = new VScope2Form(plotText, Properties.Resources.CustomizedPlotIcon, 900, 700, 50);
            vsf.Show();
            // Both vScope channels come from the settings; the friction plot passes 5 and 0, the
            // other fixed plots 1 and 2.
            this.SetvScopeProbeChannels(vsf, plotSettings.vScopeProbeChan1);
            this.SetvScopeProbeChannels(vsf, plotSettings.vScopeProbeChan2);

            record(rowIndex++, string.Format("FuncGen - Invoke [Stop] button, {0}, Delay {1}, xScaling {2}, xOffset {3}, yScaling {4}, yOffset {5}",
                                 plotSettings.repeat ? "turn on Repeat" : "No Repeat", plotSettings.delay, plotSettings.xScaling, plotSettings.xOffset, plotSettings.yScaling, plotSettings.yOffset));
            // The function generator is stopped before its options change, so the new repeat,
            // delay, scaling and offset values apply to the next run.
            fg.tsBtnStopClick();
            fg.ckbxAutoRepeat.Checked = plotSettings.repeat;
            fg.ckbxDelay.Checked = plotSettings.repeat;
            fg.nudDelay.Value = plotSettings.delay;
            // NumericUpDown.Value throws ArgumentOutOfRangeException when the converted value is
            // outside the control's Minimum and Maximum, so the settings must stay within those
            // ranges.
            fg.nudXScale.Value = (decimal)plotSettings.xScaling;
            fg.nudXOffset.Value = (decimal)plotSettings.xOffset;
            fg.nudYScale.Value = (decimal)plotSettings.yScaling;
            fg.nudYOffset.Value = (decimal)plotSettings.yOffset;

            record(rowIndex++, "FuncGen - Load GCX file \"" + plotSettings.gcxFilename + "\"");
            fg.GCXfilename = plotSettings.gcxFilename;

            // The loop keeps asking until the file exists. "Locate File" opens a folder picker and
            // the check is repeated; a Cancel result closes the function generator and ends the
            // plot with false.
            if (!fg.isFileExists(plotSettings.gcxFilename))
            {
                do
                {
                    _returnMessage = string.Format("GCX file for {1} \"{0}\" not found", plotSettings.gcxFilename, plotSettings.plotName);
                    Notification n = new Notification("File not found", _returnMessage, 0, Notification.BitmapType.Error, fg.Location, fg.Size, "Locate File", "Abort " + plotSettings.plotName);
                    DialogResult dr = n.ShowDialog();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here after its result is read.
                    n.Dispose();
                    if (dr == DialogResult.Cancel)
                    {
                        fg.Close();
                        return false;
                    }
                    fg.FolderPicker(plotSettings.gcxFilename);

                }  while (!fg.isFileExists(plotSettings.gcxFilename));
            }
            
            // The settings load only after the file is known to exist; the loop above either
            // leaves with the file found or returns.
            fg.LoadSettingsFromFile();

            Cursor.Current = Cursors.Default;

            // Starting the function generator drives the command that the probe trigger waits for,
            // so the data loop below can see curves.
            fg.tsBtnRunClick();

            int i = 0;
            int NumOfCurvesRecieved = 0;

            // The loop keeps waiting while no data is ready or fewer curves have arrived than the
            // plot shows (one for the friction plot's XY curve, else two), and pumps UI messages
            // on each pass. Each pass sleeps 10 ms, so a limit of 500 would wait about 5 s.
            for (; ((!vsf.scopeControl1.HasDataToExport(out NumOfCurvesRecieved)) || (NumOfCurvesRecieved < ((pt == PlotType.FrictionWavePlot) ? 1 : 2))) && (i < waitTimeBetnDataCollection); i++)
            {
                Thread.Sleep(10);
                Application.DoEvents();
            }

            // A timeout returns false without exporting; a batch run still closes the windows
            // and restores the tune and command channels.
            if (i == waitTimeBetnDataCollection)
            {
                // On a batch timeout the scope is closed and disposed, the function generator is
                // stopped and hidden, and the tune and channels are put back, so the next plot in
                // the batch starts from the original state.
                if (isBatchRun)
                {
                    vsf.Close();
                    fg.tsBtnStopClick();
                    vsf.Dispose();
                    fg.Hide();
                    ((ComboBox)cbAPTarget).SelectedItem = _originalTune;
                    RestoreOriginalCommandChannels(listOfOriginalCmdChans);
                }
                return false;
            }

            // Export runs while the scope still holds the data, which is why it comes before Close
            // and Dispose.
            if (isBatchRun)
            {

                bool isBatchModeOn = true;
                vsf.tsBtnExportClick(vsf, isBatchModeOn);

                vsf.Close();

                fg.tsBtnStopClick();
                vsf.Dispose();
                fg.Hide();

                BELVOLIO.Bridge_status_t br_status = new BELVOLIO.Bridge_status_t();

                _returnMessage = string.Empty;

                // OutFifoCount is primed to uint.MaxValue so the drain loop's condition holds on
                // its first check and the bridge status is read at least once, given a positive
                // limit.
                br_status.OutFifoCount = uint.MaxValue;

                // Polls every 10 ms until the bridge output FIFO reports empty or
                // waitTimeBetnDataCollection passes have run; either way the restore follows.
                for (i = 0; (br_status.OutFifoCount > 0) && (i < waitTimeBetnDataCollection); i++)
                {
                    Thread.Sleep(10);
                    BELVOLIO.EI.SPK_GetBridgeStatus(ref br_status);
                }

                ((ComboBox)cbAPTarget).SelectedItem = _originalTune;

                RestoreOriginalCommandChannels(listOfOriginalCmdChans);
            }

            return true;

            
        }

        /// <summary>
        /// Waits in two bounded phases of up to waitTimeBetnDataCollection polls, 10 ms apart. The
        /// first phase waits for the bridge input and output FIFO counts to reach zero, the second
        /// for the probe monitor buffer to empty. With a limit of 500 each phase can take about 5
        /// s, so the whole wait is about 10 s at most. A phase that times out simply ends.
        /// </summary>
        private void WaitForClearFIFOBuffers()
        {
                BELVOLIO.Bridge_status_t br_status = new BELVOLIO.Bridge_status_t();
                // Only OutFifoCount is primed to uint.MaxValue, so the first check passes and the
                // real status is read before the loop can end.
                br_status.OutFifoCount = uint.MaxValue;

                for (Int32 i = 0; ((br_status.InFifoCount > 0) || (br_status.OutFifoCount > 0)) && (i < waitTimeBetnDataCollection); i++)
                {
                    Thread.Sleep(10);
                    BELVOLIO.EI.SPK_GetBridgeStatus(ref br_status);
                }

                Int32 n = 0;
                Int32 j = 0;

                // The sample count is read once before the loop, so an already empty buffer skips
                // the wait entirely.
                BELVOLIO.EI.ProbeMonitor_SamplesInBuffer(ref n);
                


                for (; (n > 0) && (j < waitTimeBetnDataCollection); j++)
                {
                    Thread.Sleep(10);
                    BELVOLIO.EI.ProbeMonitor_SamplesInBuffer(ref n);
                }
            

        }

        /// <summary>
        /// Polls every wait_interval ms, pumping UI messages, for at most max_iterations passes. It
        /// succeeds only when the scope has exportable data, the curve count equals expectedCurves
        /// exactly, and at least requiredAverage averages have been taken. For example, with
        /// requiredAverage 5 and expectedCurves 2, a scope holding two curves after four averages
        /// keeps the loop going. The ref parameter lets callers pass the shared vsf field.
        /// </summary>
        private bool WaitForDataCollection(ref VScope2Form vsf, Int32 requiredAverage, Int32 expectedCurves)
        {
            bool isDataGood = false;
            Int32 receivingCurves = 0;
            for (Int32 i = 0; i < max_iterations; i++)
            {
                Thread.Sleep(wait_interval);
                Application.DoEvents();
                if (vsf.scopeControl1.HasDataToExport(out receivingCurves) && (receivingCurves == expectedCurves) && (vsf.NAvergagesPerformed >= requiredAverage))
                {
                    isDataGood = true;
                    break;
                }

            }
            return isDataGood;
        }

        /// <summary>
        /// Before two reset passes it sleeps for max_iterations milliseconds. Each pass pumps
        /// messages, sleeps waitTimeBetnDataCollection ms, clears the scope's linear average and
        /// refreshes the channel UI, so averaging starts from data taken after the function
        /// generator began running.
        /// </summary>
        private void ResetVScopeGraphs(ref VScope2Form vsf)
        {
            Thread.Sleep(max_iterations);
            for (Int32 i = 0; i < 2; i++)
            {
                Application.DoEvents();
                Thread.Sleep(waitTimeBetnDataCollection);
                vsf.ResetLinearAverage();
                vsf.scopeControl1.UpdateUIToReflectChannels();

            }

        }

        #region VScope Plots

        /// <summary>
        /// The "0" tune selects the zeroth slot tune. Because StepResponsePlot is passed,
        /// PlotterTest takes probes from setStepResponseProbes with 20000 samples, and the probe
        /// fields set here are not read by it.
        /// </summary>
        private bool newStepResponsePlot(UInt32 gsb_location, bool isBatchRun)
        {
            PLOT_SETTINGS ps = new PLOT_SETTINGS();
            ps.gcxFilename = "StepResponse.gcx";
            ps.tuneToSendDown = "0";
            ps.delay = 1000;
            ps.xScaling = 1;
            ps.xOffset = 0;
            ps.yScaling = 1;
            ps.yOffset = 0;
            ps.probe_1_Value = 0xC0003;
            ps.probe_1_scale = 0.175f;
            ps.probe_1_offset = 0;
            ps.probe_2_Value = 0xC0010;
            ps.probe_2_scale = 0.0001f;
            ps.probe_2_offset = 0;
            ps.triggerMode = 0x02;
            ps.nSamples = 20000;
            ps.vScopeProbeChan1 = 1;
            ps.vScopeProbeChan2 = 2;
            return PlotterTest(gsb_location, PlotType.StepResponsePlot, ps, isBatchRun);
        }

        /// <summary>
        /// Uses the zeroth slot tune and SquareWave.gcx; the SquareWavePlot branch of PlotterTest
        /// sets the probes and 20000 samples.
        /// </summary>
        private bool newSquareWavePlot(UInt32 gsb_location, bool isBatchRun)
        {
            PLOT_SETTINGS ps = new PLOT_SETTINGS();
            ps.gcxFilename = "SquareWave.gcx";
            ps.tuneToSendDown = "0";
            ps.delay = 1000;
            ps.xScaling = 1;
            ps.xOffset = 0;
            ps.yScaling = 1;
            ps.yOffset = 0;
            ps.probe_1_Value = 0xC0000;
            ps.probe_1_scale = 100;
            ps.probe_1_offset = 0;
            ps.probe_2_Value = 0xC000F;
            ps.probe_2_scale = 0.2f;
            ps.probe_2_offset = 0;
            ps.triggerMode = 0x02;
            ps.nSamples = 20000;
            ps.vScopeProbeChan1 = 1;
            ps.vScopeProbeChan2 = 2;
            return PlotterTest(gsb_location, PlotType.SquareWavePlot, ps, isBatchRun);
        }

        /// <summary>
        /// Only the friction plot uses vScope channels 5 and 0 and waits for a single curve in
        /// PlotterTest, where the other plots need two.
        /// </summary>
        private bool newFrictionPlot(UInt32 gsb_location, bool isBatchRun)
        {
            PLOT_SETTINGS ps = new PLOT_SETTINGS();
            ps.gcxFilename = "FrictionPlot.gcx";
            ps.tuneToSendDown = "0";
            ps.delay = 1000;
            ps.xScaling = 1;
            ps.xOffset = 0;
            ps.yScaling = 1;
            ps.yOffset = 0;
            ps.probe_1_Value = 0xC0003;
            ps.probe_1_scale = 1;
            ps.probe_1_offset = 0;
            ps.probe_2_Value = 0xC0002;
            ps.probe_2_scale = 1;
            ps.probe_2_offset = 0;
            ps.triggerMode = 0x02;
            ps.nSamples = 64000;
            ps.vScopeProbeChan1 = 5;
            ps.vScopeProbeChan2 = 0;
            return PlotterTest(gsb_location, PlotType.FrictionWavePlot, ps, isBatchRun);
        }

        /// <summary>
        /// The Bode plot sends the tune named "Characterization" and passes BodePlot, so the
        /// Bode probes and 10000 samples apply.
        /// </summary>
        private bool newBodePlot(UInt32 gsb_location, bool isBatchRun)
        {
            // Unlike the other fixed plots, the tune is named explicitly, so PlotterTest fails
            // with a tune-not-found message when the axis has no target of that name.
            PLOT_SETTINGS ps = new PLOT_SETTINGS();
            ps.gcxFilename = "Characterization.gcx";
            ps.tuneToSendDown = "Characterization";
            ps.delay = 1000;
            ps.xScaling = 1;
            ps.xOffset = 0;
            ps.yScaling = 1;
            ps.yOffset = 0;
            ps.probe_1_Value = 0xC0003;
            ps.probe_1_scale = 0.175f;
            ps.probe_1_offset = 0;
            ps.probe_2_Value = 0xC0010;
            ps.probe_2_scale = 0.0001f;
            ps.probe_2_offset = 0;
            ps.triggerMode = 0x02;
            ps.nSamples = 10000;
            ps.vScopeProbeChan1 = 1;
            ps.vScopeProbeChan2 = 2;
            return PlotterTest(gsb_location, PlotType.BodePlot, ps, isBatchRun);
        }

        /// <summary>
        /// Because CustomizedPlot falls into PlotterTest's default branch, every probe, trigger and
        /// sample value comes from the caller's settings.
        /// </summary>
        private bool newCustomizedPlot(UInt32 gsb_location, PLOT_SETTINGS ps, bool isBatchRun)
        {
            return PlotterTest(gsb_location, PlotType.CustomizedPlot, ps, isBatchRun); 
        }

        /// <summary>
        /// Runs the square wave sequence inline rather than through PlotterTest, writing to the
        /// shared vsf field and the step counter. It ends early on a failed SMC login, a missing
        /// zeroth slot tune or a failed tune change. In batch mode it waits for 5 averages of 2
        /// curves, then exports, stops the function generator, and restores both the command
        /// channels and the original tune.
        /// </summary>
        private void SquareWavePlot(bool isBatchRun)
        {
            string _returnMessage = string.Empty;
            string _output = string.Empty;
            step = 1;

            // Over TCP the SMC login must succeed before any tune or probe work; a failed login is
            // recorded and ends the plot.
            if (isUseTcpToSmc)
            {
                if (BELVOLIO.EI.SPK_LoginSMC() != TM2ENGINE_RC.SUCCESS)
                {
                    _output = string.Format("ERROR -- Failed login to SMC.");
                    record(step, _output);
                    return;
                }
            }

            Cursor.Current = Cursors.WaitCursor;
            plotLoadTunemaster();

            string originalTuneName = FindZerothSlotTune();
            if (originalTuneName == string.Empty)
            {
                _returnMessage = "There is no tune found at the zeroth slot!\nSquare Wave Plot cannot continue.";
                NotifyError("Tune not found", _returnMessage, this.Location, this.Size);
                this.Cursor = Cursors.Default;
                return;
            }

            string _originalTune;

            // plotSetTune passes back the tune that was selected before, and the batch branch
            // later switches back to it.
            if (!plotSetTune(originalTuneName, out _originalTune))
            {
                _output = string.Format("Failed to set target to Characterization at GSB {0} in Bode plot.", currGsbLoc);
                record(step, _output);
                return;
            }

            record(step++, "Main - Set Command Channel");
            List<UInt32> originalCmdChannels = GetOriginalCommandChannels();
            // The saved list is a copy, so listOfOriginalCmdChans and originalCmdChannels are
            // separate lists; the local one is later joined into the completion message.
            listOfOriginalCmdChans = new List<UInt32>(originalCmdChannels);
            UInt32 existingChannel = GetFirstNonZeroChannel();

            ChangeAllCommandChannels(existingChannel);

            record(step, "Main - Set Probe1 to MOTOR_CURRENT, Scale 100, Offset 0; Probe2 MOTOR_LOAD, 0.2, 0");
            BELVOLIO.EI.setSquareWaveProbes(currGsbLoc, 0);

            record(step, "Main - Set Probe Trigger to Command Flag, nSamples 20000");
            BELVOLIO.EI.ProbeMonitor_SetProbeDataTrigger(0x02, 20000);

            record(step, "Main - Open vScope for Square Wave Plot");
            vsf = new VScope2Form("Square Wave Plot", Properties.Resources.SquareWavePlotIcon, 900, 700, 50);
            vsf.Show();

            _output = "vScope - Activate \"CH 1\" and \"CH 2\"";
            vsf.scopeControl1.scopeControlPanel1.ChannelControl1.activateChannel(true);
            vsf.scopeControl1.scopeControlPanel1.ChannelControl2.activateChannel(true);
            // Pre-fit ranges are set separately for channel index 0 and channel index 1, with the
            // same limits for both.
            vsf.scopeControl1.CalcBestPreFitForAllChannels(0, -0.2, 0.3, 0.2, ScopeControl.AXIS_EFFECTED.X_AND_Y, 0);
            vsf.scopeControl1.CalcBestPreFitForAllChannels(0, -0.2, 0.3, 0.2, ScopeControl.AXIS_EFFECTED.X_AND_Y, 1);
            _output = "vScope - Invoke [Reset] and hit [Scale All]";
            record(step, _output);

            record(step, "Main - Open Function Generator");
            btnFuncGenClick();

            record(step, "FuncGen - Invoke [Stop] button, turn on Repeat, Delay 1000, Scales 1, Offsets 0");
            fg.tsBtnStopClick();
            Application.DoEvents();
            fg.ckbxAutoRepeat.Checked = true;
            fg.ckbxDelay.Checked = true;
            fg.nudDelay.Value = 1000;

            // The chained assignments set both scales to 1 and both offsets to 0.
            fg.nudXScale.Value = fg.nudYScale.Value = 1;
            fg.nudXOffset.Value = fg.nudYOffset.Value = 0;

            // Waits for the bridge FIFOs and probe buffer to empty before the GCX file is loaded
            // and run, so leftover samples do not mix into the new curves.
            WaitForClearFIFOBuffers();

            record(step, "FuncGen - Load GCX file \"SquareWave.gcx\"");
            string SquareWaveGCXFile = dirGcxFiles + "SquareWave.gcx";
            fg.GCXfilename = SquareWaveGCXFile;
            if (!fg.isFileExists("SquareWave.gcx"))
            {
                locatePlotFile("SquareWave.gcx", PlotType.SquareWavePlot);
            }
            // The step counter is 2 after the command-channel step, so this branch runs only if a
            // call since then set it back to 1; it closes the scope and returns before the GCX
            // settings load.
            if (step == 1)
            {
                vsf.Close();
                return;
            }
            fg.LoadSettingsFromFile();

            Cursor.Current = Cursors.Default;
            record(step, "FuncGen - Invoke [Run] button");
            fg.tsBtnRunClick();
            Application.DoEvents();

            // The next step is to stop FuncGen when either 5 averages is collected or
            // some reasonable time passed.  This is to avoid running FunvGen infinitely.

            record(step++, "vScope - Invoke [Reset] and hit [Scale All]");
            // The scope's averages are reset only after the run has started, so the five averages
            // counted below come from this run.
            ResetVScopeGraphs(ref vsf);

            if (isBatchRun)
            {
                // Two curves and five averages are required. On failure only the scope is closed
                // and the log records "Failed".
                if (WaitForDataCollection(ref vsf, 5, 2))
                {
                    // Best fit rescales both axes to the collected data before export, replacing
                    // the fixed pre-fit ranges set when the scope opened.
                    vsf.scopeControl1.CalcBestFitForAllChannels(ScopeControl.AXIS_EFFECTED.X_AND_Y);
                    _output = "Complete";
                    bool isBatchModeOn = true;
                    vsf.tsBtnExportClick(vsf, isBatchModeOn);
                    vsf.Close();
                    _output += "\n   Vscope closed";
                    fg.tsBtnStopClick();
                    Application.DoEvents();
                    _output += "\n   Function Generator stopped";
                    RestoreOriginalCommandChannels(listOfOriginalCmdChans);
                    _output += "\n   Command Channels restored to ";
                    _output += String.Join(", ", originalCmdChannels);

                    string _originalTuneForRestore = string.Empty;

                    // Switching back to the saved tune also passes back the tune being replaced.
                    // That lets the log read, for example, "Target changed from X to Y".
                    if (!plotSetTune(_originalTune, out _originalTuneForRestore))
                    {
                        _output += string.Format("\n   Failed to set target to {1} at GSB {0} in Square Wave plot.", currGsbLoc, _originalTune);
                    }
                    else
                    {

                        _output += string.Format("\n   Target changed from {0} to {1}", _originalTuneForRestore, _originalTune);
                    }
                }
                else
                {
                    _output = "Failed";
                    vsf.Close();
                }
            }         

            record(step++, _output);
            tsslMsg.Text = BaseForm.READY;

        }

        /// <summary>
        /// Follows the same inline sequence as SquareWavePlot, with step response probes and
        /// pre-fit ranges of 0.03 and 0.0002. Here the GCX file is loaded before the function
        /// generator is stopped and given its repeat, delay, scale and offset values.
        /// </summary>
        private void StepResponsePlot(bool isBatchRun)
        {
            string _output = string.Empty;
            step = 1;

            if (isUseTcpToSmc)
            {
                if (BELVOLIO.EI.SPK_LoginSMC() != TM2ENGINE_RC.SUCCESS)
                {
                    _output = string.Format("ERROR -- Failed login to SMC.");
                    record(step, _output);
                    return;
                }
            }

            Cursor.Current = Cursors.WaitCursor;
            plotLoadTunemaster();

            string originalTuneName = FindZerothSlotTune();
            if (originalTuneName == string.Empty)
            {
                string _returnMessage = "There is no tune found at the zeroth slot!\nStep Response Plot cannot continue.";
                NotifyError("Tune not found", _returnMessage, this.Location, this.Size);
                this.Cursor = Cursors.Default;
                return;
            }

            string _originalTune = string.Empty;

            // When no tune can be set, the failure is recorded and the method returns before any
            // command channel is changed.
            if (!plotSetTune(originalTuneName, out _originalTune))
            {
                _output = string.Format("Failed to set target to {1} at GSB {0} in Step Response plot.", currGsbLoc, originalTuneName);
                record(step, _output);
                return;
            }

            record(step++, "Main - Set Command Channel");
            List<UInt32> originalCmdChannels = GetOriginalCommandChannels();
            listOfOriginalCmdChans = new List<UInt32>(originalCmdChannels);
            UInt32 existingChannel = GetFirstNonZeroChannel();
            ChangeAllCommandChannels(existingChannel);

            // The step counter moves on after each probe entry, so these log lines get their own
            // step numbers.
            _output = "Probes - Set Probe1 to MOTOR_POSITION, Scale 0.175, Offset 0; Probe2 MOTOR_POSITION_ERROR, 0.0001, 0";
            record(step++, _output);
            BELVOLIO.EI.setStepResponseProbes(currGsbLoc, 0);

            _output = "Probes - Set Probe Trigger to Command Flag, nSamples 20000";
            record(step++, _output);
            BELVOLIO.EI.ProbeMonitor_SetProbeDataTrigger(0x02, 20000);

            _output = "Main - Open vScope for Step Response Plot";
            record(step, _output);
            vsf = new VScope2Form("Step Response Plot", Properties.Resources.StepResponsePlotIcon, 900, 700, 50);
            vsf.Show();

            _output = "vScope - Activate \"CH 1\" and \"CH 2\"";
            vsf.scopeControl1.scopeControlPanel1.ChannelControl1.activateChannel(true);
            vsf.scopeControl1.scopeControlPanel1.ChannelControl2.activateChannel(true);

            _output = "vScope - Invoke [Reset] and hit [Scale All]";
            vsf.scopeControl1.CalcBestPreFitForAllChannels(0, -0.03, 0.3, 0.03, ScopeControl.AXIS_EFFECTED.X_AND_Y, 0);
            vsf.scopeControl1.CalcBestPreFitForAllChannels(0, -0.0002, 0.3, 0.0002, ScopeControl.AXIS_EFFECTED.X_AND_Y, 1);
            record(step, _output);

            record(step, "Main - Open Function Generator");
            btnFuncGenClick();

            record(step, "FuncGen - Load GCX file \"StepResponse.gcx\"");
            string StepResponseGCXFile = dirGcxFiles + "StepResponse.gcx";
            fg.GCXfilename = StepResponseGCXFile;
            if (!fg.isFileExists("StepResponse.gcx"))
            {
                locatePlotFile("StepResponse.gcx", PlotType.StepResponsePlot);
            }
            // The step counter is past 1 after the probe steps, so this branch runs only if a call
            // since then set it back to 1. It closes the scope and returns before the GCX settings
            // load.
            if (step == 1)
            {
                vsf.Close();
                return;
            }
            fg.LoadSettingsFromFile();

            Cursor.Current = Cursors.Default;
            record(step, "FuncGen - Invoke [Stop] button, turn on Repeat, Delay 1000, Scales 1, Offsets 0");
            fg.tsBtnStopClick();
            fg.ckbxAutoRepeat.Checked = true;
            fg.ckbxDelay.Checked = true;
            fg.nudDelay.Value = 1000;
            fg.nudXScale.Value = fg.nudYScale.Value = 1;
            fg.nudXOffset.Value = fg.nudYOffset.Value = 0;

            // The FIFO wait comes after the settings load and before Run, so the new run starts
            // with empty buffers.
            WaitForClearFIFOBuffers();

            record(step, "FuncGen - Invoke [Run] button");
            fg.tsBtnRunClick();

            // The next step is to stop FuncGen when either 5 averages is collected or
            // some reasonable time passed.  This is to avoid running FunvGen infinitely.

            ResetVScopeGraphs(ref vsf);

            if (isBatchRun)
            {
                // Like the square wave plot, success needs exactly two curves and at least five
                // averages within the polling limit.
                if (WaitForDataCollection(ref vsf, 5, 2))
                {
                    vsf.scopeControl1.CalcBestFitForAllChannels(ScopeControl.AXIS_EFFECTED.X_AND_Y);
                    _output = "Complete";
                    bool isBatchModeOn = true;
                    vsf.tsBtnExportClick(vsf, isBatchModeOn);
                    vsf.Close();

                }
                else
                {
                    _output = "Failed";
                    vsf.Close();
                }
            }

            record(step, _output);
            tsslMsg.Text = BaseForm.READY;

            

        }

        /// <summary>
        /// Steps through a numbered sequence from 1 to TOTAL_TEST_PLOT_STEPS using the shared step
        /// counter. It loads the tunemaster file if needed, sets the command channels, and opens
        /// the function generator, probe setup and a vScope window. Any step number without its own
        /// case only logs an unknown step.
        /// </summary>
        private void TestPlot(bool isBatchRun)
        {

            string _output = string.Empty;
            step = 1;

            while (step <= TOTAL_TEST_PLOT_STEPS)
            {

                switch (step)
                {
                    case 1:
                        Cursor.Current = Cursors.WaitCursor;

                        // Loading TuneMaster if neccessary
                        if (!IsFileLoaded)
                        {
                            _output = "Main - Load the current TuneMaster file";
                            record(step, _output);
                            // The file loads only when none is loaded yet; otherwise the expand
                            // button is just re-enabled.
                            LoadOrOpenFile("Load");
                        }
                        else
                        {
                            _output = "Main - TuneMaster file already loaded";
                            record(step, _output);
                            pbExpand.Enabled = true;
                        }
                        break;

                    case 2:
                        // Setting command channels
                        _output = "Main - Set Command Channel";
                        record(step, _output);
                        listOfOriginalCmdChans = GetOriginalCommandChannels();
                        UInt32 existingChannel = GetFirstNonZeroChannel();
                        ChangeAllCommandChannels(existingChannel);
                        break;

                    case 3:
                        // Open FuncGen
                        _output = "Main - Open Function Generator";
                        record(step, _output);
                        btnFuncGenClick();
                        break;

                    case 4:
                        // Open Probe Setup
                        _output = "Main - Open Probe Setup";
                        record(step, _output);
                        btnProbeSetupClick();
                        break;

                    case 5:
                        // Open vScope
                        Int32 plotNumber = GetNumberOfCustomizedPlotsForCurrentGsbLoc() + 1;
                        _output = "Main - Open vScope for Test Plot " + plotNumber.ToString();
                        record(step, _output);
                        vsf = new VScope2Form("Test Plot " + plotNumber.ToString(), Properties.Resources.CustomizedPlotIcon, 800, 600, 50);
                        vsf.Show();
                        break;

                    case 6:
                        // Data collected and curves exported to csv.
                        _output = "Complete";

                        // Export happens only in batch mode; interactively the scope stays open
                        // with whatever data it holds.
                        if (isBatchRun)
                        {
                            bool isBatchModeOn = true;
                            vsf.tsBtnExportClick(vsf, isBatchModeOn);
                            vsf.Close();
                        }

                        record(step, _output);
                        tsslMsg.Text = BaseForm.READY;
                        break;

                    default:
                        // Normally, it would never get here.
                        record(step, "In default: Unknown step");
                        break;

                }

                step++;
            }

        }
        #endregion

        #endregion
    }
}
