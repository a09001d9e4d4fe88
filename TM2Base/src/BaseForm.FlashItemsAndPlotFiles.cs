/*
 * Builds timed work-item lists and runtime estimates for flashing parameters, targets and firmware
 * to detected boards, and runs those flashes per sync domain and per board through
 * RunBkgrdProcess, turning any "Failed" lines into one popup per board. It also reads customized
 * plot settings files, sorts saved plot files and opens them in scope windows or bitmap viewers,
 * and manages the plot directories and the checkmarks that show plot progress. Each Generate
 * method clears and refills the shared _listOfWorkItems, and the matching Calc method gives an
 * estimate for the same selection; the caller then hands both to RunBkgrdProcess, in that order.
 * currGsbLoc and currGsbLocIndex pick the board, and _listOfReassignedIndex maps the location
 * index to an axis index in Tunemaster.Axis. The flash loop overwrites those two fields for each
 * board and restores them after each sync domain.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Threading;


using TM2Base.Properties;
using TM2CustomControls;
using TM2SharedClasses;
using TM2Common;

using BELVOLIO;
using ProgressBar;
using VScope;
using GradientPanelControl;

using ZedGraph;
using Application = System.Windows.Forms.Application;

namespace TM2Base
{
    public partial class BaseForm : System.Windows.Forms.Form
    {
        //----------------------------------------
        //--- Functions for Flashing Selected Items
        //----------------------------------------

        // GenerateListOfFlashSelectedItems
        private void GenerateListOfFlashSelectedItems()
        {
            // Maps the selected location index to its axis index in Tunemaster.Axis; every item
            // and count below reads that axis.
            int i = _listOfReassignedIndex[currGsbLocIndex];

            // Cleared first so the list holds only the items for this run, not those left by an
            // earlier Generate call.
            _listOfWorkItems.Clear();
            int I = 0;
            // Each item gets the value offset + n * interval, where n is its position; with an
            // interval of 10 the first three items get 89, 99 and 109.
            int offset = 89;
            int interval = wait_interval;    // wait interval between each WorkItem
            string str = string.Empty;
            if (TM2Base.Properties.Settings.Default.FlashAllTargets)
            {
                // I++ is a post-increment, so the first item uses position 0 and every later item
                // adds one interval.
                _listOfWorkItems.Add(new WorkItem("Motor Config", offset  + I++ * interval));
                _listOfWorkItems.Add(new WorkItem("Driver Config", offset + I++ * interval));
                int total_targets = Tunemaster.Axis[i].TargetNames.total_targets;
                for (int j = 0; j < total_targets; ++j)
                {
                    int k = Tunemaster.Axis[i].TargetNames.Trg_name[j].slot_number;
                    // A slot_number of -1 gets no work item and uses no position, so the items
                    // that follow keep evenly spaced values.
                    if (k != -1)
                    {
                        string targetName = Tunemaster.Axis[i].TargetNames.Trg_name[j].target_name;
                        // Target names are wrapped in double quotes to set them apart from the
                        // fixed item names.
                        _listOfWorkItems.Add(new WorkItem("\"" + targetName + "\"", offset + I++ * interval));
                    }
                }
            }

            if (TM2Base.Properties.Settings.Default.FlashPD)
            {
                str = Tunemaster.Axis[i].Motor.PositionDetector.type;
                _listOfWorkItems.Add(new WorkItem(str, offset + I++ * interval));
            }


            if (TM2Base.Properties.Settings.Default.FlashTuneMasterFile)
            {
                // PerformClick runs the Save button's handler, so unsaved edits are written before
                // the file is queued for flashing.
                if (IsFileDirty)
                {
                    tsBtnSave.PerformClick();
                }
                // Only the file name part of the path in the filename box becomes the item label.
                str = Path.GetFileName(tsRtbFilename.Text);
                _listOfWorkItems.Add(new WorkItem(str, offset + I++ * interval));
            }

            if (TM2Base.Properties.Settings.Default.FlashProbes)
            {
                str = "Probes";
                _listOfWorkItems.Add(new WorkItem(str, offset + I++ * interval));
            }


            if (TM2Base.Properties.Settings.Default.FlashDomainConfig)
            {
                // Sets the persisted domain configuration load path to the production
                // working-directory file before the item is queued.
                TM2Base.Properties.Settings.Default.DomainConfiguration_LoadFile = Production_WorkingDir + "\\" + Production_DomCfg;
                str = Production_DomCfg;
                _listOfWorkItems.Add(new WorkItem(str, offset + I++ * interval));
            }
        }

        /// <summary>
        /// Returns an estimate in seconds built from the same settings flags as
        /// GenerateListOfFlashSelectedItems; for example, all targets with two slotted targets plus
        /// the position detector gives 5 + 2 * 3 + 1.5 = 12.5.
        /// </summary>
        private float CalcFlashSelectedItemsRunTime()
        {
            float runTime = 0;

            if (TM2Base.Properties.Settings.Default.FlashAllTargets)
            {
                // two fixed
                runTime += 5.0f;

                // number of variable
                int i = _listOfReassignedIndex[currGsbLocIndex];
                // Counts only targets whose slot_number is not -1, the same targets the
                // selected-items list includes.
                int nGsbs = 0;
                for (int j = 0; j < Tunemaster.Axis[i].TargetNames.total_targets; ++j)
                {
                    int slot = Tunemaster.Axis[i].TargetNames.Trg_name[j].slot_number;
                    if (slot != -1)
                    {
                        nGsbs++;
                    }
                }
                runTime += nGsbs * 3.0f;    // each Target takes about 3s
            }

            if (TM2Base.Properties.Settings.Default.FlashPD)
            {
                runTime += 1.5f;
            }


            if (TM2Base.Properties.Settings.Default.FlashProbes)
            {
                runTime += 3.0f;
            }

            if (TM2Base.Properties.Settings.Default.FlashTuneMasterFile)
            {
                runTime += 3.5f;
            }
            
            if (TM2Base.Properties.Settings.Default.FlashDomainConfig)
            {
                runTime += 3.5f;
            }

            return runTime;
        }


        //------------------------------------------------
        //--- Functions for Flashing Params/Burning Firmware
        //------------------------------------------------

        // FlashParamsAndBurnFirmware
        protected void FlashParamsAndBurnFirmware(BkgrdProcessType mode)
        {
            // task stays empty for any mode other than the two handled below, and currDomCfgfn is
            // set only when firmware is burned.
            string task = string.Empty;

            // currTMfn is set before the loop because
            // GenerateListOfFlashParamsAndBurnFirmwareItems uses its file name for the TuneMaster
            // item.
            currTMfn = Production_WorkingDir + "\\" + Production_TuneMaster;
            if (mode == BkgrdProcessType.FlashParamsAndBurnFirmware)
            {
                task = "Flash Params && Burn Firmware";
                currDomCfgfn = Production_WorkingDir + "\\" + Production_DomCfg;
            }
            else if (mode == BkgrdProcessType.FlashParams)
            {
                task = "Flash Params";
            }

            // indent prefixes the status messages written during the run; it is reset to empty
            // after all domains are done.
            indent = "    ";
            // for every SyncDomain
            for (int i_sd = 0; i_sd < cbSyncDomain.Items.Count; ++i_sd)
            {
                // 1. remember the orginal currGsbLoc and currGsbLocIndex
                uint origGsbLoc = currGsbLoc;
                // Saved because the inner loop overwrites currGsbLoc and currGsbLocIndex for each
                // detected board; they are restored after the loop.
                int origGsbLocIndex = currGsbLocIndex;

                // 1. check to see if the board is the ewer or earlier version. 
                L2_VERSION_INFO_TYPE versionInfo = new L2_VERSION_INFO_TYPE();
                // Filled by reference by the firmware version query below, together with
                // versionInfo.
                UInt32 burnedVersion = 0;

                // for every gsb not an adapter board
                for (int i_dev = 0; i_dev < _listOfDetectedGsbLocs.Count; ++i_dev)
                {
                    // Every detected location is visited once per sync domain, so two domains and
                    // three boards can start up to six background runs.
                    currGsbLoc = (uint)_listOfDetectedGsbLocs[i_dev];
                    currGsbLocIndex = GetGsbLocIndex(currGsbLoc);
                    // iG is shared state that marks the axis being worked on; -1 means the
                    // location has no axis, so it is skipped.
                    iG = _listOfReassignedIndex[currGsbLocIndex];
                    // prevent flashing bogus axis.
                    if (iG == -1)
                        continue;

                    if (IsAdapterBoard(currGsbLocIndex) == true)
                        continue;

                    // A non-zero return code shows a modal message box and moves on to the next
                    // board; no work items are built for that board.
                    SPK_RC spkret1 = EI.SendMsg_GetFirmwareVersion(currGsbLoc, ref versionInfo, ref burnedVersion);          // 12/15/11
                    if (spkret1 != 0)
                    {
                        MessageBox.Show("Unable to determine board type");
                        continue;
                    }
                    // The board revision is the low four bits of FPGA_Version; for example, 0x23
                    // gives 3.
                    boardRev = versionInfo.FPGA_Version & 0x0F;     // 04/03/12: revised to recover the original boardrev

                    // 2. create work items
                    GenerateListOfFlashParamsAndBurnFirmwareItems(mode);

                    // 3. calculate runtime
                    processRunTime = CalcFlashParamsAndBurnFirmwareRunTime(mode);

                    // 4. prepare domain: we gotta update SyncDomainHandle first, then download parameters.
                    //    if we want to flash params to multi-domains
                    if (cbSyncDomain.Items.Count > 1)
                    {
                        // The handle is switched only when more than one domain is listed; with a
                        // single domain the current handle stays in use.
                        hSyncDomain = syncDomains[i_sd].handle;
                        EI.UpdateSyncDomainHandle(hSyncDomain);
                    }
                    // 4. execute the process, flashing parameters and burning firmware
                    int top = 0;
                    // top places the progress window a fixed distance below the form's top edge,
                    // with a different distance for each mode.
                    if (mode == BkgrdProcessType.FlashParamsAndBurnFirmware)
                    {
                        StatusMsg("Flash Params & Burning Firmware to Sync Domain " + syncDomains[i_sd].shortname + " Begins\r\n");
                        top = this.Top + 107 + 436;
                    }
                    else if (mode == BkgrdProcessType.FlashParams)
                    {
                        StatusMsg("Flash Params to Sync Domain " + syncDomains[i_sd].shortname + " Begins\r\n");
                        top = this.Top + 107 + 358;
                    }

                    string exitMsg;
                    // The progress window is placed 27 pixels to the right of btnExit; the call
                    // fills exitMsg with the run's result text, which is then logged.
                    RunBkgrdProcess(mode, currGsbLoc, task, "", processRunTime, this.Left + btnExit.Right + 27, top, out exitMsg);
                    StatusMsg(exitMsg);

                    //2010-09-26
                    //if exitMsg contains "Failed", we will pop up a notification
                    if (exitMsg.Contains("Failed"))
                    {

                        string substr1 = string.Empty;
                        string substr2 = string.Empty;
                        // Each pass takes the text from "Failed" up to the next newline, drops
                        // everything up to and including that newline, and searches again; the
                        // loop runs while a "Failed" is found after index 0 of the remaining text.
                        int k = exitMsg.IndexOf("Failed");
                        int j = 0;
                        string popupMsg = string.Empty;
                        while (k > 0)
                        {

                            j = exitMsg.IndexOf("\n", k + 1);
                            substr1 = exitMsg.Substring(k, j - k);
                            exitMsg = exitMsg.Substring(j + 1);

                            // Keeps lines longer than 10 characters and drops a line equal to the
                            // one just before it, so "Failed X" repeated on consecutive lines
                            // appears once; repeats that are not consecutive are kept.
                            if (substr1.Length > 10 && substr2 != substr1)
                            {

                                popupMsg += substr1 + "\n";
                            }
                            k = exitMsg.IndexOf("Failed");
                            substr2 = substr1;

                        }// end of while (k > 0)

                        // One popup is shown per failing board, holding all the collected lines
                        // for that board.
                        NotifyError("Flash Failed", popupMsg, this.Location, this.Size);

                    }// end of if (exit.Contains("Failed") ) 

                }// end of for every device detected

                // 5. after that, restore the original currGsbLoc and currGsbLocIndex
                currGsbLoc = origGsbLoc;
                // Restored so the location that was selected before the flash stays selected once
                // the domain is done.
                currGsbLocIndex = origGsbLocIndex;

                if (mode == BkgrdProcessType.FlashParamsAndBurnFirmware)
                {
                    StatusMsg("Flash Params & Burning Firmware to Sync Domain " + syncDomains[i_sd].shortname + " Ends\r\n");
                }
                else if (mode == BkgrdProcessType.FlashParams)
                {
                    StatusMsg("Flash Params to Sync Domain " + syncDomains[i_sd].shortname + " Ends\r\n");
                }
            }// end of for every sync domain
            indent = string.Empty;

        }// end of FlashParamsAndBurnFirmware()


        // GenerateListOfFlashParamsAndBurnFirmwareItems()
        private void GenerateListOfFlashParamsAndBurnFirmwareItems(BkgrdProcessType mode)
        {
            int i = 0;
           

            // The axis index for the current location; it is read only for boards that are not
            // adapter boards.
            i = _listOfReassignedIndex[currGsbLocIndex];


            _listOfWorkItems.Clear();
            int I = 0;
            int offset = 89;
            int interval = wait_interval;    // wait interval between each WorkItem
            string str = string.Empty;
            // Adapter boards get no axis items; in burn mode they still get the domain
            // configuration, FPGA/Nios and DSP items below.
            if (IsAdapterBoard(currGsbLocIndex) == false)
            {
                _listOfWorkItems.Add(new WorkItem("Motor Config", offset  + I++ * interval));
                _listOfWorkItems.Add(new WorkItem("Driver Config", offset + I++ * interval));
                int total_targets = Tunemaster.Axis[i].TargetNames.total_targets;
                for (int j = 0; j < total_targets; ++j)
                {
                    int k = Tunemaster.Axis[i].TargetNames.Trg_name[j].slot_number;
                    if (k != -1)
                    {
                        string targetName = Tunemaster.Axis[i].TargetNames.Trg_name[j].target_name;
                        _listOfWorkItems.Add(new WorkItem("\"" + targetName + "\"", offset + I++ * interval));
                    }
                }

                // Unlike the selected-items list, the position detector and TuneMaster file items
                // are always included here.
                str = Tunemaster.Axis[i].Motor.PositionDetector.type;
                _listOfWorkItems.Add(new WorkItem(str, offset + I++ * interval));

                // Saves unsaved edits through the Save button's handler before the TuneMaster file
                // item is queued.
                if (IsFileDirty)
                {
                    tsBtnSave.PerformClick();
                }                
                str = Path.GetFileName(currTMfn);
                _listOfWorkItems.Add(new WorkItem(str, offset + I++ * interval));

                // In Flash Params mode, we don't burn firmware files
                if (mode == BkgrdProcessType.FlashParams)
                {
                    // For an axis board in FlashParams mode the list ends as Motor Config, Driver
                    // Config, each slotted target, position detector and TuneMaster file.
                    return;
                }

                str = string.Format("Probes: {0}", Production_Probe);
                _listOfWorkItems.Add(new WorkItem(str, offset + I++ * interval));
            }

            // In Flash Params mode, we don't burn firmware files
            if (mode == BkgrdProcessType.FlashParams)
            {
                return;
            }

            // Points the persisted domain configuration load path at the production file before
            // its item is queued.
            TM2Base.Properties.Settings.Default.DomainConfiguration_LoadFile = Production_WorkingDir + "\\" + Production_DomCfg;
            str = Production_DomCfg;
            _listOfWorkItems.Add(new WorkItem(str, offset + I++ * interval));

            // In burn mode with two slotted targets the full list has ten items: the five axis
            // items, probes, domain configuration, this FPGA/Nios item and DSP.
            str = string.Format("FPGA: {0}, Nios: {1}", Production_FPGA, Production_NIOS);
            _listOfWorkItems.Add(new WorkItem(str, offset + I++ * interval));

            str = "DSP: " + Production_DSP;
            _listOfWorkItems.Add(new WorkItem(str, offset + I++ * interval));

        }// end of GenerateListOfFlashParamsAndBurnFirmwareItems()


        // CalcFlashParamsAndBurnFirmwareRunTime()
        private float CalcFlashParamsAndBurnFirmwareRunTime(BkgrdProcessType mode)
        {
            #region Flash set (cheap and fast)

            // Base cost is 5, plus 3 per slotted target, plus 5 to finish; FlashParams with two
            // slotted targets gives 5 + 6 + 5 = 16.
            float runTime = 5;

            // get the number of GSBs (incl. recorders, non-PD, ..., whatever they are)
            int i = _listOfReassignedIndex[currGsbLocIndex];
            int nGsbs = 0;
            for (int j = 0; j < Tunemaster.Axis[i].TargetNames.total_targets; ++j)
            {
                int slot = Tunemaster.Axis[i].TargetNames.Trg_name[j].slot_number;
                if (slot != -1)
                {
                    nGsbs++;
                }
            }
            // nGsbs * 3 is an integer product, converted to float when it is added.
            runTime += nGsbs * 3;

            // finished
            runTime += 5.0f;

            #endregion Flash set

            // burn firmware (most costly) 
            bool burnFirmware = (mode == BkgrdProcessType.FlashParamsAndBurnFirmware);
            // Burn mode adds 6.5 plus 7 plus TIME_BURN_FPGA_AND_NIOS on top of the flash set.
            if (burnFirmware == true)
            {
                runTime += 6.5f;   // param save & LTZ refresh
                runTime += (7+TIME_BURN_FPGA_AND_NIOS);
            }

            return runTime;
        }// end of CalcFlashParamsAndBurnFirmwareRunTime()


        //----------------------------------------------
        //--- Functions for Flashing Target (and Tunemaster)
        //----------------------------------------------

        // FlashTargetAndTuneMaster()
        protected void FlashTargetAndTuneMaster()
        {
            // The wait cursor is set back to Default at the end, including when no axis is found
            // and nothing runs.
            this.Cursor = Cursors.WaitCursor;

            iG = _listOfReassignedIndex[currGsbLocIndex];           // 09-11-07
            int j = -1;

            // jG stores the selected target index in shared state; SelectedIndex is -1 when no
            // target is selected.
            j = cbAPTarget.SelectedIndex;
            jG = j;

            // save the file before downloading
            if (IsFileDirty)
            {
                tsBtnSave.PerformClick();
            }

            string task;
            // Uses the file named in the filename box, not the production TuneMaster path used by
            // the params flash.
            currTMfn = tsRtbFilename.Text;

            int i = _listOfReassignedIndex[currGsbLocIndex];     // 09-11-07
            // -1 means the current location has no axis, so no work items are built and no run
            // starts.
            if (i != -1)
            {
                task = tsBtnFlashTargetAndTuneMaster.Text;

                GenerateListOfFlashTargetAndTuneMasterItems(i, j);
                
                // Jira CTSTM-654: progress bar needs to be updated for faster motor driver downloads
                float timeToLoadOneTargetFile = 11.5f;
                // The estimate scales with the number of detected locations, not with the number
                // of targets; four locations give 11.5 * 4 = 46.
                float estTotalRuntime = timeToLoadOneTargetFile * _listOfDetectedGsbLocs.Count;
                indent = "    ";
                string exit;
                // The progress window opens at a fixed offset of 200 by 260 pixels from the form's
                // top-left corner.
                RunBkgrdProcess(BkgrdProcessType.FlashTargetAndTuneMaster, currGsbLoc, task, "", estTotalRuntime,
                                this.Left + 200, this.Top + 260, out exit);
                StatusMsg(exit);
            }

            this.Cursor = Cursors.Default;

        }// end of FlashTargetAndTuneMaster()


        // GenerateListOfFlashTargetAndTuneMasterItems()
        private void GenerateListOfFlashTargetAndTuneMasterItems(int i, int j)
        {
            // Unlike the other lists, every target of axis i is queued whatever its slot_number,
            // and the TuneMaster file comes last.
            _listOfWorkItems.Clear();
            int I = 0;
            int offset = 89;
            int interval = wait_interval;    // wait interval between each WorkItem
            string str = string.Empty;

            _listOfWorkItems.Add(new WorkItem("Motor Config", offset + I++ * interval));
            _listOfWorkItems.Add(new WorkItem("Driver Config", offset + I++ * interval));
            int total_targets = Tunemaster.Axis[i].TargetNames.total_targets;
            for (int m = 0; m < total_targets; ++m)
            {
                string targetName = Tunemaster.Axis[i].TargetNames.Trg_name[m].target_name;
                _listOfWorkItems.Add(new WorkItem("\"" + targetName + "\"", offset + I++ * interval));
            }
            str = Path.GetFileName(currTMfn);
            _listOfWorkItems.Add(new WorkItem(str, offset + I++ * interval));

        }// end of GenerateListOfFlashTargetAndTuneMasterItems()





        //------------------------------------------------
        //--- Functions to Complete Bode, Friction and Square Wave Plots
        //------------------------------------------------
        protected int GetCustomizedPlotsSettings(string Dir)
        {
            // determine the number files f Customized Plot Settings, suited for Bode, Friction and Square Wave
            int nPlots = 0;
            // The .gcx files are counted and collected separately from the settings files.
            int nGcxs = 0;


            // wait_interval is only the starting capacity; the lists grow as files are added.
            List<string> listOfPlotSettingsFilename = new List<string>(wait_interval);
            List<string> listOfGcxFilename = new List<string>(wait_interval);
            string fn = string.Empty;

            if (Directory.Exists(Dir))
            {
                DirectoryInfo directory = new DirectoryInfo(Dir);
                FileInfo[] fileArray = directory.GetFiles();
                foreach (FileInfo fileInfo in fileArray)
                {
                    // The match is done on the full path, so the directory part of the path can
                    // also match "PlotSet".
                    if (fileInfo.FullName.Contains("PlotSet"))
                    {
                        nPlots++;
                        // hardcoded filenames start from PlotSettings-1.txt, ..., PlotSettings-N.txt
                        fn = string.Format("PlotSettings-{0}.txt", nPlots);
                        listOfPlotSettingsFilename.Add(fn);
                    }
                    else if (fileInfo.Extension.Contains("gcx"))
                    {
                        nGcxs++;
                        listOfGcxFilename.Add(fileInfo.FullName);
                    }
                }
            }

            // btnCustomizedPlot follows the same rule of btnFriction ... etc.
            int deltaHeight = 131; // 70+61
            // Without customized plots the panel becomes 61 + 113 = 174 high and the group box 138
            // + 113 = 251; with them they are 192 and 269.
            if (nPlots == 0)
            {
                lblCustomizedPlot.Visible = false;
                deltaHeight = 113; //52+61
            
                pnlNodes.Size = new Size(pnlNodes.Width, 61 + deltaHeight);
                gbCmdCenter.Size = new Size(gbCmdCenter.Width, 138 + deltaHeight);
                if (ProgramName == ProgramType.DEVELOPMENT)
                {
                    // In the development program the Customized Plot menu entry is also removed
                    // when no settings files exist.
                    tsddbTools.DropDownItems.Remove(tsmiCustomizedPlot);               
                }
                return 0;
            }
            else
            {
                lblCustomizedPlot.Visible = true;
                pnlNodes.Size = new Size(pnlNodes.Width, 61 + deltaHeight);
                gbCmdCenter.Size = new Size(gbCmdCenter.Width, 138 + deltaHeight);
            }
            
            for (int i = 0; i < nPlots; ++i)
            {
                fn = Path.Combine(Dir, listOfPlotSettingsFilename[i]);
                if (File.Exists(fn) == false)
                {
                    // this error should never occur unless the settings file is tampered with!!!
                    string exit1 = "Error: Missing file {0}. Can't activate Customized Plot.\r\n";
                    StatusMsg(string.Format(exit1, fn));
                    return 0;
                }

                PLOT_SETTINGS ps;
                // ReadPlotSettingsFile returns true on failure, so a true result stops here and
                // reports no plots.
                if (ReadPlotSettingsFile(fn, out ps))
                {
                    return 0;
                }
                // read the GCX filename from plotsettings file
                if (File.Exists(ps.gcxFilename) == false)
                {
                    // this error should never occur unless the PlotSettings and GCx files are tampered with
                    string exit1 = "Error: The specified Gcx file doesn't exist. Can't activate Customized Plot.\r\n";
                    StatusMsg(string.Format(exit1, fn));
                    return 0;
                }
                // Appends without clearing listOfPlotSettings, so entries from earlier files of
                // this call stay even if a later file stops the loop.
                listOfPlotSettings.Add(ps);
            }
            return nPlots;

        }// end of GetCustomizedPlotsSettings()


        // ReadPlotSettingsFile()
        private bool ReadPlotSettingsFile(string filepath, out PLOT_SETTINGS ps)
        {
            // Reads 19 lines in fixed order: name, tune, gcx file, x scale, x offset, y scale, y
            // offset, repeat flag, delay, probe 1 name, scale and offset, probe 2 name, scale and
            // offset, trigger mode, sample count and two scope channels.
            ps = new PLOT_SETTINGS();
            // lineNum is the number of the line being read, so an error message names the line
            // that failed to parse.
            int lineNum = 1;
            // The return value is true on failure and false only after every line has been read.
            bool exceptionOccurred = true;

            //-- 1. create a new FileStream and StreamReader                    
            FileStream fileStrStream = new FileStream(filepath, FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fileStrStream);
            try
            {
                ps.plotName = sr.ReadLine(); lineNum++;
                // The end test ignores case but Replace only removes lower-case "plot", so "Bode
                // plot" becomes "Bode  Customized Plot" while "BodePlot" stays as "BodePlot
                // Customized Plot".
                if (ps.plotName.ToLower().EndsWith("plot"))
                {
                    ps.plotName = ps.plotName.Replace("plot", "");
                }
                    
                ps.plotName = ps.plotName + " Customized Plot";
                ps.tuneToSendDown = sr.ReadLine(); lineNum++;
                
                // The gcx name is taken as relative to the folder that holds the settings file.
                string buf = sr.ReadLine(); lineNum++;
                string dirString = Path.GetDirectoryName(filepath);
                ps.gcxFilename = Path.Combine(dirString, buf);

                // float.Parse and int.Parse use the current culture, and a missing line comes back
                // as null and throws, which the catch reports with its line number.
                ps.xScaling = float.Parse(sr.ReadLine()); lineNum++;
                ps.xOffset = float.Parse(sr.ReadLine()); lineNum++;
                ps.yScaling = float.Parse(sr.ReadLine()); lineNum++;
                ps.yOffset = float.Parse(sr.ReadLine()); lineNum++;

                buf = sr.ReadLine(); lineNum++;
                // Only an exact "Y" turns repeat on; any other text, including "y", turns it off.
                ps.repeat = (buf == "Y") ? true : false; 
                ps.delay = int.Parse(sr.ReadLine()); lineNum++;

                buf = sr.ReadLine(); lineNum++;
                // A probe name that matches no TEST_POINT name gives 0.
                ps.probe_1_Value = GetTestPointValue(buf);
                ps.probe_1_scale = float.Parse(sr.ReadLine()); lineNum++;
                ps.probe_1_offset = float.Parse(sr.ReadLine()); lineNum++;

                buf = sr.ReadLine(); lineNum++;
                ps.probe_2_Value = GetTestPointValue(buf);
                ps.probe_2_scale = float.Parse(sr.ReadLine()); lineNum++;
                ps.probe_2_offset = float.Parse(sr.ReadLine()); lineNum++;

                ps.triggerMode = int.Parse(sr.ReadLine()); lineNum++;
                ps.nSamples = int.Parse(sr.ReadLine()); lineNum++;

                ps.vScopeProbeChan1 = int.Parse(sr.ReadLine()); lineNum++;
                ps.vScopeProbeChan2 = int.Parse(sr.ReadLine()); lineNum++;

                exceptionOccurred = false;

            }
            catch (System.Exception exp)
            {
                // The message names the file, the line number and the exception text; the method
                // then returns true to mark the failure.
                string exit1 =
                    string.Format("Error: Reading file {0}, line {1}. {2}\r\n", filepath, lineNum, exp.Message);
                StatusMsg(exit1);
                exceptionOccurred = true;

                return exceptionOccurred;
            }
            finally
            {
                // The finally block closes the reader and the stream on both the success path and
                // the catch's early return.
                sr.Close();
                fileStrStream.Close();
            }
            return exceptionOccurred;
        }//end of ReadPlotSettingsFile()


        /// <summary>
        /// Searches TEST_POINT by exact, case-sensitive name and returns the matching value, or 0
        /// when no name matches.
        /// </summary>
        private uint GetTestPointValue(string probeName)
        {
            uint val = 0;
            string[] nameString = Enum.GetNames(typeof(TEST_POINT));
            // Enum.GetNames and Enum.GetValues list members in the same order, so index i refers
            // to the same member in both arrays; the uint[] cast needs TEST_POINT to have uint as
            // its underlying type.
            uint[] valueArray = (uint[])Enum.GetValues(typeof(TEST_POINT));
            for (int i = 0; i < nameString.Length; ++i)
            {
                if (probeName == nameString[i])
                {
                    val = valueArray[i];
                    break;
                }
            }
            return val;
        }// end of GetTestPointValue()


        /// <summary>
        /// Opens each matching plot in sorted order, placing every new window 30 pixels further
        /// than the one before, starting at 5.
        /// </summary>
        protected void ImportAllPlotsToVScopes(string dir, string currGsb, bool showFits)
        {
            List<string> fnCollection = GetListOfSortedPlotFilenames(dir);

            int topLeft = 5;
            string str;
            foreach (string fn in fnCollection)
            {
                if (fn.EndsWith(".bode") || fn.EndsWith(".friction") || fn.EndsWith(".StepResponse")
                    || fn.EndsWith(".SquareWave") || fn.EndsWith(".customized") || fn.EndsWith(".fit"))
                {
                    // .fit files are skipped unless showFits is true.
                    if(fn.EndsWith(".fit") && showFits == false)
                    {
                        continue;
                    }
                    // "AllGsbLocs" opens plots for every location; any other value opens only
                    // files whose location string equals currGsb.
                    if (currGsb.Contains("AllGsbLocs"))
                    {
                        OpenVScopeAndImportFile(Path.Combine(dir, fn), topLeft, GetIcon(fn));
                        topLeft += 30;
                    }
                    else
                    {
                        str = GetGsbLocString(fn);
                        if (str == currGsb)
                        {
                            OpenVScopeAndImportFile(Path.Combine(dir, fn), topLeft, GetIcon(fn));
                            topLeft += 30;
                        }
                    }
                }
                else if (fn.Contains(".bmp") && currGsb.Contains("AllGsbLocs"))     // must be plot only when AllGsbLocs
                {
                    ShowBitmap(Path.Combine(dir, fn), topLeft);
                    topLeft += 30;
                }
            }
        }// end of ImportAllPlotsToVScopes()


        protected List<string> GetListOfSortedPlotFilenames(string dir)
        {
            // Keeps only file names whose extension contains one of the plot or bitmap keywords,
            // then sorts them.
            DirectoryInfo directory = new DirectoryInfo(dir);
            FileInfo[] fnCollection = directory.GetFiles();
            List<string> listOfFilenames = new List<string>();

            // First load all bode, friction, squarewave ... etc. from the directory
            foreach (FileInfo fileInfo in fnCollection)
            {
                // Extension = "." + "bode" or "friction" or "squarewave" or "customized" or "bmp"
                if (fileInfo.Extension.Contains("friction") 
                    || fileInfo.Extension.Contains("bode") 
                    || fileInfo.Extension.Contains("SquareWave") 
                    || fileInfo.Extension.Contains("StepResponse") 
                    || fileInfo.Extension.Contains("customized") 
                    || fileInfo.Extension.Contains("bmp")
                    || fileInfo.Extension.Contains("fit")
                    )
                {
                    // The comparer below needs each kept name to have a number right after its
                    // first dash; otherwise int.Parse throws during the sort.
                    listOfFilenames.Add(Path.GetFileName(fileInfo.Name));
                }
            }

            // then sort the files in the list
            // fn will look like: Bode-0201.bode or Bode-0201-1.customized, or Bode-0201.fit
            listOfFilenames.Sort
            (
                delegate(string a, string b)
                {
                    // Parsing two names
                    string[] dash_a_dot = a.Split('-', '.');
                    // Splitting on '-' and '.' turns "Bode-0201-1.customized" into Bode, 0201, 1,
                    // customized and "Bode-0201.bode" into Bode, 0201, bode.
                    string[] dash_b_dot = b.Split('-', '.');
                    int num_a = int.Parse(dash_a_dot[1]);
                    int num_b = int.Parse(dash_b_dot[1]);
                    // Files for the same location number are ordered by the rules below; different
                    // locations are ordered by number, so 0105 comes before 0201.
                    if (num_a == num_b)
                    {
                        // first compare if they are .customized, if both we should select the order by their
                        // counter as well
                        string ext_a = Path.GetExtension(a);
                        string ext_b = Path.GetExtension(b);
                        
                        if (ext_a.Contains("customized") && ext_b.Contains("customized") ||
                            ext_a.Contains("fit") && ext_b.Contains("fit"))
                        {
                            // Counters are compared as strings, so "Bode-0201-10.customized" sorts
                            // before "Bode-0201-2.customized".
                            return (dash_a_dot[2].CompareTo(dash_b_dot[2]));
                        }

                        if (ext_a.Contains("fit") && ext_b.Contains("bode") ||
                            ext_a.Contains("bode") && ext_b.Contains("fit"))
                        {
                            // The reversed comparison puts "Bode-0201.fit" before
                            // "Bode-0201.bode", since "fit" sorts after "bode".
                            return (dash_b_dot[2].CompareTo(dash_a_dot[2]));
                        }
                        
                        if (ext_a.Contains("SquareWave") && ext_b.Contains("customized") ||
                            ext_a.Contains("customized") && ext_b.Contains("SquareWave"))
                        {
                            return (dash_b_dot[2].CompareTo(dash_a_dot[2]));
                        }
                        
                        if (ext_a.Contains("fit") && ext_b.Contains("customized") ||
                            ext_a.Contains("customized") && ext_b.Contains("fit"))
                        {
                            return (dash_a_dot[2].CompareTo(dash_b_dot[2]));
                        }

                        if (ext_a.Contains("friction") && ext_b.Contains("customized") ||
                            ext_a.Contains("customized") && ext_b.Contains("friction"))
                        {
                            return (dash_a_dot[2].CompareTo(dash_b_dot[2]));
                        }

                        if (ext_a.Contains("SquareWave") && ext_b.Contains("StepResponse") ||
                            ext_a.Contains("StepResponse") && ext_b.Contains("SquareWave"))
                        {
                            return (dash_b_dot[2].CompareTo(dash_a_dot[2]));
                        }

                        if (ext_a.Contains("StepResponse") && ext_b.Contains("customized") ||
                            ext_a.Contains("customized") && ext_b.Contains("StepResponse"))
                        {
                            return (dash_b_dot[2].CompareTo(dash_a_dot[2]));
                        }

                        if (ext_a.Contains("friction") && ext_b.Contains("bode") ||
                            ext_a.Contains("bode") && ext_b.Contains("friction"))
                        {
                            return (dash_b_dot[2].CompareTo(dash_a_dot[2]));
                        }
                        
                        

                        // otherwise, compare their file extension
                        return (ext_a.CompareTo(ext_b));
                    }
                    else
                    {
                        return (num_a.CompareTo(num_b));
                    }
                }
            );
            return listOfFilenames;
        }// end of GetListOfSortedPlotFilenames()


        public static System.Drawing.Icon GetIcon(string fn)
        {
            // Falls back to the application icon for unknown extensions; .fit files also get the
            // application icon.
            System.Drawing.Icon icon = Resources.AppIcon;
            if (fn.EndsWith(".bode"))
            {
                icon = Resources.BodePlotIcon;
            }
            else if (fn.EndsWith(".friction"))
            {
                icon = Resources.FrictionPlotIcon;
            }
            else if (fn.EndsWith(".StepResponse"))
            {
                icon = Resources.StepResponsePlotIcon;
            }
            else if (fn.EndsWith(".SquareWave"))
            {
                icon = Resources.SquareWavePlotIcon;
            }
            else if (fn.EndsWith(".customized"))
            {
                icon = Resources.CustomizedPlotIcon;
            }
            else if (fn.EndsWith(".fit"))
            {
                icon = Resources.AppIcon;
            }
            return icon;
        }// end of GetIcon()


        /// <summary>
        /// Creates a 550 by 400 scope window at topLeft, imports the file, freezes the data, then
        /// shows it without blocking; the window stays in listOfPlotVScopes.
        /// </summary>
        private void OpenVScopeAndImportFile(string fullPath, int topLeft, System.Drawing.Icon ico)
        {
            
            listOfPlotVScopes.Add(new VScope2Form(Path.GetFileName(fullPath), ico, 550, 400, topLeft));
            // The new window is always the last entry, since it was just added.
            int i = listOfPlotVScopes.Count - 1;
            listOfPlotVScopes[i].scopeControl1.tsBtnImportClick(fullPath);
            listOfPlotVScopes[i].scopeControl1.tsBtnFreezeDataClick();
            listOfPlotVScopes[i].Show();     // non-modal

            // for friction plot, we need to restore scale
            if (Path.GetExtension(fullPath).Contains("friction"))
            {
                GraphPane pane = listOfPlotVScopes[i].scopeControl1.zedGraphControl1.GraphPane;
                // Friction plots get their graph scale restored after import.
                listOfPlotVScopes[i].scopeControl1.zedGraphControl1.RestoreScale(pane);
            }
        }// end of OpenVScopeAndImportFile()

        private void ShowBitmap(string fullPath, int topLeft)
        {
            // The viewer is kept in listOfBitmapViewers and shown without blocking, and the load
            // is logged.
            listOfBitmapViewers.Add(new BitmapViewer(fullPath, 550, 400, topLeft));
            
            int bmpIdx = listOfBitmapViewers.Count - 1;
            listOfBitmapViewers[bmpIdx].Show();     // non-modal
            
            StatusMsg(string.Format("Bitmap Viewer: Loaded {0}\r\n", fullPath));
        }// end of ShowBitmap()




        //----------------------------------------------
        //--- Common Functions for handling generateDoc
        //----------------------------------------------
        protected virtual void GenerateWordDocument(string docTitle, string defaultFilename, string dir)
        {
        }


        //------------------------------------------------
        //--- Common Functions for handling directory
        //------------------------------------------------
        protected List<string> GetCompletedCustomizedPlotsForThisGsbLoc(string currGsb)
        {
            // Returns the names, without extension, of customized plot files whose location string
            // equals currGsb; the list is empty when the plots folder does not exist.
            List<string> list = new List<string>();
            if (Directory.Exists(Production_PlotsDir) == false)
            {
                return list;
            }
            DirectoryInfo directory = new DirectoryInfo(Production_PlotsDir);
            FileInfo[] fnCollection = directory.GetFiles();
            string str;
            foreach (FileInfo fileInfo in fnCollection)
            {
                if (fileInfo.Extension.Contains("customized"))
                {
                    str = GetGsbLocString(fileInfo.Name);
                    if (str == currGsb)
                    {
                        list.Add(Path.GetFileNameWithoutExtension(fileInfo.Name));
                    }
                }
            }
            return list;

        }// end of GetCompletedCustomizedPlotsForThisGsbLoc()


        protected void CreateDir(string dirName)
        {
            // Any existing folder of that name is deleted first, so the new folder starts empty.
            DeleteDir(dirName);

            // Create new directory
            DirectoryInfo wordDir = new DirectoryInfo(dirName);
            wordDir.Create();

            // check if the directory is created sucessfully
            int totalWaitTime = 5;
            while ((wordDir.Exists == false) && (totalWaitTime-- > 0))
            {
                Application.DoEvents();
                Thread.Sleep(waitTimeBetnDataCollection);
                wordDir.Create();
            }

        }// end of CreateDir()


        private void DeleteDir(string dirName)
        {
            // delete directory
            if (Directory.Exists(dirName))
            {
                // Attributes are reset first so read-only contents can be removed; any error from
                // the delete is swallowed and the folder may remain.
                SetAttribToNormal(dirName);
                DirectoryInfo dirToDelete = new DirectoryInfo(dirName);
                try
                {
                    dirToDelete.Delete(true);
                }
                catch
                {
                }
            }
        }// end of DeleteDir()


        /// <summary>
        /// Deletes every file in dir whose location number equals gsb, except .bmp and .fit files;
        /// does nothing when dir is missing.
        /// </summary>
        private void DeletePlotFilesOnThisGsbLoc(string dir, int gsb)
        {
            if (Directory.Exists(dir) == false)
            {
                return;         // nothing to delete
            }
            DirectoryInfo directory = new DirectoryInfo(dir);
            FileInfo[] files = directory.GetFiles();
            foreach (FileInfo fileInfo in files)
            {
                if (gsb == GetGsbLocInt(fileInfo.Name) && (fileInfo.Extension.Contains("bmp") == false) &&
                    (fileInfo.Extension.Contains("fit") == false))
                {
                    fileInfo.Delete();
                }
            }
        }// end of DeletePlotFilesOnThisGsbLoc()


        // Function calls to reset all file/folder attributes to normal
        private void SetAttribToNormal(string path)
        {
            // Works depth-first on subfolders: each one is reset, its own subfolders are handled,
            // then its files are reset and deleted. Files directly in path are not touched here.
            DirectoryInfo dir = new DirectoryInfo(path);
            DirectoryInfo[] subDirs = dir.GetDirectories();
            string subDir;
            foreach (DirectoryInfo subDirectory in subDirs)
            {
                subDirectory.Attributes = FileAttributes.Normal;
                subDir = Path.Combine(path, subDirectory.Name);
                SetAttribToNormal(subDir);

                FileInfo[] subFiles = subDirectory.GetFiles();
                foreach (FileInfo subFile in subFiles)
                {
                    subFile.Attributes = FileAttributes.Normal;
                    subFile.Delete();
                }
            }
        }// end of SetAttribToNormal()


        protected virtual Point GetTopLeftCornerPos()
        {
            // The default corner is (0, 0); a derived form can override it.
            return new Point();
        }


        private int GetPercentComplete(int nCompleted, int nSelected)
        {
            // if the number of Customized Plots changes, you need to revise the nCustomizedPlots
            // e.g., Total number of WorkItems to handle = 4 * #gSB + 4 * nCustomizePlots
            int total = (4 + nCustomizedPlots) * nSelected;
            // Integer math: with 2 customized plots and 3 selected boards total is 18, so 9
            // completed gives 9 * waitTimeBetnDataCollection / 18, truncated. A zero nSelected
            // throws DivideByZeroException.
            return ((nCompleted * waitTimeBetnDataCollection) / total);
        }// end of GetPercentComplete()


        private void ShowMessageAndAddCheckmark(string msg)
        {
            StatusMsg(msg + CRLF);
            // The Bode check does not return, so a message that also names another plot type goes
            // on to that check as well.
            if (msg.Contains("Bode Plot"))
            {
                _listOfBodePlotCheckmarks[currGsbLocIndex].Image = Resources.CheckMark;
            }
            if (msg.Contains("Friction Plot"))
            {
                _listOfFrictionPlotCheckmarks[currGsbLocIndex].Image = Resources.CheckMark;
                return;
            }
            if (msg.Contains("Step Response Plot"))
            {
                _listOfStepResponsePlotCheckmarks[currGsbLocIndex].Image = Resources.CheckMark;
                return;
            }
            if (msg.Contains("Square Wave Plot"))
            {
                _listOfSquareWavePlotCheckmarks[currGsbLocIndex].Image = Resources.CheckMark;
                return;
            }
            if (msg.Contains("Customized Plot"))
            {
                // Counts customized plot files for this location; while fewer than
                // nCustomizedPlots exist the count label is shown and the button stays enabled,
                // otherwise a checkmark replaces the label and the button is disabled.
                int nCustomizedPlotsForCurrentGsbLoc = GetNumberOfCustomizedPlotsForCurrentGsbLoc();
                if (nCustomizedPlotsForCurrentGsbLoc < nCustomizedPlots)
                {
                    _listOfCustomizedPlotLabels[currGsbLocIndex].Text = nCustomizedPlotsForCurrentGsbLoc.ToString();
                    _listOfCustomizedPlotLabels[currGsbLocIndex].Visible = true;
                    _listOfCustomizedPlotCheckmarks[currGsbLocIndex].Visible = false;
                    btnCustomizedPlot.Enabled = true;
                }
                else
                {
                    _listOfCustomizedPlotCheckmarks[currGsbLocIndex].Image = Resources.CheckMark;
                    _listOfCustomizedPlotCheckmarks[currGsbLocIndex].Visible = true;
                    _listOfCustomizedPlotLabels[currGsbLocIndex].Visible = false;
                    btnCustomizedPlot.Enabled = false;
                }
            }
        }// end of ShowMessageAndAddCheckmark()


        private int GetNumberOfCustomizedPlotsForCurrentGsbLoc()
        {
            string dir = Production_PlotsDir;
            if (ProgramName == ProgramType.DEVELOPMENT)
            {
                // The development program reads the matching development folder by replacing every
                // "Production" in the path.
                dir = dir.Replace("Production", "Development");
            }
            int nPlots = 0;
            try
            {
                DirectoryInfo directory = new DirectoryInfo(dir);
                FileInfo[] fnCollection = directory.GetFiles();
                foreach (FileInfo fileInfo in fnCollection)
                {
                    // currGsbLoc is written in decimal with no padding, so a location of 5 matches
                    // any name containing "-5", including "-50".
                    if (fileInfo.Name.Contains("-" + currGsbLoc) && fileInfo.Extension.Contains("customized"))
                    {
                        nPlots++;
                    }
                }
                // The per-location count is stored only when the folder is read without error; on
                // an exception the count so far is returned and the stored value is left as it
                // was.
                _listOfCustomizedPlotInts[currGsbLocIndex] = nPlots;
            }
            catch
            { }

            return nPlots;
        }// end of GetNumberOfCustomizedPlotsForCurrentGsbLoc()


        protected void CreateBatchRunContextMenu()
        {
            List<ToolStripMenuItem> localList = new List<ToolStripMenuItem>();

            // The menu is rebuilt from scratch with one item per device index that is not an
            // adapter board.
            cmsBtnBatchRun.Items.Clear();

            for (int i = 0; i < nConnectedDevices; i++)
            {
                if (IsAdapterBoard(i) == true)
                    continue;

                ToolStripMenuItem tsItem = new ToolStripMenuItem();
                tsItem.Text = _listOfGsbLocations[i].Text;
                tsItem.BackColor = System.Drawing.SystemColors.Control;
                tsItem.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                tsItem.ForeColor = System.Drawing.Color.Blue;
                tsItem.Size = new System.Drawing.Size(274, 22);
                // Tag keeps the device index, so other code can tell which location an item stands
                // for; items start checked, meaning included.
                tsItem.Tag = i;
                tsItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                tsItem.Checked = true;

                // Event Handling
                tsItem.MouseLeave += SetReady;
                // Hovering shows a remove or add hint depending on the item's current checked
                // state; leaving the item calls SetReady.
                tsItem.MouseHover +=
                    delegate(object sender, EventArgs e)
                    {
                        ToolStripMenuItem curr = sender as ToolStripMenuItem;
                        string summary = (curr.Checked == true) ?
                            "Remove Gsb Location {0} from Batch Run" :
                            "Add Gsb Location {0} to Batch Run";
                        tsslMsg.Text = string.Format(summary, curr.Text);
                    };
                tsItem.Click +=
                    delegate(object sender, EventArgs e)
                    {
                        ToolStripMenuItem curr = sender as ToolStripMenuItem;
                        curr.Checked = !curr.Checked;
                    };
                localList.Add(tsItem);
            }
            // All items are added in one call after the loop.
            cmsBtnBatchRun.Items.AddRange(localList.ToArray());
        }// end of CreateBatchRunContextMenu()




        private void record(int step, string desc)
        {
            // The step is padded to two digits, so step 3 with "Load" logs "  03: Load".
            string str = string.Format("  {0:D2}: {1}", step, desc);
            StatusMsg(str + CRLF);
        }

        private void plotLoadTunemaster()
        {
            // Prepare Vectron and Trigger, also show checkmarks while updating
            string desc;

            // added on 08-01-07 (Bug: No problem in Dev)
            if (IsFileLoaded == false)
            {
                desc = "Main - Load the current TuneMaster file";
                // step is a shared counter; each logged step moves it on by one.
                record(step++, desc);

                // On a failed load the method returns without enabling pbExpand.
                if (LoadOrOpenFile("Load") != TM2ENGINE_RC.SUCCESS)
                {
                    return; // continue with the next unit for bodeplots
                }
            }
            else
            {
                desc = "Main - TuneMaster file already loaded";
                record(step++, desc);
                pbExpand.Enabled = true;
            }
        }// end of plotLoadTunemaster()
    }// end of class BaseForm
}// end of namespace
