/*
 * Runs device-flashing and firmware jobs for one GSB location on a BackgroundWorker thread and
 * builds a text log of each step for the caller. OnDoWork runs the dispatcher, which reads the
 * requested process type and calls one or more of the Flash_*, FlashTM, FlashDomCfg, tune and
 * BurnFirmware helpers in a fixed order. Every helper reads its axis, slot, file names and GSB
 * location from static BaseForm state and sends its data through the EI message calls. Before and
 * after each device call it sets currentProcess, enumFlashStatus and sometimes FlashTarget, then
 * raises ProgressChanged so listeners can read those fields. The concatenated log string becomes
 * the worker's Result.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.IO;
using BELVOLIO;
using TM2SharedClasses;


namespace TM2Base
{
    // A class to handle background task and progression report for the 
    // Target + TM file flashing.

    class GenericProgressAsync: BackgroundWorker 
    {
        int         _percentComplete;        // background Task progression value;
        /// <summary>
        /// Decimal text of the GSB location, used in the "Flash to Gsb Location" log lines;
        /// FlashParams overwrites it with BaseForm.currGsbLoc.
        /// </summary>
        string      _gsbLoc    = string.Empty;
        /// <summary>
        /// Zeroth target name of the axis flashed last by FlashParams or FlashTargetAndTuneMaster;
        /// RunBackgroundProcess clears it at the start of every run.
        /// </summary>
        string      _zerothTunePrev = string.Empty;
        string      _zerothTune = string.Empty;
        /// <summary>
        /// The prompt and list flags below are only stored and exposed through properties here;
        /// nothing in this class reads them.
        /// </summary>
        bool        _updatePromptExecuting;
        bool        _updatePromptExecuted;
        bool        _refreshItemList;
        bool        _updatezerothTune;


        /// <summary>
        /// Filled by EI.SendMsg_UpdateFPGA with error text; both FPGA paths append it to the log
        /// when it is non-empty and fall back to the SPK_RC name when it is empty.
        /// </summary>
        StringBuilder   _fpga_err = new StringBuilder(2000);
        /// <summary>
        /// Device error code written by reference by the DSP update and servo reset calls; the log
        /// shows it only for the cases the dispatcher picks.
        /// </summary>
        uint            _errCode = 0;

        /// <summary>
        /// Set by each helper just before ReportProgress so a ProgressChanged listener can tell
        /// which step is running; it ends as Done after the two combined flash jobs.
        /// </summary>
        public BkgrdProcessType currentProcess; // Type of the current task
        BkgrdProcessType        _process;       // Task requested.
        /// <summary>
        /// Quoted name of the target being sent, set by FlashOneTarget right before it raises
        /// progress for that target.
        /// </summary>
        public string FlashTarget = string.Empty;
        /// <summary>
        /// Flashing, Flashed, Failed, Burning or Burned for the current step; each helper sets
        /// Flashing or Burning before the device call and the outcome after it, raising progress
        /// both times.
        /// </summary>
        public BaseForm.FlashStatus enumFlashStatus = BaseForm.FlashStatus.Flashing;

        /// <summary>
        /// Read-only; reset to 0 at the start of each OnDoWork and each RunBackgroundProcess run.
        /// </summary>
        public int PercentCompleted
        {
            get {return _percentComplete;}
        }


        /// <summary>
        /// Settable by the owner between runs; only the log text uses it.
        /// </summary>
        public string GsbLoc
        {
            get { return _gsbLoc; }
            set { _gsbLoc = value; }
        }
        /// <summary>
        /// Target name captured from slot 0 of the reassigned axis when a previous zeroth name is
        /// present, published together with UpdateZerothTune.
        /// </summary>
        public string ZerothTune
        {
            get { return _zerothTune; }
        }
        public string ZerothTunePrev
        {
            get { return _zerothTunePrev; }
        }
        public bool UpdatePromptExecuting
        {
            get { return _updatePromptExecuting; }
            set { _updatePromptExecuting = value; }
        }
        public bool UpdatePromptExecuted
        {
            get { return _updatePromptExecuted; }
            set { _updatePromptExecuted = value; }
        }
        public bool RefreshItemList
        {
            get { return _refreshItemList; }
            set { _refreshItemList = value; }
        }
        /// <summary>
        /// Set to true by the flash paths that capture ZerothTune; nothing in this class sets it
        /// back to false.
        /// </summary>
        public bool UpdateZerothTune
        {
            get { return _updatezerothTune; }
            set { _updatezerothTune = value; }
        }

        /// <summary>
        /// Stores the job type and formats gsbLoc as decimal text, e.g. 3u becomes "3"; the job
        /// starts only when the owner calls RunWorkerAsync.
        /// </summary>
        public GenericProgressAsync(BkgrdProcessType theProcess,
                                    string prompt,
                                    int x,
                                    int y,
                                    uint gsbLoc)
        {
            _process = theProcess;
            this.GsbLoc = gsbLoc.ToString();
        }

        // Override of the BackgroundWorker function. 
        protected override void  OnDoWork(DoWorkEventArgs e)
        {
            // Runs on the worker thread; the returned log string goes into e.Result, which
            // BackgroundWorker hands to RunWorkerCompleted.
            _percentComplete = 0;
            e.Result = RunBackgroundProcess();
        }

        /// <summary>
        /// Called directly by the private ReportProgress below, so the event is raised on the
        /// worker thread with a null argument; handlers must read the public fields instead of the
        /// event args.
        /// </summary>
        protected override void OnProgressChanged(ProgressChangedEventArgs e)
        {
            base.OnProgressChanged(e);      // raise Progress changeed
            // We don't really need to signal the arguments
        }

        // Actually relay the message to the Progress report. Needed because ReportProgress
        // is protected. GetProgressReport is a public and can be used for the report.
        void ReportProgress()
        {
            // The null args are passed on unchanged, bypassing BackgroundWorker.ReportProgress and
            // its marshalling to the creating thread.
            ProgressChangedEventArgs e = null;
            OnProgressChanged(e);
        }

        /// <summary>
        /// Dispatches on _process and returns the combined log; the combined jobs switch
        /// BaseForm.iG to the reassigned axis so every helper that reads iG works on that axis,
        /// then restore iG and currGsbLoc before returning.
        /// </summary>
        private string RunBackgroundProcess()
        {
            string result = string.Empty;
            SPK_RC rc;

            // Both zeroth names are cleared here, so each run starts without a remembered target.
            _percentComplete = 0;
            _zerothTunePrev = string.Empty;
            _zerothTune = string.Empty;

            switch (_process)
            {
            // Sends the NIOS and FPGA images named on BaseForm; on failure the device error text
            // is preferred over the SPK_RC name, e.g. "Failed: " followed by the text in
            // _fpga_err.
            case BkgrdProcessType.UpdateFPGAandNios:

                // Send the new DSP firmware file.
                rc = EI.SendMsg_UpdateFPGA(BaseForm.currGsbLoc, BaseForm.niosFile, BaseForm.fpgaFile, _fpga_err, BaseForm.boardRev);

                if (rc == SPK_RC.SPK_OPERATION_OK)  //                   Ok because this isn't a TM2 Err)
                {
                    result = ("Success.");
                }
                else
                {
                    result = "Failed: ";
                    if (_fpga_err.Length == 0)
                    {
                        result += rc;
                    }
                    else
                    {
                        result += _fpga_err;
                    }
                }

                    break;

            case BkgrdProcessType.UpdateDSP:
                // Success needs two checks: the link result rc and the device result in _errCode;
                // only when both pass is the servo reset, which writes _errCode again.
                rc = EI.SendMsg_UpdateDSP(BaseForm.currGsbLoc, BaseForm.dspFile, ref _errCode);

                    if (rc == SPK_RC.SPK_OPERATION_OK)  //                   Ok because this isn't a TM2 Err)
                    {
                        if (_errCode == (uint)TM2ENGINE_RC.SUCCESS) /* errCode == 0 */
                        {
                            // The firmware version is read back from BaseForm after the update and
                            // joined with the reset step on the next log line.
                            result = "Success. DSP updated to version " + BaseForm.GetFirmwareVersion(BaseForm.FirmwareType.DSP) + ".\r\n" + BaseForm.indent + "Resetting Servo...";
                            rc = EI.SendMsg_ResetServo(BaseForm.currGsbLoc, ref _errCode);
                            if (rc == SPK_RC.SPK_OPERATION_OK)  //                           Ok because this isn't a TM2 Err)
                            {
                                result += "Success.";
                            }
                            else
                            {
                                result += "Failed: " + rc;
                                // _errCode is meaningful only for SPK_TARGET_ERROR, so it is logged
                                // for that code alone.
                                if (rc == SPK_RC.SPK_TARGET_ERROR)
                                {
                                    result += " errCode = " + _errCode;
                                }
                            }
                        }
                        else
                        {
                            // Here the message arrived but the device reported a non-zero code, so
                            // the code itself is logged instead of rc.
                            result = "Failed. errCode = " + _errCode;
                        }
                    }
                    else
                    {
                        result = "Failed: " + rc;
                    }
                // Every DSP outcome ends with a line break so the next log entry starts on a new
                // line.
                result += "\r\n";

                break;

            case BkgrdProcessType.ResetServo:
                // Single reset; the log is "Success" or "Failed: " plus the SPK_RC name, with the
                // device code added only for SPK_TARGET_ERROR.
                rc = EI.SendMsg_ResetServo(BaseForm.currGsbLoc, ref _errCode);
                result = (rc == SPK_RC.SPK_OPERATION_OK) ? ("Success") : ("Failed: " + rc);  //                   Ok because this isn't a TM2 Err)

                if (rc == SPK_RC.SPK_TARGET_ERROR)
                {
                    result += " errCode = " + _errCode;
                }

                break;

            // The int argument is passed to the device as the reset flag: 0 keeps the axis
            // running, 1 resets it, and mirror alignment uses the resetting form too.
            case BkgrdProcessType.SendTargetTune:               // Reset tune - No Reset
                result = BG_GenerateAndSendTune(0);
                break;

            case BkgrdProcessType.SendTargetTuneWithResetAxis:  // Reset tune with Reset
            case BkgrdProcessType.MirrorAlignment:              // Mirror Alignement with Reset
                result = BG_GenerateAndSendTune(1);
                break;


            case BkgrdProcessType.Flash_Targets:
                result = FlashTargets();
                break;

            case BkgrdProcessType.Flash_Motor:
                result = Flash_Motor();
                    break;

            case BkgrdProcessType.Flash_Driver:
                result = Flash_Driver();
                    break;

            case BkgrdProcessType.Flash_PD:
                result = Flash_PD();
                break;

            case BkgrdProcessType.Flash_TM:
                result = FlashTM();
                break;

            case BkgrdProcessType.Flash_Probes_NoUpdate:
                result = FlashProbes(false);
                break;

            case BkgrdProcessType.Flash_Probes_WithUpdate:
                result = FlashProbes(true);
                break;

            case BkgrdProcessType.Flash_DomCfg:
                result = FlashDomCfg();
                break;

            // Each BaseForm flag adds one step independently and results are concatenated in this
            // order: targets, position detector, TuneMaster file, probes, domain config; with no
            // flag set the result is empty.
            case BkgrdProcessType.FlashSelectedItems:

                if (BaseForm.bFlashAllTargets)
                {
                    result += FlashTargets();
                }

                if (BaseForm.bFlashPD)
                {
                    result += Flash_PD();
                }

                if (BaseForm.bFlashTuneMasterFile)
                {
                    result += FlashTM();
                }

                if (BaseForm.bFlashProbes)
                {
                    result += FlashProbes(BaseForm.bUpdateProbes);
                }

                if (BaseForm.bFlashDomainConfig)
                {
                    result += FlashDomCfg();
                }
                break;

            // FlashParams flashes targets, position detector and TuneMaster file;
            // FlashParamsAndBurnFirmware adds probes, domain config and the FPGA, NIOS and DSP
            // burn in the same run.
            case BkgrdProcessType.FlashParamsAndBurnFirmware:
            case BkgrdProcessType.FlashParams:
                result = string.Empty;
                // Saved so the location and axis index can be put back after the helpers have run
                // with the reassigned axis.
                uint COMport = BaseForm.currGsbLoc;   // remember which GSB location is currently loaded
                int tiCurrIndex = BaseForm.iG;
                // The log label is taken from the live location, not from the value given to the
                // constructor.
                this.GsbLoc = BaseForm.currGsbLoc.ToString();

                // The reassignment list maps a GSB location index to the program axis index for
                // the device physically connected there.
                int iReassignGsbLoc = BaseForm.GetGsbLocIndex(BaseForm.currGsbLoc);
                // GetGsbLocIndex must return a valid index into _listOfReassignedIndex; as in
                // FlashTargetAndTuneMaster, a -1 entry is not flashed.
                int reasignAxisIndex = BaseForm._listOfReassignedIndex[iReassignGsbLoc];
                // prevent flashing bogus axis.
                if (reasignAxisIndex == -1)
                {
                    break;
                }
                // update BaseForm current location
                BaseForm.iG = reasignAxisIndex;   // reassigns program indexes


                // before erasing previous zero target, backup it name in case we
                // need to resend zeroth target in between the file download
                if (_zerothTunePrev != string.Empty)
                {
                      // Only reachable when a previous zeroth name is set; the current slot 0 name
                      // is published and the 200 ms sleep gives the listener time to see the flag
                      // before flashing continues.
                      _zerothTune = BaseForm.Tunemaster.Axis[reasignAxisIndex].TargetNames.Trg_name[0].target_name;
                      this.UpdateZerothTune = true;
                      Thread.Sleep(200);
                }

                // The "Begins" and "Ends" lines bracket everything flashed for this location in
                // the log.
                result += "  Flash to Gsb Location " + this.GsbLoc + " Begins\r\n";


                // Forces FlashTargets to send every target of the axis; the value stays set on
                // BaseForm after this job returns.
                BaseForm.currTargetFlashCount = BaseForm.FlashTargetCountType.AllTargets;
                result += FlashTargets();            // background

                result += Flash_PD();                // background

                result += FlashTM();                // background


                // FlashParams stops after the TuneMaster file; the burn variant goes on to probes,
                // domain config and firmware.
                if (_process == BkgrdProcessType.FlashParams)
                {
                    result += "  Flash to Gsb Location " + this.GsbLoc + " Ends\r\n";
                }
                else
                {
                    // The production program reads probes from a file in its working directory;
                    // other programs only log the probe step through FlashProbes.
                    if (BaseForm.ProgramName == BaseForm.ProgramType.PRODUCTION)
                    {
                        // Path is built as working directory, backslash, probe file name, e.g. a
                        // directory C:\work and file p.txt give C:\work\p.txt.
                        string tempfn = BaseForm.Production_WorkingDir + @"\" + BaseForm.Production_Probe;
                        result += FlashProbesFromFile(tempfn);
                    }
                    else
                    {
                        result += FlashProbes(BaseForm.bUpdateProbes);
                    }

                    result += FlashDomCfg();            // background

                    result += "  Flash to Gsb Location " + this.GsbLoc + " Ends\r\n";
                    result += "  Burn Firmware on Gsb Location " + this.GsbLoc + " Begins\r\n";
                    result += BurnFirmware();
                    result += "  Burn Firmware on Gsb Location " + this.GsbLoc + " Ends\r\n";


                }

                // Marks the whole job as finished for progress listeners before the zeroth name is
                // saved and the axis index restored.
                this.currentProcess = BkgrdProcessType.Done;
                this.ReportProgress();

                // backup zeroth to erase previous.
                _zerothTunePrev = BaseForm.Tunemaster.Axis[reasignAxisIndex].TargetNames.Trg_name[0].target_name;

                // Restores the location saved at the start; the -1 branch leaves earlier, before
                // iG or currGsbLoc have been changed.
                BaseForm.currGsbLoc = COMport;         // restore for display current GSB location on COM port
                // update BaseForm current location
                BaseForm.iG = tiCurrIndex;
                
                break;


            // Same flow as FlashParams but only targets and the TuneMaster file; the index comes
            // from BaseForm.currGsbLocIndex, and a -1 mapping still writes the Begins and Ends
            // lines with nothing between them.
            case BkgrdProcessType.FlashTargetAndTuneMaster:
                result = string.Empty;
                COMport = BaseForm.currGsbLoc;   // remember which GSB location is currently loaded
                tiCurrIndex = BaseForm.iG;
                // reassignment of the axis index based on the physical connection of the device.
                result += "\nFlash Target & TuneMaster Begins\r\n";
                // Unlike FlashParams, the index is taken as stored on BaseForm rather than looked
                // up from currGsbLoc, and GsbLoc keeps its constructor value.
                iReassignGsbLoc = BaseForm.currGsbLocIndex;
                reasignAxisIndex = BaseForm._listOfReassignedIndex[iReassignGsbLoc];
                // prevent flashing bogus axis.
                if (reasignAxisIndex != -1)
                {
                    // update BaseForm current location
                    BaseForm.iG = reasignAxisIndex;   // reassigns program indexes

                    // before erasing previous zero target, backup it name in case we
                    // need to resend zeroth target in between the file download
                    if (_zerothTunePrev != string.Empty)
                    {
                        _zerothTune = BaseForm.Tunemaster.Axis[reasignAxisIndex].TargetNames.Trg_name[0].target_name;
                        this.UpdateZerothTune = true;
                        Thread.Sleep(200);
                    }

                    result += "  GsbLoc " + this.GsbLoc + " Begins\r\n";


                    BaseForm.currTargetFlashCount = BaseForm.FlashTargetCountType.AllTargets;
                    result += FlashTargets();            // background
                    result += FlashTM();                // background

                    result += "  GsbLoc " + this.GsbLoc + " Ends\r\n";

                    this.currentProcess = BkgrdProcessType.Done;
                    this.ReportProgress();

                    // backup zeroth to erase previous.
                    _zerothTunePrev = BaseForm.Tunemaster.Axis[reasignAxisIndex].TargetNames.Trg_name[0].target_name;
                }
                // Written whether or not the axis was flashed, so the log always closes this job.
                result += "Flash Target & TuneMaster Ends\r\n";
                BaseForm.currGsbLoc = COMport;         // restore for display current GSB location on COM port
                // update BaseForm current location
                BaseForm.iG = tiCurrIndex;
                
                break;

            }

            return result;
        }


        /// <summary>
        /// Generates the controller for the selected axis and slot, then sends motor config, driver
        /// config and the tune in that order; the first failing step appends "Failed:" with its
        /// code and returns, so later steps are never sent.
        /// </summary>
        private string BG_GenerateAndSendTune(int resetAxis)
        {
            // Original code was split in 2 function to differentiate
            // resetAxis status,
            int axis = BaseForm.iG;
            // jG is the target-name index of the selected tune; it also picks the tune ID sent to
            // the device.
            int slot = BaseForm.jG;

            string result = string.Empty;
            // Filled by GenerateController and sent unchanged as the tune in step 4.
            CONFIG_CNTRL_TYPE CC = new CONFIG_CNTRL_TYPE();

            TM2ENGINE_RC rc;
            // The servo parameters are written into BaseForm.ServoParamsRecord, unlike
            // FlashOneTarget which uses a local record.
            rc = Tune.GenerateController(BaseForm.Tunemaster.Axis[axis].Motor.Cfg_sys_type,
                                         BaseForm.Tunemaster.Axis[axis].Driver.Cfg_driver_type,
                                         BaseForm.Tunemaster.Axis[axis].TargetNames.Trg_name[slot].Servo_Target.Cfg_target_type,
                                         BaseForm.Tunemaster.Axis[axis].TargetNames.Trg_name[slot].Servo_Target.Cfg_wnoise_type,
                                         BaseForm.Tunemaster.Axis[axis].TargetNames.Trg_name[slot].Servo_Target.Cfg_estim_override,
                                         ref CC,
                                         ref BaseForm.ServoParamsRecord, axis, slot);

            if (rc == TM2ENGINE_RC.SUCCESS)
            {
                result = "OK.\n";
            }
            else
            {
                result = "Failed: " + rc + ".\r\n";
                return result;
            }

            result += ">>\t2) Sending Motor Data...";
            // fails after first generation because tc_gain is not reinit...
            // this force the downloading of the MotorCfg even if the user didn't hit "SEND" button.
            CONFIG_SYSTEM_TYPE Cfg_sys_type = new CONFIG_SYSTEM_TYPE();
            // The motor config sent here is taken from the axis, then tc_gain is set to 1.0 and
            // spring_const to 0.0 before sending.
            Cfg_sys_type = BaseForm.Tunemaster.Axis[axis].Motor.Cfg_sys_type;
            Cfg_sys_type.tc_gain = 1.0F;
            Cfg_sys_type.spring_const= 0.0F;
            // Sent with the Set message, not the Flash message used by FlashTargets.
            SPK_RC rc1 = EI.SendMsg_Set_SystemCfg(BaseForm.currGsbLoc, ref Cfg_sys_type);
            if (rc1 == SPK_RC.SPK_OPERATION_OK)
            {
                result += "OK.\n";
            }
            else
            {
                result += "Failed: " + rc1 + ".\r\n";
                rc = TM2ENGINE_RC.L2_UNABLE_TO_WRITE_TO_DEVICE;
                return result;
            }

            result += ">>\t3) Sending Driver Data...";
            // The driver config is passed by reference straight from the TuneMaster axis data.
            rc1 = EI.SendMsg_Set_DriverCfg(BaseForm.currGsbLoc, ref BaseForm.Tunemaster.Axis[axis].Driver.Cfg_driver_type);

            if (rc1 == SPK_RC.SPK_OPERATION_OK)
            {
                result += "OK.\n";
            }
            else
            {
                result += "Failed: " + rc1 + ".\r\n";
                rc = TM2ENGINE_RC.L2_UNABLE_TO_WRITE_TO_DEVICE;
                return result;
            }


            // Converts the axis and target-name index to the device tune ID that Set_Target
            // expects.
            int tuneID = BaseForm.GetTuneIDfromIndex(axis, slot);
            result += ">>\t4) Sending Generated Tune...";

            // resetAxis comes from the dispatcher: 0 for SendTargetTune, 1 for the reset and
            // mirror alignment jobs.
            rc1 = EI.SendMsg_Set_Target(BaseForm.currGsbLoc, tuneID, resetAxis, ref CC);

            if (rc1 == SPK_RC.SPK_OPERATION_OK)
            {
                result += "OK.\n";
            }
            else
            {
                result += "Failed: " + rc1 + ".\r\n";
                rc = TM2ENGINE_RC.L2_UNABLE_TO_WRITE_TO_DEVICE;
                return result;
            }


             return result;
        }



        /// <summary>
        ///     Flashes the currently selected targets
        /// </summary>
        private string FlashTargets()
        {
            // Axis and slot come from the BaseForm selection; the combined jobs set iG to the
            // reassigned axis before calling here.
            int axis    = BaseForm.iG;
            int slot    = BaseForm.jG;  // selected tune target Name Slot
            string result = string.Empty;
            string indent2 = string.Empty;
            SPK_RC rc = SPK_RC.SPK_OPERATION_OK;
            string strScaleCaption = string.Empty;

            // The all-targets mode adds a header line and indents the per-step lines by four
            // spaces; FlashTargetAndTuneMaster in single mode uses two.
            if (BaseForm.currTargetFlashCount == BaseForm.FlashTargetCountType.AllTargets)
            {
                result = BaseForm.indent + "  Flashing All Targets...\r\n";
                indent2 = "    ";
            }
            else if (_process == BkgrdProcessType.FlashTargetAndTuneMaster)
            {
                indent2 = "  ";
            }

            /********************
            *   Motor Config
            ********************/

            string caption = "Motor Config";
            // Step type is set before the Flashing status so a listener sees both when progress is
            // raised.
            currentProcess = BkgrdProcessType.Flash_Motor;
            result += BaseForm.indent + indent2 + "Flashing " + caption + "...";
            enumFlashStatus = BaseForm.FlashStatus.Flashing;
            // Progress is raised twice per step: once as Flashing before the send and once with
            // the outcome after it.
            ReportProgress();
            rc = EI.SendMsg_Flash_SystemCfg(BaseForm.currGsbLoc, ref BaseForm.Tunemaster.Axis[axis].Motor.Cfg_sys_type);
            if (rc == SPK_RC.SPK_OPERATION_OK)                                                            //                   Ok because this isn't a TM2 Err)
            {
                enumFlashStatus = BaseForm.FlashStatus.Flashed;
            }
            else
            {
                enumFlashStatus = BaseForm.FlashStatus.Failed;
            }
            ReportProgress();
            // returnString turns the link result into "Success" or "Failed: <code>" with a line
            // break, so every step ends its own log line.
            result += returnString(rc);

            /********************
            * Driver Config
            ********************/

            caption = "Driver Config";
            enumFlashStatus = BaseForm.FlashStatus.Flashing;
            currentProcess = BkgrdProcessType.Flash_Driver;
            ReportProgress();
            result += BaseForm.indent +indent2 + "Flashing " + caption + "...";
            rc = EI.SendMsg_Flash_DriverCfg(BaseForm.currGsbLoc, ref BaseForm.Tunemaster.Axis[axis].Driver.Cfg_driver_type);
            if (rc ==  SPK_RC.SPK_OPERATION_OK)                         //                   Ok because this isn't a TM2 Err)
            {
                enumFlashStatus = BaseForm.FlashStatus.Flashed;
            }
            else
            {
                enumFlashStatus = BaseForm.FlashStatus.Failed;
            }
            ReportProgress();
            result += returnString(rc);

            /********************
            *  Target
            ********************/
            if (BaseForm.currTargetFlashCount == BaseForm.FlashTargetCountType.AllTargets)
            {
                // Counts failed targets; a target whose slot is -1 is logged as SKIPPED and does
                // not count as a failure.
                int count = 0;
                int total = BaseForm.Tunemaster.Axis[axis].TargetNames.total_targets;
                // Loops over total_targets entries of the axis target list, e.g. 3 targets with
                // one generation failure logs "1 Failed".
                for (int position = 0; position < total; position++)
                {
                    // The target-name index is passed as j; FlashOneTarget picks the device slot
                    // from that entry.
                    if (FlashOneTarget(axis, position, false, indent2, out strScaleCaption) != TM2ENGINE_RC.SUCCESS)
                    {
                        count++;
                    }
                    // Each target's own log text is added whether it passed, failed or was
                    // skipped.
                    result += strScaleCaption; 
                }
                result +=  BaseForm.indent +"  Flash all Targets: ";
                if (count == 0)
                {
                    result += "All Succeeded\r\n";
                }
                else
                {
                    result += count.ToString() + " Failed\r\n";
                }
            }
            else
            {
                // Single-target mode sends the selected tune into device slot 0 and does not check
                // the returned code.
                FlashOneTarget(axis, slot, true, indent2, out strScaleCaption);
                result += strScaleCaption; 
            }
            return result;
        }

        /// <summary>
        /// Shared formatter for SPK_RC link results, e.g. SPK_OPERATION_OK gives "Success" and any
        /// other code gives "Failed: " plus its enum name, each ending in CRLF.
        /// </summary>
        string returnString(SPK_RC rc)
        {
            if (rc == SPK_RC.SPK_OPERATION_OK)                          //                   Ok because this isn't a TM2 Err)
            {
                return "Success\r\n";
            }
            else
            {
                return "Failed: " + rc + "\r\n";
            }
        }


        /// <summary>
        /// Generates and flashes one target: i is the axis, j the target-name index; returns
        /// SUCCESS for both a sent and a skipped target, the generator's code when generation
        /// fails, or L2_UNABLE_TO_WRITE_TO_DEVICE when the send fails.
        /// </summary>
        TM2ENGINE_RC FlashOneTarget(int i, int j, bool useSlotZero, string indent2, out string retStr)
        {
            retStr = string.Empty;
            CONFIG_CNTRL_TYPE CC = new CONFIG_CNTRL_TYPE();
            Servo_params_type SPT = new Servo_params_type();
            // Device slot stored with the target name; -1 marks a target that is not flashed.
            int     slot = BaseForm.Tunemaster.Axis[i].TargetNames.Trg_name[j].slot_number;

            // Forcing slot 0 also overrides a -1 slot, so in single-target mode a target is never
            // skipped.
            if (useSlotZero)
            {
                slot = 0;
            }
            string  targetName = BaseForm.Tunemaster.Axis[i].TargetNames.Trg_name[j].target_name;

            // A skip returns before generating, so no progress is raised for that target.
            if (slot == -1)
            {
                retStr = BaseForm.indent + indent2 + "Flashing \"" + targetName + "\"...SKIPPED\r\n";
                return TM2ENGINE_RC.SUCCESS;
            }
            retStr += BaseForm.indent + indent2 + "Flashing \"" + targetName + "\" to Slot " + slot + "...Generating \"" + targetName + "\"...";
            // Servo parameters go into the local SPT record and are sent with the controller;
            // BaseForm.ServoParamsRecord is not touched.
            TM2ENGINE_RC rc =
            Tune.GenerateController(BaseForm.Tunemaster.Axis[i].Motor.Cfg_sys_type,
                                             BaseForm.Tunemaster.Axis[i].Driver.Cfg_driver_type,
                                             BaseForm.Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_target_type,
                                             BaseForm.Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_wnoise_type,
                                             BaseForm.Tunemaster.Axis[i].TargetNames.Trg_name[j].Servo_Target.Cfg_estim_override,
                                             ref CC,
                                             ref SPT, i, j);

            if (rc == TM2ENGINE_RC.SUCCESS)
            {
                retStr += "Success, ";
            }
            else
            {
                retStr += "Failed: " + rc + "\r\n";
                return rc;
            }

            // Published for the progress listener together with the Flash_Targets step type raised
            // just below.
            FlashTarget = "\"" + targetName + "\"";
            retStr += "Flashing \"" + targetName + "\"...";
            enumFlashStatus = BaseForm.FlashStatus.Flashing;
            currentProcess = BkgrdProcessType.Flash_Targets;
            ReportProgress();

            // The slot chosen above is the device slot, which may differ from the target-name
            // index j.
            SPK_RC rc1 = EI.SendMsg_Flash_Target(BaseForm.currGsbLoc, slot, ref CC, ref SPT);

            if (rc1 ==  SPK_RC.SPK_OPERATION_OK)  //                   Ok because this isn't a TM2 Err)
            {
                enumFlashStatus = BaseForm.FlashStatus.Flashed;
            }
            else
            {
                enumFlashStatus = BaseForm.FlashStatus.Failed;
            }
            ReportProgress();
            
            retStr += returnString(rc1);

          
            // A failed send is reported to FlashTargets as a device write error, so it counts in
            // the failure total.
            if (rc1 != SPK_RC.SPK_OPERATION_OK)  //   it's a comm error.  Ok because this isn't a TM2 Err)
            {
                return TM2ENGINE_RC.L2_UNABLE_TO_WRITE_TO_DEVICE;
            }
            else
            {
                string err_by_port = string.Empty;    // using "" but none are returned
                retStr += err_by_port;
            }
            return TM2ENGINE_RC.SUCCESS;
       }

        /// <summary>
        /// Sends only the motor config for BaseForm.iG and logs "Flashing Motor..." plus the
        /// outcome.
        /// </summary>
        private string Flash_Motor()
        {
            int axis = BaseForm.iG;
            string result;

            //  Motor Config

            string caption = "Motor";
            result = string.Format ("Flashing {0}...", caption);
            enumFlashStatus = BaseForm.FlashStatus.Flashing;
            currentProcess = BkgrdProcessType.Flash_Motor;
            ReportProgress();
            // Flash message, so the config is stored on the device.
            SPK_RC rc = EI.SendMsg_Flash_SystemCfg(BaseForm.currGsbLoc, ref BaseForm.Tunemaster.Axis[axis].Motor.Cfg_sys_type);
            if (rc == SPK_RC.SPK_OPERATION_OK)                          //                   Ok because this isn't a TM2 Err)
            {
                enumFlashStatus = BaseForm.FlashStatus.Flashed;
            }
            else
            {
                enumFlashStatus = BaseForm.FlashStatus.Failed;
            }
            ReportProgress();
            result += returnString(rc);
            return result;
        }
        /// <summary>
        /// Driver counterpart of Flash_Motor, with the same progress and log sequence.
        /// </summary>
        private string Flash_Driver()
        {
            int axis = BaseForm.iG;
            string result;

            string caption = "Driver";
            enumFlashStatus = BaseForm.FlashStatus.Flashing;
            result = string.Format("Flashing {0}...", caption);
            currentProcess = BkgrdProcessType.Flash_Driver;
            ReportProgress();
            SPK_RC rc = EI.SendMsg_Flash_DriverCfg(BaseForm.currGsbLoc, ref BaseForm.Tunemaster.Axis[axis].Driver.Cfg_driver_type);
            if (rc == SPK_RC.SPK_OPERATION_OK)  //                   Ok because this isn't a TM2 Err)
            {
                enumFlashStatus = BaseForm.FlashStatus.Flashed;
            }
            else
            {
                enumFlashStatus = BaseForm.FlashStatus.Failed;
            }
            ReportProgress();
            result += returnString(rc);
            return result;
        }
        /// <summary>
        /// Flashes the position detector config; its type string decides which config structure is
        /// sent.
        /// </summary>
        private string Flash_PD()
        {
            int axis = BaseForm.iG;
            string result;
            SPK_RC rc = SPK_RC.SPK_OPERATION_OK;
            // The type text is also the label in the log line, e.g. "Flashing Encoder ...".
            string pdType = BaseForm.Tunemaster.Axis[axis].Motor.PositionDetector.type;
            result = string.Format("{0}  Flashing {1}...", BaseForm.indent, pdType);
            enumFlashStatus = BaseForm.FlashStatus.Flashing;
            currentProcess = BkgrdProcessType.Flash_PD;      
            ReportProgress();

            // if encoder, send encoder message, otherwise, send analog message
            if (pdType.Contains("Encoder"))
            {
                // Any type containing "Encoder", case-sensitive, goes here; every other type is
                // sent as an analog detector.
                rc = EI.SendMsg_Flash_EncoderCfg(BaseForm.currGsbLoc, ref BaseForm.Tunemaster.Axis[axis].Motor.PositionDetector.Cfg_encoder_type);
            }
            else
            {
                rc = EI.SendMsg_Flash_AnalogCfg(BaseForm.currGsbLoc, ref BaseForm.Tunemaster.Axis[axis].Motor.PositionDetector.Cfg_analog_pd_type);
            }
            if (rc == SPK_RC.SPK_OPERATION_OK)  //                   Ok because this isn't a TM2 Err)
            {
                enumFlashStatus = BaseForm.FlashStatus.Flashed;
            }
            else
            {
                enumFlashStatus = BaseForm.FlashStatus.Failed;
            }
            result += returnString(rc);

            ReportProgress();
            return result;      
        }
        /// <summary>
        /// Reads the current TuneMaster file as text, line by line with CRLF endings, and sends the
        /// whole text to the device with its length.
        /// </summary>
        private string FlashTM()
        {
            SPK_RC rc = SPK_RC.SPK_OPERATION_OK;
            uint errCode = 0;;
            string result = string.Empty;

            // The log line is built first so both early failure exits can append their reason to
            // it.
            string strTmFilenameAndIndent = string.Format("{0}  Flashing TuneMaster File {1}...", BaseForm.indent, BaseForm.currTMfn);

            // account for simulation file
            if (!File.Exists(BaseForm.currTMfn))
            {
                // A missing name with '*' past the first character loses its last character, e.g.
                // "axis.tm*" becomes "axis.tm"; the name is changed on BaseForm too, and a '*' at
                // position 0 counts as missing.
                if (BaseForm.currTMfn.IndexOf("*") > 0)
                {
                    // Always removes the final character, whatever it is.
                    BaseForm.currTMfn = BaseForm.currTMfn.Remove(BaseForm.currTMfn.Length - 1);
                }
                else
                {
                    strTmFilenameAndIndent += "Failed: TM file " + BaseForm.currTMfn + "is missing \r\n";
                    return strTmFilenameAndIndent;
                }
            }
                       
            // The progress for this step is raised before the second existence check, so a failed
            // check leaves the status at Flashing.
            enumFlashStatus = BaseForm.FlashStatus.Flashing;
            currentProcess = BkgrdProcessType.Flash_TM;
            ReportProgress();
            FileStream fs;
            if (File.Exists(BaseForm.currTMfn))
            {
                // Opened only after the file is confirmed to exist; the reader below closes this
                // stream.
                fs = new FileStream(BaseForm.currTMfn, FileMode.Open);
            }
            else
            {
                strTmFilenameAndIndent += " Can't find " + BaseForm.currTMfn + "\r\n";
                return strTmFilenameAndIndent;
            }

            // The default StreamReader detects the encoding and each line is rejoined with CRLF,
            // so the text sent always uses CRLF line endings.
            StreamReader sr = new StreamReader(fs);
            string line = sr.ReadLine();
            string tuneMasterFileData = string.Empty;

            while (line != null)
            {
                tuneMasterFileData += line + "\r\n";
                line = sr.ReadLine();
            }
            sr.Close();
            // Two NUL characters are appended and counted in the length sent, e.g. 100 characters
            // of text give a length of 102.
            tuneMasterFileData += "\0\0";

            // the TuneMaster file is sent to the EC via the DLL.
             rc = EI.SendMsg_Flash_TuneMaster(BaseForm.currGsbLoc, (uint)tuneMasterFileData.Length, tuneMasterFileData, ref errCode);

            // The status follows the link result only; a device error code appears in the log but
            // does not change it.
            if (rc == SPK_RC.SPK_OPERATION_OK)  //                   Ok because this isn't a TM2 Err)
            {
                enumFlashStatus = BaseForm.FlashStatus.Flashed;
            }
            else
            {
                enumFlashStatus = BaseForm.FlashStatus.Failed;
            }


            ReportProgress();
            // For SPK_TARGET_ERROR the log gets "Failed: SPK_TARGET_ERROR" on one line and the
            // device code on the next.
            strTmFilenameAndIndent += returnString(rc);
            // errCode is appended only for SPK_TARGET_ERROR, where it holds the device error.
            if (rc == SPK_RC.SPK_TARGET_ERROR)
            {
                strTmFilenameAndIndent += " errCode = " + errCode + "\r\n";
            }

            return strTmFilenameAndIndent;
        }

        // Read and calculate probes based on the EC + BaseForm probes
        // parameters. The data is then sent in block to the EC for storage.
        private string FlashProbesFromFile(string filename)
        {
            // The header is followed by "Success", a failure reason, or nothing if the probe file
            // cannot be read.
            string result;

            result  = string.Format("{0}  Flashing probes from {1}...", BaseForm.indent, filename);
            
            
            // The downloading of the probe will be done in "pieces"
            // but the probes are selectively choosen. Thus the CONFIG_PROBE_TYPE
            // structure is preallocated to an arbintrary 2 slots within each Axis
            // array and copied from the ProbeCfg Cfg for the desired axis.
            CONFIG_PROBE_TYPE CPT = new CONFIG_PROBE_TYPE();
            // Each array holds two entries, so at most two probes are sent for one location.
            CPT.wrap = new uint[2];
            CPT.scale = new float[2];
            CPT.offset = new float[2];
            CPT.index = new uint[2];
            CPT.indexed_address_offset = new uint[2];

            // The marshalled size is stored in the structure sent to the device.
            CPT.probe_type_size = (uint)(Marshal.SizeOf(CPT));

            List<ProbeDescription> probes = new List<ProbeDescription>();
 
            enumFlashStatus = BaseForm.FlashStatus.Flashing;
            // The probe step is reported under the with-update type regardless of
            // BaseForm.bUpdateProbes.
            currentProcess = BkgrdProcessType.Flash_Probes_WithUpdate;            
            ReportProgress();

            // BaseForm.currGsbLoc is not the the final destination of the file, need to use GetGsbLocIndex
            // and Tunemaster.Axis[reasignedIndex].gsb_location
            int iCurrentAxisIndex = BaseForm.GetGsbLocIndex(BaseForm.currGsbLoc);
            // Only used in the no-probe failure message to show where the device ends up.
            uint iUltimateGsbLocation = Convert.ToUInt32(BaseForm.Tunemaster.Axis[iCurrentAxisIndex].gsb_location);

            // When ReadProbes returns false nothing more is logged and the status stays Flashing.
            if (ProbeFiles.ReadProbes(filename, ref probes) )
            {
                // backup TM probe list
                List<ProbeDescription> tm_probes = new List<ProbeDescription>();
                List<ProbeDescription> monitors = new List<ProbeDescription>();
                Probes.GetProbeSettings(Probes.ProbeSource.ACTIVE_PROBES, ref tm_probes, ref monitors);

                // TM is not interested about dynamic Axis/gsb changes or the location of the device.
                // the probe file doesn't have probes assigned to physical gsb locatio so we need
                // to transpose the gsb locations so that downloading is complete after TM location.
                int len = probes.Count;
                // Only the shorter of the two lists is transposed, e.g. 5 file probes and 3 active
                // probes overwrite the location, axis and probe indexes of the first 3 file
                // entries.
                int tmLen = tm_probes.Count;
                // Picks the smaller count so neither list is indexed past its end.
                int lenMax = (len > tmLen) ? tmLen : len ;
                for (int i = 0; i < lenMax; i++)
                {
                    probes[i].Gsb_location = tm_probes[i].Gsb_location;
                    probes[i].AxisIndex = tm_probes[i].AxisIndex;
                    probes[i].ProbeIndex = tm_probes[i].ProbeIndex;
                }

                // Number of probes copied into CPT for the current location, at most 2.
                int count = 0;
                foreach (ProbeDescription dProbe in probes)
                {
                    // allocates the structure for the current Gsb location
                    // When device is identified after an Axis/UID/Type reassignment, the configuration will be
                    // held within the GSB location index.  (#of device = #of Gsb loc.)
                    if (BaseForm.currGsbLoc == dProbe.Gsb_location)
                    {
                        // Probes are filled in file order; later matches after the second are
                        // ignored.
                        CPT.offset[count] =   dProbe.Offset;
                        CPT.scale[count] =    dProbe.Scale;
                        CPT.wrap[count] =     dProbe.Wrap  ? 1U : 0U;
                        // The high 16 bits of the test point become the index, e.g. 0x00030010
                        // gives 3.
                        CPT.index[count] =    (uint)(int)dProbe.TestPoint >> 16;
                        // The low 16 bits become the address offset, e.g. 0x00030010 gives 0x10.
                        CPT.indexed_address_offset[count] = (uint)(int)dProbe.TestPoint & 0xFFFF;

                        count++;
                        // Stops at the array capacity of 2.
                        if (count == 2)
                            break;
                    }
                }

                // Link result, or SPK_TARGET_ERROR set below when no probe matched.
                SPK_RC rc1 = SPK_RC.SPK_OPERATION_OK;

                // A location with no matching probe sends nothing and is marked failed with
                // SPK_TARGET_ERROR.
                if (count != 0)  // Only GSB locs with products...
                {
                    rc1 = EI.SendMsg_Flash_ProbesCfg(BaseForm.currGsbLoc, ref CPT);
                    if (rc1 != SPK_RC.SPK_OPERATION_OK)          //                   Ok because this isn't a TM2 Err)
                        result += "Failed FLASH PROBES MESSAGE\r\n";
                    else
                        result += "Success\r\n";
                }
                else
                {
                    result += "Failed NO PROBES FOR THIS DEVICE. Final location: GSB " + iUltimateGsbLocation.ToString() + "\r\n";
                    rc1 = SPK_RC.SPK_TARGET_ERROR;
                }


                // One outcome status covers the whole probe set for this location.
                if (rc1 == SPK_RC.SPK_OPERATION_OK)
                {
                    enumFlashStatus = BaseForm.FlashStatus.Flashed;
                }
                else
                {
                    enumFlashStatus = BaseForm.FlashStatus.Failed;
                }

                ReportProgress();
            }
                        
            return result;
            
        }

        // Only reports the probe flashing step.
        private string FlashProbes(bool update)
        {
            // Only the step type is set; enumFlashStatus keeps whatever value the previous step
            // left.
            currentProcess = ((update) ? BkgrdProcessType.Flash_Probes_WithUpdate : BkgrdProcessType.Flash_Probes_NoUpdate);
            string result = BaseForm.indent + "  Flashing Probes...";
            ReportProgress();
            return result;
        }


        /// <summary>
        /// Sends the domain config file both as raw text and as the structure EI.Read_DomainConfig
        /// parses from the same file.
        /// </summary>
        private string FlashDomCfg()
        {
            currentProcess = BkgrdProcessType.Flash_DomCfg;

            SPK_RC rc = SPK_RC.SPK_OPERATION_OK;
            string strDomainConfigFilenameandIndent = string.Format("{0}  Flashing Domain Config File {1}...", BaseForm.indent, BaseForm.currDomCfgfn);

            enumFlashStatus = BaseForm.FlashStatus.Flashing;
            // The file must exist and have at least one line, since the first line read is tested
            // with Contains; the reader closes the stream below.
            FileStream fs = new FileStream(BaseForm.currDomCfgfn, FileMode.Open);

            StreamReader sr = new StreamReader(fs);
            string line = sr.ReadLine();
            
            // The first line is replaced by the next one when it is an XML tag, so it is not
            // sent as part of the text.
            if (line.Contains("<xml version=")) // Bail out on line 1 it's an XML tag
            {
                line = sr.ReadLine();
            }

            // Lines are rejoined with CRLF as in FlashTM.
            string domainConfig = string.Empty;

            while (line != null)
            {
                domainConfig += line + "\r\n";
                line = sr.ReadLine();
            }
            sr.Close();
            // Two NUL characters are appended and counted in the length passed to the device.
            domainConfig += "\0\0";
            ReportProgress();

            // The parsed structure sent alongside the text in the same message.
            BELVOLIO.DOMAIN_IO_CONFIG_TYPE  domCfg = new DOMAIN_IO_CONFIG_TYPE();

            // In the production program the application settings are pointed at the production
            // working directory and domain config file.
            if (BaseForm.ProgramName == BaseForm.ProgramType.PRODUCTION)
            {
                TM2Base.Properties.Settings.Default.DomainConfiguration_LoadDir = BaseForm.Production_WorkingDir;
                TM2Base.Properties.Settings.Default.DomainConfiguration_LoadFile =   BaseForm.Production_WorkingDir + @"\" + BaseForm.Production_DomCfg;
            }

            // The nested arrays are allocated before the struct is handed to Read_DomainConfig by
            // reference.
            domCfg.Device = new DEVICE_CONFIG_TYPE[16];  // Two ch_cmds per device => 2xNUM_AXIS			
            for (int ii = 0; ii < 16; ii++)
            {
                domCfg.Device[ ii ].HSCI = new HSCI_CONFIG_TYPE();
                domCfg.Device[ ii ].HSCI.Status = new STATUS_CONFIG_TYPE[2];
                for (int jj = 0; jj < 2; jj++)
                {
                    domCfg.Device[ii].HSCI.Status[jj].BitCfg = new BIT_CONFIG_TYPE[4];
                }
 
                domCfg.Device[ii].OutPin = new BIT_CONFIG_TYPE[4];
                domCfg.Device[ii].ConfigReset = new uint[2];
            }

            // Reads BaseForm.currDomCfgfn again, this time into the structure.
            EI.Read_DomainConfig(BaseForm.currDomCfgfn, ref domCfg);

            // The length passed includes the two appended NUL characters.
            rc = EI.SendMsg_Flash_DomCfg(BaseForm.currGsbLoc, ref domCfg, (uint)domainConfig.Length, domainConfig);
            
            if (rc == SPK_RC.SPK_OPERATION_OK)  //                   Ok because this isn't a TM2 Err)
            {
                enumFlashStatus = BaseForm.FlashStatus.Flashed;
            }
            else
            {
                enumFlashStatus = BaseForm.FlashStatus.Failed;
            }
            ReportProgress();


            strDomainConfigFilenameandIndent += returnString(rc);

            return strDomainConfigFilenameandIndent;
        }

        /// <summary>
        /// Burns FPGA and NIOS, then DSP, from the production working directory, and resets the
        /// servo after a DSP success; an FPGA failure is logged but the DSP burn still runs.
        /// </summary>
        private string BurnFirmware()
        {
            string results = string.Empty;
            SPK_RC rc = SPK_RC.SPK_OPERATION_OK;
            
            // The step types reuse UpdateFPGAandNios and UpdateDSP so listeners show the burn as
            // those jobs.
            currentProcess = BkgrdProcessType.UpdateFPGAandNios;
            enumFlashStatus = BaseForm.FlashStatus.Burning;
            // Both image paths are built as working directory, backslash, file name.
            string tempPath = BaseForm.Production_WorkingDir + @"\" + BaseForm.Production_FPGA;
            string niosPath = BaseForm.Production_WorkingDir + @"\" + BaseForm.Production_NIOS;
            results = string.Format("{0}Burning FPGA with files \"{1}\" and \"{2}\"... ", BaseForm.indent, tempPath, niosPath);
            ReportProgress();

            // Send the new FPGA and NIOS firmware files.
            rc = EI.SendMsg_UpdateFPGA(BaseForm.currGsbLoc, niosPath, tempPath, _fpga_err, BaseForm.boardRev);
 
            // On failure the device error text in _fpga_err is preferred over the SPK_RC name.
            if (rc == SPK_RC.SPK_OPERATION_OK)  //                   Ok because this isn't a TM2 Err)
            {
                results += "Success. FPGA and NIOS updated";
            }
            else
            {
                if (_fpga_err.Length == 0)
                {
                    results += "Failed: " + rc;
                }
                else
                {
                    results += "Failed: " + _fpga_err;
                }
            }
            if (rc == SPK_RC.SPK_OPERATION_OK)  //                   Ok because this isn't a TM2 Err)
            {
                enumFlashStatus = BaseForm.FlashStatus.Burned;
            }
            else
            {
                enumFlashStatus = BaseForm.FlashStatus.Failed;
            }
            ReportProgress();
            results += "\r\n";

            // Device code for the DSP burn and the reset; it is logged only when the DSP burn
            // fails.
            uint tempErrCode = 0;
            tempPath = BaseForm.Production_WorkingDir + @"\" + BaseForm.Production_DSP;
            results += BaseForm.indent + "Burning DSP with file \"" + tempPath + "\"... ";
            currentProcess = BkgrdProcessType.UpdateDSP;
            enumFlashStatus = BaseForm.FlashStatus.Burning;
            ReportProgress();
            
            // The Burning status and DSP step type are raised before this long call.
            rc = EI.SendMsg_UpdateDSP(BaseForm.currGsbLoc, tempPath, ref tempErrCode);

            if (rc == SPK_RC.SPK_OPERATION_OK)  //                   Ok because this isn't a TM2 Err)
            {
                enumFlashStatus = BaseForm.FlashStatus.Burned;
            }
            else
            {
                enumFlashStatus = BaseForm.FlashStatus.Failed;
            }
             ReportProgress();

            // The reset and its log text only follow a successful DSP burn.
            if (rc == SPK_RC.SPK_OPERATION_OK)  //                   Ok because this isn't a TM2 Err)
            {
                results += "Success. DSP updated to version " + BaseForm.GetFirmwareVersion(BaseForm.FirmwareType.DSP) + ".\r\n";
                results += BaseForm.indent + "Resetting servo... ";

                rc = EI.SendMsg_ResetServo(BaseForm.currGsbLoc, ref tempErrCode);
                // The probe image is refreshed after the reset whatever its result.
                EI.ProbeMonitor_UpdateProbeImage();

                if (rc == SPK_RC.SPK_OPERATION_OK)          //                   Ok because this isn't a TM2 Err)
                {
                    results += "Success";
                }
                else
                {
                    // In quality tracking a SPK_TARGET_ERROR from the reset is logged as the new
                    // DSP being active and turned into OK before the code name is appended.
                    if (BaseForm.isFromQualityTracking && rc == SPK_RC.SPK_TARGET_ERROR)
                    {
                        results += "New DSP active, running Target RESET\r\n";
                        rc = SPK_RC.SPK_OPERATION_OK;                        
                    }
                    else
                        results += "Failed: ";
                }
                // rc is still SPK_TARGET_ERROR only outside quality tracking; the log then reads
                // "Failed:  FAILED TO ENTER RUN TUNE AFTER RESET".
                if (rc == SPK_RC.SPK_TARGET_ERROR)
                {
                    results += " FAILED TO ENTER RUN TUNE AFTER RESET";
                }
                else
                {
                    results += rc;
                }
            }
            else
            {
                results += ". errCode = " + tempErrCode;
            }
            // Final progress for the burn; enumFlashStatus still holds the DSP burn outcome, not
            // the reset outcome.
            ReportProgress();
            return results + "\r\n";
        }



        // Routine for debug only (?). Dump a the servo param type in ascii format
        // in the background thread. Located on the Stack at the bottom of
        // the background application. ConditionnalDebugging...
        [Conditional("DUMP_SERVO_PARAMS_TYPE")]
        void DumpServoParamsType(string targetName, Servo_params_type spt, ref string str)
        {
            // Calls to this method are compiled only when DUMP_SERVO_PARAMS_TYPE is defined, per
            // the Conditional attribute.
            string tabSpaces = string.Empty;
            str = "         Calculated Servo_params_type for the \"" + targetName + "\" tune:\r\n";
            Type myType = typeof(Servo_params_type);
            // Public fields of Servo_params_type found through reflection, one loop pass each.
            System.Reflection.FieldInfo[] myFieldInfo = myType.GetFields();

            foreach (System.Reflection.FieldInfo field in myFieldInfo)
            {
                str += tabSpaces;
            }

            str += "\r\n";
        }

        // Debug only
        [Conditional("DUMP_SERVO_PARAMS_TYPE")]
        void WriteStatusMsg(string name, object value, ref string str)
        {
            // Overwrites str rather than appending, and value must not be null because ToString is
            // called on it.
            str = "              " + name + " = " + value.ToString() + "\r\n";
        }
    }
}
