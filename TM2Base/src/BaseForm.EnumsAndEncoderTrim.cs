/*
 * Declares BaseForm's shared enums and static state, and drives the encoder trim sequence. Most
 * fields are static, so the flags, file paths, axis lists and Tunemaster record are shared by
 * every BaseForm instance and by any code that reads them. TrimEncoder runs a numbered step
 * machine, one case per step, that records each step as it goes. It parks the axis, redirects
 * command channels, sends the "Reset" tune and encoder PD data, and loads and runs the function
 * generator. It then sets probes and trigger, configures a vScope XY plot and locks the
 * PositionDetector controls. LockUnlockOtherPDControls is the helper that step 13 uses to leave
 * only the LED and trimmed-encoder fields editable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using BELVOLIO;
using TM2Common;
using TM2CustomControls;
using GradientPanelControl;
using TM2SharedClasses;
using VScope;


namespace TM2Base
{
    public partial class BaseForm : Form
    {
        #region CONSTANTS, VARs, bits, and enums
        /// <summary>
        /// TestPlot has no explicit value, so it takes the next integer after CustomizedPlot, which
        /// is 7.
        /// </summary>
        public enum AutoType : int
        {
            /// <summary>
            /// Trims Encoder
            /// </summary>
            TrimEncoder = 0,
            /// <summary>
            /// Auto Characterization
            /// </summary>
            AutoCharacterize = 1,
            /// <summary>
            /// Bode Plotting
            /// </summary>
            BodePlot = 2,
            /// <summary>
            /// Friction Plot
            /// </summary>
            FrictionPlot = 3,
            /// <summary>
            /// StepResponse Plot
            /// </summary>
            StepResponsePlot = 4,
            /// <summary>
            /// SquareWave Plot
            /// </summary>
            SquareWavePlot = 5,
            /// <summary>
            /// Data Collection Plot
            /// </summary>
            CustomizedPlot =6,
            /// <summary>
            /// Single test plot
            /// </summary>
            TestPlot,
        }

        public enum FirmwareType : int
        {
            /// <summary>
            /// DSP
            /// </summary>
            DSP = 0,
            /// <summary>
            /// FPGA
            /// </summary>
            FPGA = 1,
            /// <summary>
            /// Nios
            /// </summary>
            Nios = 2,
            /// <summary>
            /// ALL
            /// </summary>
            ALL = 3
        }

        public enum ParametersType : int
        {
            /// <summary>
            /// TuningParam
            /// </summary>
            Tuning = 0,
            /// <summary>
            /// AdvParam
            /// </summary>
            Advanced = 1
        }

        public enum Theme : int
        {
            /// <summary>
            /// Windows_Classic theme
            /// </summary>
            Windows_Classic = 0,
            /// <summary>
            /// Windows_XP theme
            /// </summary>
            Windows_XP = 1
        }

        /// <summary>
        /// Only DEVELOPMENT is given a value, so PRODUCTION is 1, SUPPORT is 2 and SC500 is 3.
        /// TrimEncoder compares ProgramName with PRODUCTION to decide whether to switch to the
        /// Targets tab.
        /// </summary>
        public enum ProgramType : int
        {
            /// <summary>
            /// Development tool
            /// </summary>
            DEVELOPMENT = 0,
            /// <summary>
            /// SSR
            /// </summary>
            PRODUCTION,
            /// <summary>
            /// Manufacturing or Lab
            /// </summary>
            SUPPORT,
            /// <summary>
            /// pick and place
            /// </summary>
            SC500,
        }

        /// <summary>
        /// Starts at zero, which holds until some other code assigns it.
        /// </summary>
        public static uint hSyncDomain = 0;
        public static int iG = 0;  // just a counter
        public static int jG = 0;  // just a counter
        /// <summary>
        /// This pair describes the selected axis: currGsbLoc is the location value and
        /// currGsbLocIndex is its position in _listOfDetectedGsbLocs. TrimEncoder step 3 resets
        /// currGsbLoc from that list and then recomputes the index with GetGsbLocIndex, so the two
        /// stay consistent.
        /// </summary>
        public static uint currGsbLoc = 1;
        public static int currGsbLocIndex = 0;
        public static int currGsbLocIndexSaved = 0;
        /// <summary>
        /// Starts true, so code that reads it before any assignment treats the current axis as
        /// active.
        /// </summary>
        public static bool isOnCurrentAxis = true;

        public enum FlashTargetCountType
        {
            /// <summary>
            /// Set on currTargetFlashCount to choose between flashing one target and flashing all
            /// of them; the default is a single target.
            /// </summary>
            OneTarget = 0,
            AllTargets = 1
        }
        public static FlashTargetCountType currTargetFlashCount = FlashTargetCountType.OneTarget;
        #endregion

        #region gcx production files
        // Gcx files
        public static string Production_WorkingDir = Application.LocalUserAppDataPath + "\\Production";
        /// <summary>
        /// Path.GetTempPath returns a path ending in a separator, so appending "Reports" yields a
        /// Reports folder directly under the user's temp directory. Production_PlotsDir below is
        /// built the same way.
        /// </summary>
        public static string ProductionReports = Path.GetTempPath() + "Reports";
        public static string Production_PlotsDir = Path.GetTempPath() + "Plots";
        public static string Production_DomCfg = string.Empty;
        public static string Production_TuneMaster = string.Empty;
        public static string Production_Probe = string.Empty;
        /// <summary>
        /// Unlike the surrounding paths, this is a bare file name with no directory, so any
        /// relative use resolves against whatever directory is current at that time.
        /// </summary>
        public static string Production_Log = "Production.Log";
        public static string Production_DSP = string.Empty;
        public static string Production_NIOS = string.Empty;
        public static string Production_FPGA = string.Empty;
        public static string AdditionalLogFile = string.Empty;
        public static string SerialNum = string.Empty;
        #endregion

        public delegate void OperationModeEventHandler(bool isSuperUser);
        /// <summary>
        /// The field is private and starts null; it holds an OperationModeEventHandler, which takes
        /// a single bool telling whether the user is a super user.
        /// </summary>
        private static OperationModeEventHandler ac = null;

        /// <summary>
        /// These flags are static, so one plotting or trimming mode flag is visible to every form
        /// instance. isAutoCharactizationCompleted starts true while isAutoCharacterizing starts
        /// false, which describes the idle state before any run.
        /// </summary>
        public static bool isTrimmingEncoder = false;
        public static bool isAutoCharacterizing = false;
        public static bool isAutoCharactizationCompleted = true;
        public static bool isFrictionPlotting = false;
        public static bool isBodePlotting = false;
        public static bool isSquareWavePlotting = false;
        public static bool isStepResponsePlotting = false;
        public static bool isCustomizedPlotting = false;
        public static bool isBatchPlotting = false;
        public static bool isFromQualityTracking = false;

        public delegate void DBConnectEventHandler();

        /// <summary>
        /// Fixed at eight BODE_DATA slots when the class is first used.
        /// </summary>
        private static BELVOLIO.BODE_DATA[] FitBodeData = new BODE_DATA[8];

        private static ProgramType _programName = ProgramType.DEVELOPMENT;

        public static int _axisId = 0;

        public static int axisIndex = 0;
        public static int passed_all_checks = 0;

        public static int bufSize = 0;

        /// <summary>
        /// Starts with the low eight bits set.
        /// </summary>
        public static UInt32 do_mask = 0xff;

        public static BELVOLIO.Servo_params_type ServoParamsRecord = new BELVOLIO.Servo_params_type();
        public static BELVOLIO.TUNEMASTER Tunemaster = new BELVOLIO.TUNEMASTER();

        public static List<VScope2Form> listOfFitvScopes = new List<VScope2Form>();


        /// <summary>
        /// Private static holder for a MotorChangedEventHandler, which receives the
        /// CONFIG_SYSTEM_TYPE of the motor; it starts null.
        /// </summary>
        private static BaseForm.MotorChangedEventHandler ad = null;

        #region [ Motor ]

        public delegate void MotorChangedEventHandler(CONFIG_SYSTEM_TYPE Motor);

        #endregion

        #region variables & reporting

        public static Color COLOR_BG_ACTIVE = System.Drawing.SystemColors.ControlLightLight;
        public static Color COLOR_BG_INACTIVE = System.Drawing.SystemColors.ControlLight;

        public static string indent = string.Empty; // generated on the fly for each Controller

        public static string currTMfn = string.Empty;
        public static string currDomCfgfn = string.Empty;

        public static bool bFlashAllTargets = false;
        public static bool bFlashPD = false;
        public static bool bFlashTuneMasterFile = false;
        public static bool bFlashProbes = false;
        public static bool bFlashDomainConfig = false;
        public static bool bUpdateProbes = false;

        // fw files
        public static string dspFile = string.Empty;
        public static string niosFile = string.Empty;
        public static string fpgaFile = string.Empty;

        /// <summary>
        /// Kept apart from the public Tunemaster record, so it can hold an earlier copy separately
        /// from the working values.
        /// </summary>
        private static TUNEMASTER OriginalTunemaster = new TUNEMASTER();
        public static List<string> ListOfCovarianced = new List<string>();

        /// <summary>
        /// Starts false.
        /// </summary>
        private static bool _isFileLoaded = false;

        // Bode Plot WorkItem used by BaseForm and MotionProfile classes
        public static List<WorkItem> _listOfWorkItems = new List<WorkItem>();

        //  using List, the indices of the plot VScopes coincide with the scope position indices of BaseForm.cs
        //  e.g., listOfScopes[0] is the scope located at position 0 in BaseForm.cs
        public static List<VScope2Form> listOfPlotVScopes = new List<VScope2Form>();

        //  using List, the indices of the BitmapViewer coincide with the axis indices of Motion Profile Graph in BaseForm.cs
        public static List<BitmapViewer> listOfBitmapViewers = new List<BitmapViewer>();
        #endregion
        /// <summary>
        /// Values run from 0 to 5. The numbering differs from AutoType, where BodePlot is 2 and
        /// FrictionPlot is 3, so the two enums cannot be cast into each other by value.
        /// </summary>
        protected enum PlotType : int
        {
            BodePlot = 0,
            StepResponsePlot = 1,
            SquareWaveFullPlot = 2,
            SquareWavePlot = 3,
            FrictionWavePlot = 4,
            CustomizedPlot = 5
        }

        // for stability test reporting
        public enum FlashStatus : int
        {
            /// <summary>
            /// Values run 0 through 4, pairing each in-progress state with its finished state
            /// before Failed.
            /// </summary>
            Flashing = 0,
            Flashed = 1,
            Burning = 2,
            Burned = 3,
            Failed = 4
        }

        /// <summary>
        /// Tracks the stability test's state.
        /// </summary>
        public enum StabilityTestStates
        {
            /// <summary>
            /// stabilityTestState below starts at Idle.
            /// </summary>
            Idle,
            Running,
            Over
        };

        // estimator-related
        public static BELVOLIO.BODE_DATA bodeData = new BELVOLIO.BODE_DATA();
        /// <summary>
        /// Enum.GetValues returns the members sorted by their numeric value, not in declaration
        /// order. The result is cast to uint[], so the cast holds only when TF_TYPE's values fit
        /// that element type.
        /// </summary>
        public static uint[] TF_TYPEenumConsts = (uint[])Enum.GetValues(typeof(BELVOLIO.TF_TYPE));
        public static StabilityTestStates stabilityTestState = StabilityTestStates.Idle;
        /// <summary>
        /// TrimEncoder reads this list by the current axis position to get the Tunemaster.Axis
        /// index. For example, if entry 0 holds 2, the first detected location uses
        /// Tunemaster.Axis[2]. _listOfDetectedGsbLocs maps the same position back to a location
        /// value.
        /// </summary>
        public static List<int> _listOfReassignedIndex = new List<int>();
        public static List<int> _listOfDetectedGsbLocs = new List<int>();

        public static DeviceDescriptorStruct deviceInfo = new DeviceDescriptorStruct();

        /// <summary>
        /// Groups a name with two IP address strings, one for the PC and one for the SMC.
        /// </summary>
        private struct StructSMC
        {
            public string name;
            public string pcIp;
            public string smcIp;
        }

        /// <summary>
        /// Values are 0 to 3, with NO_CHANGE last.
        /// </summary>
        private enum SyncDomainsReported : int
        {
            ADDED = 0,
            LOST = 1,
            DEVICECHANGE = 2,
            NO_CHANGE = 3
        };


        private delegate double mathFunc(double v);

        /// <summary>
        /// Converts a magnitude ratio to decibels with 20 times log10. A value of 10 gives 20, a
        /// value of 1 gives 0 and a value of 0.5 gives about -6.02. Math.Log10 returns negative
        /// infinity for 0 and NaN for negative input, and those carry through the result.
        /// </summary>
        private static mathFunc ConvertToDecibels = (v) => { return 20 * Math.Log10(v); };

        /// <summary>
        /// Performs the trim as a sequence of cases. Each pass runs the case matching step, and the
        /// loop condition compares the old step with TOTAL_TRIM_STEPS before incrementing it. So
        /// cases run in order from 1, and the last to run is the one equal to TOTAL_TRIM_STEPS. A
        /// step that returns early ends the whole sequence.
        /// </summary>
        private void TrimEncoder()
        {

            string reportText = string.Empty;
            step = 1;
            // The SMC login runs only when isUseTcpToSmc is set. If it fails, the error is
            // recorded under step 1 and the method returns before any case runs, so nothing is
            // parked or changed.
            if (isUseTcpToSmc && BELVOLIO.EI.SPK_LoginSMC() != BELVOLIO.TM2ENGINE_RC.SUCCESS)
            {
                reportText = string.Format("ERROR -- Failed login to SMC.");
                record(step, reportText);
                return;
            }
            
            do
            {
                switch (step)
                {
                    case 1:
                        // pull the forms down
                        reportText = "Main - Close vScopes, FuncGen, ProbeSetup and \"Park\"";
                        record(step, reportText);
                        // The wait cursor set here stays on through the following steps until step
                        // 6 restores the default cursor after the GCX settings load.
                        Cursor.Current = Cursors.WaitCursor;
                        btnDoneTrimming.PerformClick();         // vScopes
                        BELVOLIO.EI.SPK_L2_Park();

                        // when trimming, we don't need to datalog the data
                        //      So, setting it to zero for Command Flag, PosCmd1 and nFrames of 2000
                        BELVOLIO.EI.ProbeMonitor_SetProbeDataTrigger(0, 2000);       // default
                        break;
                    case 2:
                        reportText = "Main - Change Command Channels";
                        record(step, reportText);

                        // Safety Precaution:
                        // save the original command channel for each gsbLoc and then restore it when done 
                        listOfOriginalCmdChans = GetOriginalCommandChannels();

                        // next, get the first non-zero channel for trim purposes
                        uint trimCmdChan = GetFirstNonZeroChannel();

                        // for each gSbLoc/axis,
                        //      change its command channel to that of the first non-zero channel
                        ChangeAllCommandChannels(trimCmdChan);
                        break;
                    case 3:
                        reportText = "Main - Bring up the \"Targets\" tab and Send \"Reset\" tune";
                        if (ProgramName == ProgramType.PRODUCTION)
                            reportText = "Main - Send \"Reset\" tune";
                        record(step, reportText);
                        if (ProgramName != ProgramType.PRODUCTION)
                        {
                            tabControlAdvParams.SelectedTab = tabTargets;
                        }
                        // Both overlay labels are hidden in a single chained assignment before the
                        // Reset tune is selected.
                        lblTPSelectOverlay.Visible = lblAPSelectOverlay.Visible = false;

                        // find the "Reset" tune
                        int iReset = 0;
                        bool foundResetTune = false;
                        // A linear search for an item whose text is exactly "Reset"; the match is
                        // case sensitive. iReset keeps the matching position and is later used
                        // both as the combo index and as the index into the axis's target names.
                        for (iReset = 0; iReset < cbAPTarget.Items.Count; iReset++)
                            if (cbAPTarget.Items[iReset].ToString() == "Reset")
                            {
                                foundResetTune = true;
                                break;
                            }
                        if (!foundResetTune)
                        {
                            string msg = "\"Reset\" tune not found.\n\n" + "\"Trim " + encoderBeingTrimmed.ToString() + "\" cannot continue.";
                            NotifyError("No Reset Tune", msg, Location, Size);
                            // Setting step to TOTAL_TRIM_STEPS before returning leaves the step
                            // counter at the completion value, but the "Complete" record is never
                            // written because the method returns immediately.
                            step = TOTAL_TRIM_STEPS; /* trimming cannot continue */
                            return;
                        }
                        // Maps the current axis position through _listOfReassignedIndex to the
                        // Tunemaster axis whose target names and tune are used below.
                        int i = _listOfReassignedIndex[currGsbLocIndex];
                        cbAPTarget.SelectedIndex = iReset;
                        cbAPTarget.SelectedText = cbAPTarget.Items[iReset].ToString();
                        // Both UI refreshes run after the combo box points at "Reset", so the
                        // tuning and advanced parameter controls show that tune before it is
                        // generated and sent.
                        SetUIFields_TuningParamsControls();     // send it over
                        SetUIFields_AdvancedParamsControls();
                        string tgtName = Tunemaster.Axis[i].TargetNames.Trg_name[iReset].target_name;
                        // The current tune for this axis is recorded under its detected position,
                        // not under the Tunemaster index i.
                        _listOfCurrentTunes[currGsbLocIndex] = tgtName;
                        Generate_And_Send_Tune(i, iReset, 1, "", tgtName);

                        // restore back to original
                        currGsbLoc = (uint)_listOfDetectedGsbLocs[currGsbLocIndex];
                        UpdateToolsMenuItemLabels();
                        currGsbLocIndex = GetGsbLocIndex(currGsbLoc);
                        break;
                    case 4:
                        // send encoder PD data
                        reportText = "Main - Send Encoder PD data";
                        BELVOLIO.SPK_RC rc1 = SendNewEncoderPDValues();
                        // The result text gets "Success" only for SPK_OPERATION_OK; any other
                        // return code is added to the text after "Failed: ".
                        reportText = (rc1 == BELVOLIO.SPK_RC.SPK_OPERATION_OK) ?
                                reportText + "Success" : reportText + "Failed: " + rc1.ToString();
                        record(step, reportText);
                        break;
                    case 5:
                        reportText = "Main - Open Function Generator";
                        record(step, reportText);
                        btnFuncGenClick();
                        break;
                    case 6:
                        reportText = "FuncGen - Load GCX file \"EncoderTrim.gcx\"";
                        record(step, reportText);
                        // The full path is the GCX directory joined with the trim file name, and
                        // it is set on the generator before the existence check.
                        string s = dirGcxFiles + GcxFileForEncoderTrim;
                        fg.GCXfilename = s;

                        // While the file is missing, the user can keep choosing "Locate File",
                        // which opens the folder picker and checks again. Cancel closes the
                        // generator, resets step to 1 and returns, which ends the trim.
                        if (!fg.isFileExists(GcxFileForEncoderTrim))
                        {
                            string msg;
                            Notification nf;
                            DialogResult yn;
                            do
                            {
                                msg = "GCX file for Encoder Trim \"EncoderTrim.gcx\" not found";
                                nf = new Notification("File not found", msg, 0,
                                    Notification.BitmapType.Error, fg.Location, fg.Size, "Locate File", "Abort Encoder Trim");
                                yn = nf.ShowDialog();
                                nf.Dispose();
                                if (yn == DialogResult.Cancel)
                                {
                                    fg.Close();
                                    step = 1;
                                    return;
                                }
                                fg.FolderPicker(GcxFileForEncoderTrim);

                            } while (!fg.isFileExists(GcxFileForEncoderTrim));
                        }
                        fg.LoadSettingsFromFile();      // load it
                        Cursor.Current = Cursors.Default;

                        break;
                    case 7:
                        reportText = "FuncGen - Invoke [Stop] button";
                        record(step, reportText);
                        // Stopping the generator after the settings load lets the probes be set in
                        // step 8 before step 9 starts the output again.
                        fg.tsBtnStopClick();            // get the funcgen thread off the wire
                        break;
                    case 8:
                        reportText = "Main - Set Probes";
                        record(step, reportText);
                        // The probes are set for the current gsb location, with the encoder under
                        // trim as the last argument.
                        BELVOLIO.EI.setEncoderProbes(currGsbLoc, 0, encoderBeingTrimmed);
                        break;
                    case 9:
                        reportText = "FuncGen - Invoke [Run] button";
                        record(step, reportText);
                        fg.tsBtnRunClick();             // output a commutated sin wave at 20 mA
                        break;
                    case 10:
                        reportText = "Main - Set Probe Trigger to Command Flag, nFrames 2000";
                        record(step, reportText);
                        BELVOLIO.EI.ProbeMonitor_SetProbeDataTrigger(2, 2000);
                        break;
                    case 11:
                        reportText = "Main - Open vScope";
                        record(step, reportText);
                        btnVscopeClick();
                        break;
                    case 12:
                        reportText = "vScope - Activate \"Math 1\" channel and set its selections to \"XY Plot\", ";
                        // Channel 4 is put into "XY Plot" mode; the returned index is kept in the
                        // indexOnList field.
                        vsf.scopeControl1.scopeControlPanel1.channelControlMath1.activateChannel(true);
                        indexOnList = vsf.scopeControl1.SetChannelSelectedItem(4, "XY Plot");

                        // also select CommandFlag and PositionPLL                        
                        int axisIdx = currGsbLocIndex < 0 ? 0 : currGsbLocIndex;
                        axisIdx = _listOfReassignedIndex[axisIdx];
                        string axName = Tunemaster.Axis[axisIdx].name;
                        //      a) find the "CommandFlag and PositionPLL"
                        string str = String.Empty;
                        List<string> listOfStringsToSearch = new List<string>();
                        // Every item whose text contains the axis name is listed as "CH n", with n
                        // one greater than its zero-based position. For example, matches at items
                        // 2 and 5 give "CH 3" and "CH 6". The first match becomes Math input A and
                        // the second becomes input B, and any further matches are ignored.
                        for (int iG = 0; iG < vsf.scopeControl1.scopeControlPanel1.ChannelControl1.Items.Count; iG++)
                        {
                            str = vsf.scopeControl1.scopeControlPanel1.ChannelControl1.Items[iG].ToString();
                            if (str.Contains(axName))
                            {
                                int nn = iG + 1;
                                listOfStringsToSearch.Add("CH " + nn.ToString());
                            }
                        }
                        //      b) populate them in the UI and XYplot Math channel
                        if (listOfStringsToSearch.Count > 0)
                        {
                            reportText = reportText + "\"" + listOfStringsToSearch[0] + "\"";
                            vsf.scopeControl1.scopeControlPanel1.channelControlMath1.comboBoxChannel_A.SelectedItem = listOfStringsToSearch[0];
                        }
                        if (listOfStringsToSearch.Count > 1)
                        {
                            reportText = reportText + ", and \"" + listOfStringsToSearch[1] + "\"";
                            vsf.scopeControl1.scopeControlPanel1.channelControlMath1.comboBoxChannel_B.SelectedItem = listOfStringsToSearch[1];
                        }
                        record(step, reportText);

                        // Runs only after both inputs are assigned, so the math channel takes up
                        // the final pair of selections together.
                        vsf.scopeControl1.scopeControlPanel1.channelControlMath1.CHselectionChangeCommitted();
                        break;
                    case 13:
                        reportText = "Main - Bring up the \"PositionDetector\" tab and lock other controls";
                        record(step, reportText);
                        tabControlAdvParams.SelectedTab = tabPositionDetector;
                        // Processes pending UI messages so the tab switch takes effect before the
                        // controls on it are locked.
                        Application.DoEvents();
                        isOtherPDControlsLocked = true;
                        LockUnlockOtherPDControls(isOtherPDControlsLocked);
                        // The unlock image and the coefficient calculation box are shown only once
                        // the other PD controls are locked.
                        pbLockUnlock.Image = TM2Base.Properties.Resources.Unlock;
                        pbLockUnlock.Visible = true;
                        pbCalcEncoderCoeffs.Visible = true;
                        break;
                    case 14:
                        reportText = "vScope - Set [Linear Avg] to 10000";
                        record(step, reportText);
                        // After Value is set, the scope is refreshed and its change routine is
                        // called directly with the new average count of 10000.
                        vsf.scopeControl1.tsNudN.Value = 10000;
                        vsf.scopeControl1.Refresh();
                        vsf.scopeControl1.tsNudN_Change();
                        break;
                    case 15:
                        reportText = "vScope - Invoke [Reset] and hit [Scale All]";
                        record(step, reportText);
                        // Runs after the averaging count is set, so the reset and scaling apply to
                        // the new averaging.
                        vsf.resetAndScaleBoth();
                        break;
                    case 16:
                        reportText = "Complete";
                        record(step, reportText);
                        // Only this final case sets the status strip back to READY; sequences that
                        // return early never reach it.
                        tsslMsg.Text = BaseForm.READY;
                        break;
                    default:
                        // Reached only if TOTAL_TRIM_STEPS is larger than the highest case number,
                        // and then the extra step is only recorded.
                        record(step, "In default: Unknown step");
                        break;
                }
            } while (step++ < TOTAL_TRIM_STEPS);
        }

        /// <summary>
        /// When locking, only direct children of gbEncoderPD are affected, so controls nested
        /// inside another container in the group are not changed.
        /// </summary>
        private void LockUnlockOtherPDControls(bool LockIt)
        {
            if (LockIt)
            {
                foreach (Control c in gbEncoderPD.Controls)
                {
                    // The type check uses exact equality, so subclasses of NumericUpDownEx or
                    // Label are not disabled.
                    if (c.GetType() == typeof(NumericUpDownEx) ||
                        c.GetType() == typeof(Label))
                        c.Enabled = false;
                }

                // These LED controls are enabled again after the blanket disable, so they stay
                // editable whichever encoder is being trimmed.
                lblMaxInnovationVel.Enabled = lblEncoderPDLed1.Enabled = true;
                nudEncoderPDLed0.Enabled = nudEncoderPDLed1.Enabled = true;

                // Only encoder 0 or 1 gets its nominal phase A and B offset and gain fields
                // enabled again; any other value leaves just the LED controls enabled.
                if (encoderBeingTrimmed == 0)
                {
                    lblEncoderPDNominalPhAOffset0.Enabled = true;
                    lblEncoderPDNominalPhAGain0.Enabled = true;
                    lblEncoderPDNominalPhBOffset0.Enabled = true;
                    lblEncoderPDNominalPhBGain0.Enabled = true;
                    nudEncoderPDNominalPhAOffset0.Enabled = true;
                    nudEncoderPDNominalPhAGain0.Enabled = true;
                    nudEncoderPDNominalPhBOffset0.Enabled = true;
                    nudEncoderPDNominalPhBGain0.Enabled = true;
                }
                else if (encoderBeingTrimmed == 1)
                {
                    lblEncoderPDNominalPhAOffset1.Enabled = true;
                    lblEncoderPDNominalPhAGain1.Enabled = true;
                    lblEncoderPDNominalPhBOffset1.Enabled = true;
                    lblEncoderPDNominalPhBGain1.Enabled = true;
                    nudEncoderPDNominalPhAOffset1.Enabled = true;
                    nudEncoderPDNominalPhAGain1.Enabled = true;
                    nudEncoderPDNominalPhBOffset1.Enabled = true;
                    nudEncoderPDNominalPhBGain1.Enabled = true;
                }
            }
            else
            {
                // Unlocking enables every direct child of the group, whatever its type, including
                // controls the lock branch never disabled.
                foreach (Control c in gbEncoderPD.Controls)
                    c.Enabled = true;
            }
        }
    }
}
