/*
 * Runs firmware updates, servo resets, tune sends and flash jobs against the board at currGsbLoc.
 * Each operation first puts its inputs in shared form fields (currGsbLoc, iG, jG, file names,
 * flash flags) and then calls RunBkgrdProcess, which blocks in a modal progress dialog sized by an
 * estimated run time and returns the dialog's exit string. Callers look for "Success", "OK" or
 * "Failed" in that string, report it through StatusMsg, and may persist settings. Firmware updates
 * are gated by FirmwareMismatch, which reads a compatibility file beside the chosen firmware.
 * Operations aimed at another axis switch currGsbLocIndex for the duration of the job and restore
 * it afterwards.
 */
namespace TM2Base
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.IO.Ports;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using ZedGraph;
    using BELVOLIO;

    #endregion Using Directives

    public partial class BaseForm : Form
    {
        #region Methods

        #region 4.05.25 : Visual modification, methods and variables

        /// <summary>
        /// Grows the command-center group box and the nodes panel by the same 131 pixels, then
        /// re-parents the plot labels and the plot picture boxes into them, eight numbered controls
        /// per plot kind. Each call adds the height again, so this is meant to run once.
        /// </summary>
        private void AddControlsToCmdCenter()
        {
            // Increasing command center, nodes space and icon numbers - need more space to show more plots
            int panelSizeAddition = 131; // a hard-coded value, whitespace*number of added plot type = 13.1 * 10 = 131, only one lable after each plot, no addition space between icons in each node
            gbCmdCenter.Size = new System.Drawing.Size(gbCmdCenter.Width, gbCmdCenter.Height + panelSizeAddition);
            // Increasing command center height
            // Adding new plots
            gbCmdCenter.Controls.Add(lblMirrorAlignment);
            // WinForms moves a control that already has a parent, so each Add here takes the label
            // out of its old container.
            gbCmdCenter.Controls.Add(lblAutoChared);
            gbCmdCenter.Controls.Add(lblFrictionPlot);
            gbCmdCenter.Controls.Add(lblBodePlot);
            gbCmdCenter.Controls.Add(lblSquareWavePlot);
            gbCmdCenter.Controls.Add(lblStepResponsePlot);
            gbCmdCenter.Controls.Add(lblCustomizedPlot);

            // Resize the nodes panel - expand the panel height                
            pnlNodes.Size = new System.Drawing.Size(pnlNodes.Width, pnlNodes.Height + panelSizeAddition);

            // Adding Plot icons: Create empty space for plot icons to be placed, after the Status Icons
            // Don't change the numbers of icons per node
            pnlNodes.Controls.Add(pbMirrorAlignment1);
            // The picture boxes go in in plot-kind order, 1 through 8, after the status icons that
            // are already in the panel.
            pnlNodes.Controls.Add(pbMirrorAlignment2);
            pnlNodes.Controls.Add(pbMirrorAlignment3);
            pnlNodes.Controls.Add(pbMirrorAlignment4);
            pnlNodes.Controls.Add(pbMirrorAlignment5);
            pnlNodes.Controls.Add(pbMirrorAlignment6);
            pnlNodes.Controls.Add(pbMirrorAlignment7);
            pnlNodes.Controls.Add(pbMirrorAlignment8);

            // Same eight-per-kind pattern for the auto plot icons.
            pnlNodes.Controls.Add(pbAutoChared1);
            pnlNodes.Controls.Add(pbAutoChared2);
            pnlNodes.Controls.Add(pbAutoChared3);
            pnlNodes.Controls.Add(pbAutoChared4);
            pnlNodes.Controls.Add(pbAutoChared5);
            pnlNodes.Controls.Add(pbAutoChared6);
            pnlNodes.Controls.Add(pbAutoChared7);
            pnlNodes.Controls.Add(pbAutoChared8);

            // Friction plot icons, one per numbered slot.
            pnlNodes.Controls.Add(pbFrictionPlot1);
            pnlNodes.Controls.Add(pbFrictionPlot2);
            pnlNodes.Controls.Add(pbFrictionPlot3);
            pnlNodes.Controls.Add(pbFrictionPlot4);
            pnlNodes.Controls.Add(pbFrictionPlot5);
            pnlNodes.Controls.Add(pbFrictionPlot6);
            pnlNodes.Controls.Add(pbFrictionPlot7);
            pnlNodes.Controls.Add(pbFrictionPlot8);

            // Bode plot icons, one per numbered slot.
            pnlNodes.Controls.Add(pbBodePlot1);
            pnlNodes.Controls.Add(pbBodePlot2);
            pnlNodes.Controls.Add(pbBodePlot3);
            pnlNodes.Controls.Add(pbBodePlot4);
            pnlNodes.Controls.Add(pbBodePlot5);
            pnlNodes.Controls.Add(pbBodePlot6);
            pnlNodes.Controls.Add(pbBodePlot7);
            pnlNodes.Controls.Add(pbBodePlot8);

            // Square-wave plot icons, one per numbered slot.
            pnlNodes.Controls.Add(pbSquareWavePlot1);
            pnlNodes.Controls.Add(pbSquareWavePlot2);
            pnlNodes.Controls.Add(pbSquareWavePlot3);
            pnlNodes.Controls.Add(pbSquareWavePlot4);
            pnlNodes.Controls.Add(pbSquareWavePlot5);
            pnlNodes.Controls.Add(pbSquareWavePlot6);
            pnlNodes.Controls.Add(pbSquareWavePlot7);
            pnlNodes.Controls.Add(pbSquareWavePlot8);

            // Step-response plot icons, one per numbered slot.
            pnlNodes.Controls.Add(pbStepResponsePlot1);
            pnlNodes.Controls.Add(pbStepResponsePlot2);
            pnlNodes.Controls.Add(pbStepResponsePlot3);
            pnlNodes.Controls.Add(pbStepResponsePlot4);
            pnlNodes.Controls.Add(pbStepResponsePlot5);
            pnlNodes.Controls.Add(pbStepResponsePlot6);
            pnlNodes.Controls.Add(pbStepResponsePlot7);
            pnlNodes.Controls.Add(pbStepResponsePlot8);

            // The customized plot is the only kind that also gets a per-slot label in the nodes
            // panel, as well as its picture box below.
            pnlNodes.Controls.Add(lblCustomizedPlot1);
            pnlNodes.Controls.Add(lblCustomizedPlot2);
            pnlNodes.Controls.Add(lblCustomizedPlot3);
            pnlNodes.Controls.Add(lblCustomizedPlot4);
            pnlNodes.Controls.Add(lblCustomizedPlot5);
            pnlNodes.Controls.Add(lblCustomizedPlot6);
            pnlNodes.Controls.Add(lblCustomizedPlot7);
            pnlNodes.Controls.Add(lblCustomizedPlot8);

            // Customized plot picture boxes, added after their labels.
            pnlNodes.Controls.Add(pbCustomizedPlot1);
            pnlNodes.Controls.Add(pbCustomizedPlot2);
            pnlNodes.Controls.Add(pbCustomizedPlot3);
            pnlNodes.Controls.Add(pbCustomizedPlot4);
            pnlNodes.Controls.Add(pbCustomizedPlot5);
            pnlNodes.Controls.Add(pbCustomizedPlot6);
            pnlNodes.Controls.Add(pbCustomizedPlot7);
            pnlNodes.Controls.Add(pbCustomizedPlot8);
        }

        #endregion 4.05.25 : Visual modification, methods and variables

        /// <summary>
        /// The shared runner behind every job in this file. The screen is grayed, a GenericProgress
        /// dialog is shown modally for the given job type and GSB location, and the call does not
        /// return until the dialog closes. processRunTime is only the estimate passed to the
        /// dialog.
        /// </summary>
        protected void RunBkgrdProcess(BkgrdProcessType theProcess, UInt32 gsbLoc, String title, String prompt, float processRunTime, int x, int y, out String retStr)
        {
            ShowGrayScale();
            GenericProgress genericBkgrdRun = new GenericProgress(gsbLoc, title, prompt, theProcess, processRunTime, x, y);
            genericBkgrdRun.ShowDialog();
            // ExitString has to be read before Dispose, because this string is the only result the
            // caller gets back.
            retStr = genericBkgrdRun.ExitString;
            genericBkgrdRun.Dispose();
            HideGrayScale();
        }

        /// <summary>
        /// Returns true when the firmware should not be flashed. It queries the board's FPGA
        /// version and keeps the low nibble as boardRev. It then scans compatiblility.cfg in the
        /// firmware file's folder for a BOARD_REVS list containing boardRev and a BOARD_TYPES list
        /// containing GetDeviceType(). Both must be found for a false result. It also sets the
        /// boardRev field (later read by FlashSelectedItems) and TIME_BURN_FPGA_AND_NIOS as side
        /// effects.
        /// </summary>
        private bool FirmwareMismatch(ref string filename)
        {
            // Both flags start as "mismatch" and are cleared only by a positive match, so an empty
            // or unreadable file leaves them set.
            bool ret = true;
            bool retBoardType = true;
            L2_VERSION_INFO_TYPE fpgaInfo = new L2_VERSION_INFO_TYPE();
            uint message_size = 0;

            // On a failed query the message box appears and the caller's filename is cleared
            // through ref, but the scan below still runs.
            SPK_RC spkrc = EI.SendMsg_GetFirmwareVersion(currGsbLoc, ref fpgaInfo, ref message_size);

            if (spkrc != 0)
            {
                MessageBox.Show("Unable to determine board type");
                filename = string.Empty;
            }

            try
            {
                // Mask keeps bits 0–3, so boardRev is 0–15. For example, FPGA_Version 0x123 gives
                // 3.
                boardRev = (fpgaInfo.FPGA_Version & (uint)(0x0000000F)); // getting board type

                // A missing file makes the StreamReader constructor throw, and the catch below
                // turns that into a mismatch.
                string path = Path.GetDirectoryName(filename) + "/compatiblility.cfg";
                StreamReader svComp = new StreamReader(path);
                string lineIn = null;

                // 5.06.24: Added Embedded Version to check for all boards
                uint deviceType = GetDeviceType();

                // Every non-comment line is checked against both keys. A match on any line sets
                // its flag for good, and later lines cannot undo it. The burn time is reassigned
                // on each such line, but it depends only on deviceType, so its final value is the
                // same.
                while ((lineIn = svComp.ReadLine()) != null)
                {
                    lineIn.Trim();

                    // Lines starting with "#" are comments in the cfg file and are skipped.
                    if (!lineIn.StartsWith("#"))
                    {
                        // A line with no '=' has only tokens[0]. If it still contains a key,
                        // reading tokens[1] throws, and the outer catch reports a mismatch.
                        string[] tokens = lineIn.Split('=');
                        uint revNumber = uint.MaxValue;
                        // Regex.Matches finds the key anywhere in the left side, so "X_BOARD_REVS"
                        // would also match. The body runs once per occurrence.
                        foreach (Match s in Regex.Matches(tokens[0].Trim(), "BOARD_REVS"))
                        {
                            string[] numbers = tokens[1].Split(',');
                            foreach (string number in numbers)
                            {
                                try
                                {
                                    // Entries that are not unsigned integers are skipped by the
                                    // empty catch. For example, with "BOARD_REVS = 2, x, 3" and
                                    // boardRev 3, "x" is ignored and 3 clears ret.
                                    revNumber = uint.Parse(number.Trim());
                                    if (revNumber == boardRev)
                                    {
                                        ret = false;
                                        // Leaves only the inner list loop; the remaining lines are
                                        // still scanned.
                                        break; //found
                                    }
                                }
                                catch
                                { }
                            }

                        }

                        // 5.06.24: Based on the embedded version, set FPGA + Nios Burning Time Accordingly
                        if (deviceType == 48u)
                            TIME_BURN_FPGA_AND_NIOS = 70f; // set longer Burning time from 20 to 70 s for ACAN v48
                        else if (deviceType == 16u)
                            TIME_BURN_FPGA_AND_NIOS = 60f;
                        else
                            TIME_BURN_FPGA_AND_NIOS = 20f; // right now, v16W or v4

                        // Same comma-list scan as BOARD_REVS, but matched against the device type
                        // from GetDeviceType.
                        foreach (Match s in Regex.Matches(tokens[0].Trim(), "BOARD_TYPES"))
                        {
                            string[] numbers = tokens[1].Split(',');
                            foreach (string number in numbers)
                            {
                                try
                                {
                                    uint checkNumber = uint.Parse(number.Trim());
                                    if (checkNumber == deviceType)
                                    {
                                        retBoardType = false;
                                        break; //found
                                    }
                                }
                                catch
                                { }
                            }

                        }

                    }

                }

                // Reached only when the whole file was read without an exception.
                svComp.Close();
            }
            catch
            {
                // Any exception while reading or parsing counts as incompatible. retBoardType is
                // also still true unless a BOARD_TYPES match came before the failure.
                ret = true;
            }

            // A device type absent from the file overrides a board-revision match, so both keys
            // are required for compatibility.
            if (retBoardType==true)
                return true;    // always return true if device type was not found in compatibilty.cfg

            return ret; //if not, then maybe don't bother sending message to board
        }

        /// <summary>
        /// The FPGA file and then the Nios file are picked and each checked by FirmwareMismatch. A
        /// cancelled pick or a mismatch on either one stops the update before anything is flashed.
        /// The burn-time estimate passed to the job is the TIME_BURN_FPGA_AND_NIOS that the checks
        /// just set.
        /// </summary>
        private void tsmiUpdateFPGA_n_NiosClick()
        {
            // 4.05.26 : Added Finding FPGA and Nios Firmware File with extended strings
            fpgaFile = GetFirmwareFileName("FPGA");
            // An empty name ends the whole update silently, with no message box.
            if (fpgaFile == String.Empty) return; // Get out of here and forgot about updating FPGA and Nios...

            if (FirmwareMismatch(ref fpgaFile))
            {
                MessageBox.Show("FPGA Firmware selected is not known to be compatible with this hardware");
                return;
            }

            niosFile = GetFirmwareFileName("Nios");
            if (niosFile == String.Empty) return; // Get out of here and forgot about updating FPGA and Nios...

            // This second check recomputes boardRev and the burn time, using the cfg file in the
            // Nios file's folder.
            if (FirmwareMismatch(ref niosFile))
            {
                MessageBox.Show("Nios firmware selected is not known to be compatible with this hardware");
                return;
            }

            // Lets pending UI messages run, for example closing the file dialog, before the modal
            // progress dialog appears.
            Application.DoEvents();
            StatusMsg(String.Format("Updating FPGA with \"{0}\" and Nios with \"{1}\"...\n", fpgaFile, niosFile));
            String prompt = String.Format("Updating FPGA with \"{0}\" and Nios with \"{1}\"...", Path.GetFileName(fpgaFile), Path.GetFileName(niosFile));
            string retStr;
            RunBkgrdProcess(BkgrdProcessType.UpdateFPGAandNios, currGsbLoc, "Update FPGA and Nios", prompt, TIME_BURN_FPGA_AND_NIOS, 0, 0, out retStr);
            // Appends a summary to the status text. The test below is repeated because the
            // appended text still contains "Success".
            if (retStr.Contains("Success")) retStr += " FPGA and Nios updated\n";
            if (retStr.Contains("Success"))
            {
                // Save the directory of the chosen file
                us.FirmwareDir = Path.GetDirectoryName(fpgaFile);
                // The firmware folder is persisted only after a successful burn, so the next file
                // dialog can start there.
                us.writeSettings();
            }
            StatusMsg(retStr);
        }

        /// <summary>
        /// Same pick-and-check flow as the FPGA/Nios update, but for one DSP file with a fixed
        /// 7-second estimate.
        /// </summary>
        private void tsmiUpdateDSPClick()
        {
            // 4.05.26 : Added Finding DSP Firmware File with extended strings
            dspFile = GetFirmwareFileName("DSP");
            if (dspFile == String.Empty) return; // Get out of here and forgot about updating DSP...

            if (FirmwareMismatch(ref dspFile))
            {
                MessageBox.Show("DSP firmware selected is not known to be compatible with this hardware");
                return;
            }

            Application.DoEvents();
            String prompt = String.Format("Updating DSP with \"{0}\"...", Path.GetFileName(dspFile));
            StatusMsg(String.Format("Updating DSP with \"{0}\"...", dspFile));
            string retStr;

            // 4.05.29.4 : Estimated DSP burning time
            RunBkgrdProcess(BkgrdProcessType.UpdateDSP, currGsbLoc, "Update DSP", prompt, 7f, 0, 0, out retStr);

            // Unlike the FPGA/Nios path, success here means "no Failed in the exit string", so an
            // exit string with neither word also saves the folder and refreshes the probe image.
            if (!retStr.Contains("Failed"))
            {
                // Save the directory of the chosen file
                us.FirmwareDir = Path.GetDirectoryName(dspFile);
                us.writeSettings();
                EI.ProbeMonitor_UpdateProbeImage(); //5.03.25 added to update probe status to "online" after successfully updating firmware
            }

            StatusMsg(retStr);
        }

        /// <summary>
        /// Resets the servo at slot index, which may differ from the current axis. For another
        /// axis, currGsbLocIndex and currGsbLoc are switched for the job and restored at the end.
        /// For the current axis, the target combo boxes are re-synced afterwards according to the
        /// program type. "Reset Servo" becomes "Resetting Servo" in the status prompt.
        /// </summary>
        public void Reset_Servo(int index, String prompt)
        {
            prompt = prompt.Replace("Reset", "Resetting");
            
            StatusMsg(prompt + "... ");

            // Pending queued messages are dropped before the reset so none are sent to the board
            // mid-reset.
            _messageQueue.Clear();
            if (index == currGsbLocIndex)
            {
                isOnCurrentAxis = true;
            }
            else
            {
                // The original index is saved so the else branch at the end can switch back.
                currGsbLocIndexSaved = currGsbLocIndex;
                currGsbLocIndex = index;
                isOnCurrentAxis = false;
            }

            // Must be set before RunBkgrdProcess, because the job uses this location rather than
            // the index.
            currGsbLoc = deviceInfo.Devices[currGsbLocIndex].gsbLocation; // Set global variable to be used later in other functions, prgram disconnects from the wrong GSB location

            // 4.05.25.4 : 2012 0313 09:33am
            // When user Reset current probe location, set ListOfCurrentTunes to zeroth slot
            if (IsFileLoaded)
                _listOfCurrentTunes[currGsbLocIndex] = FindZerothSlotTune();

            string retStr;

            // The reset job has a fixed 6-second estimate.
            RunBkgrdProcess(BkgrdProcessType.ResetServo, currGsbLoc, "Reset Servo", prompt, 6f, 0, 0, out retStr);
            if (retStr.Contains("Success"))
            {
                EI.ProbeMonitor_UpdateProbeImage(); //5.03.25 added to update probe status to "online" after successfully updated target
            }

            StatusMsg(retStr + CRLF);

            // UI re-sync happens only when the reset axis is the one the GUI is showing.
            if (isOnCurrentAxis)
            {
                if (IsFileLoaded)
                {
                    if (ProgramName == ProgramType.DEVELOPMENT)
                    {
                        lblAPSelectOverlay.Visible = lblTPSelectOverlay.Visible = false;

                        // Auto Send? only if type defined in code
                        if (ckbxAutoSend.Checked && retStr.Contains("Success"))
                        {
                            // When the combo already shows index 0, setting it to 0 again would
                            // change nothing, so selectedTune is cleared and the tune is sent
                            // explicitly. Otherwise the selection is moved to 0.
                            if (cbAPTarget.SelectedIndex == 0)
                            {
                                // 4.05.25.3 : Fix: When user reset current probe location... probe's current target not in combobox's nx item...
                                // Solution: set selectedTune to an empty string...
                                selectedTune = ""; // See the else case and see why this is done here.
                                sendSelectedTune();
                            }
                            else
                                // 4.05.25.3 : Fix: When user reset current probe location to zero-th slot, when program loads, 
                                // put line listOfCurrentTunes[currGsbLocIndex] = FindzerothSlotTune(); 
                                // after retStr variable is calculated
                                cbTPTarget.SelectedIndex = cbAPTarget.SelectedIndex = 0;
                        }
                        // The Bode plot is refreshed with the axis's reassigned index and the
                        // now-selected target index.
                        var lowInd = _listOfReassignedIndex[currGsbLocIndex];
                        int highInd = cbAPTarget.SelectedIndex;
                        UpdateBodePlot(lowInd, highInd); // 5.03.29.2
                    }
                    if (ProgramName == ProgramType.SUPPORT)
                    {
                        // Update combo boxes for new assigned index
                        cbTPTarget.SelectedIndex = cbAPTarget.SelectedIndex = 0;
                    }
                    if (ProgramName == ProgramType.PRODUCTION)
                    {
                        // Update combo boxes for new assigned index
                        cbTPTarget.SelectedIndex = cbAPTarget.SelectedIndex = 0;
                    }
                } //if IsFileLoaded
            } //if isOnCurrentAxis
            else
            {
                // Restores the axis the GUI was on before the reset of another slot.
                currGsbLocIndex = currGsbLocIndexSaved;
                currGsbLoc = deviceInfo.Devices[currGsbLocIndex].gsbLocation;
            }
        }

        /// <summary>
        /// Sends tune j of axis i through the background job, which reads them from the shared iG
        /// and jG fields. The "i-j" key, for example "2-5", tracks pairs already in
        /// ListOfCovarianced. A listed pair gets a 0.5-second estimate instead of 2.5 seconds.
        /// </summary>
        private void SendTargetTune(Int32 i, Int32 j, String desc)
        {
            String prompt = String.Format(
                "Gsb Location {0}, {1}: \n" +
                ">>\t1) Generating Controller...",
                currGsbLoc, desc);
            StatusMsg(prompt);
            iG = i;
            jG = j;
            string siG_jG = String.Format("{0}-{1}", iG, jG);
            processRunTime = (AlreadyInCovarianceList(siG_jG)) ? 0.5f : 2.5f;

            String retStr;
            RunBkgrdProcess(BkgrdProcessType.SendTargetTune, currGsbLoc, "Send Target",
                String.Format("Sending \"{0}\"", desc), processRunTime, 0, 0, out retStr);
            // Either "Success" or "OK\n" counts as success. Only then is the pair recorded, and
            // duplicates are skipped.
            if (retStr.Contains("Success") || retStr.Contains("OK\n"))
            {
                // Rebuilt from the shared iG and jG after the job, rather than reusing the key
                // computed before it.
                siG_jG = String.Format("{0}-{1}", iG, jG);
                if (!AlreadyInCovarianceList(siG_jG))
                {
                    ListOfCovarianced.Add(siG_jG);
                }
            }
            StatusMsg(retStr);
        }

        /// <summary>
        /// 5.03.25: 5.07.26: Create new function to mirro align the probe
        /// </summary>
        /// <param name="index">Index of the probe location</param>
        private void pbMirrorAlignClick(int index)
        {
            // Determining Assigned Index from the array that GUI currently listens to, get out of here if probe is adapter board...
            cbTarget = (currParams == ParametersType.Advanced) ? cbAPTarget : cbTPTarget; //only used by MirrorAlign
            // Production always works from the AP target combo, whatever currParams says.
            if (ProgramName == ProgramType.PRODUCTION) cbTarget = cbAPTarget;//added 5.05.09 for Production
            // Adapter boards return before any axis switch, so nothing needs restoring on this
            // path.
            if (IsAdapterBoard(index)) return;
            if (index == currGsbLocIndex) isOnCurrentAxis = true;   // In case of primary axis
            else
            {
                currGsbLocIndexSaved = currGsbLocIndex;             // Save original axis
                currGsbLocIndex = index;                            // Update axis
                isOnCurrentAxis = false;                            // Not on current axis
            }
            // Looked up after the possible switch, so it is the reassigned index of the clicked
            // slot.
            var Ind = _listOfReassignedIndex[currGsbLocIndex];      // Reassigned index - index that GUI listens to

            // Check if mirroralign is in combo box, get out of here if M.A. is not available in combo box
            int targNo = 0;
            bool foundMA = false;
            string errStr = string.Empty;
            // Exact-text search. After the loop, targNo is the match position, or Items.Count when
            // there is none.
            for (targNo = 0; targNo < cbTarget.Items.Count; targNo++)
            {
                if (cbTarget.Items[targNo].ToString() == "MirrorAlign")
                {
                    foundMA = true;
                    break;
                }
            }
            if (!foundMA)
            {
                errStr = "\"MirrorAlign\" tune not found.";
                NotifyError("No MirrorAlign Tune", errStr, Location, Size);
                // Only the index is restored here, because currGsbLoc has not been changed yet on
                // this path.
                if (!isOnCurrentAxis) currGsbLocIndex = currGsbLocIndexSaved;
                return;
            }

            // Select MirrorAlign from combo box
            if (isOnCurrentAxis)
            {
                // The combo is only moved for the axis the GUI is showing; other axes are sent
                // without touching it.
                cbTarget.SelectedIndex = targNo;
                cbTarget.SelectedText = cbTarget.Items[targNo].ToString();
            }

            //Flashing MirrorAlign as current tune
            iG = Ind;
            // The shared jG is the MirrorAlign position in cbTarget, and iG is the reassigned axis
            // index. Both are read by the background job.
            jG = targNo;
            currGsbLoc = deviceInfo.Devices[currGsbLocIndex].gsbLocation; //updates current gsbloc for background process handler
            // MirrorAlign is recorded as the axis's current tune before the send, whatever the
            // outcome.
            _listOfCurrentTunes[currGsbLocIndex] = "MirrorAlign";
            StatusMsg("Sending \"MirrorAlign\"...");
            string retStr;
            // The job's duration estimate comes from TIME_MIRROR_ALIGN.
            RunBkgrdProcess(BkgrdProcessType.MirrorAlignment, currGsbLoc, "Mirror Alignment", "Sending \"MirrorAlign\"", TIME_MIRROR_ALIGN, 0, 0, out retStr);
            StatusMsg(retStr + CRLF);

            if (isOnCurrentAxis)
                lblTPSelectOverlay.Visible = lblAPSelectOverlay.Visible = false;
            else
            {
                // Switches back after the job has used the clicked slot's location.
                currGsbLocIndex = currGsbLocIndexSaved;
                currGsbLoc = deviceInfo.Devices[currGsbLocIndex].gsbLocation;
            }

            // Process results
            if (rc_tm2 == TM2ENGINE_RC.SUCCESS)
            {
                // Reads the shared rc_tm2 result field, the same field
                // GenerateControllerAndSendTune sets.
                if (currParams == ParametersType.Advanced) cbAPTarget = cbTarget;
                if (ProgramName == ProgramType.PRODUCTION) cbAPTarget = cbTarget; //5.07.02 to keep consistency between AP tab and combos_AP combo boxes
                
                // Try to keep all the target combo boxesconsistent (Basic Parameter tab)
                for (int sus = 0; sus < cbTPTarget.Items.Count; sus++)
                {
                    // Moves the basic-parameter target combo to MirrorAlign as well, when it lists
                    // that tune.
                    if ("MirrorAlign" == cbTPTarget.Items[sus].ToString())
                    {
                        cbTPTarget.SelectedIndex = sus;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs four steps in order: generate the controller, send the system config, send the
        /// driver config, then send the tune. Any failure writes "Failed" to the status, sets
        /// rc_tm2 (L2_ERROR for communication failures), and returns, so later steps never run.
        /// Axis and target come from the reassigned index and the AP combo.
        /// </summary>
        private void GenerateControllerAndSendTune(string prompt, int resetAxis, BELVOLIO.CONFIG_SYSTEM_TYPE Sys)
        {
            int axisIndex = _listOfReassignedIndex[currGsbLocIndex];
            int targetIndex = cbAPTarget.SelectedIndex;

            StatusMsg(String.Format("{0}: 1) Generating Controller...", prompt));
            // CfgCntrlType is filled through ref and is the controller sent in step 4.
            rc_tm2 = BELVOLIO.Tune.GenerateController(Sys,
                Tunemaster.Axis[axisIndex].Driver.Cfg_driver_type,
                Tunemaster.Axis[axisIndex].TargetNames.Trg_name[targetIndex].Servo_Target.Cfg_target_type,
                Tunemaster.Axis[axisIndex].TargetNames.Trg_name[targetIndex].Servo_Target.Cfg_wnoise_type,
                Tunemaster.Axis[axisIndex].TargetNames.Trg_name[targetIndex].Servo_Target.Cfg_estim_override,
                ref CfgCntrlType, axisIndex, targetIndex);
            if (rc_tm2 == TM2ENGINE_RC.SUCCESS)
            {
                StatusMsg("OK.");
                string s_i_j = String.Format("{0}-{1}", axisIndex, targetIndex);
                // The "axis-target" pair is recorded once, after a successful generation.
                if (!AlreadyInCovarianceList(s_i_j)) ListOfCovarianced.Add(s_i_j);
            }
            else
            {
                StatusMsg(String.Concat("Failed: ", rc_tm2, ".\r\n"));
                return;
            }

            // Publishing the Service Tool XML file
            if (MatrixSpy != null)
            {
                // Shows the new controller next to the one stored for this axis last time, then
                // stores the new one. This ordering keeps the comparison one send behind.
                MatrixSpy.ShowMatrixes(CfgCntrlType, _listOfPrevControllers[axisIndex], GetGsbLoc(axisIndex), currPromptStr.Equals(prevPromptStr));
                _listOfPrevControllers[axisIndex] = CfgCntrlType;
            }

            #region Set System

            StatusMsg(" 2) Sending Motor Data...");
            BELVOLIO.CONFIG_SYSTEM_TYPE tempSys = Sys;
            // The system config goes out with tc_gain forced to 1 and spring_const to 0.
            tempSys.tc_gain = 1;
            tempSys.spring_const = 0;
            SPK_RC spkrc0 = EI.SendMsg_Set_SystemCfg(currGsbLoc, ref tempSys);
            if (spkrc0 == SPK_RC.SPK_OPERATION_OK) StatusMsg(String.Concat("OK."));
            else
            {
                StatusMsg(String.Concat("Failed: ", spkrc0, ".\r\n"));
                rc_tm2 = TM2ENGINE_RC.L2_ERROR;//110
                return;
            }
            #endregion

            #region Set Driver
            StatusMsg(" 3) Sending Driver Data...");
            SPK_RC spkrc = EI.SendMsg_Set_DriverCfg(currGsbLoc, ref Tunemaster.Axis[axisIndex].Driver.Cfg_driver_type);
            if (spkrc == SPK_RC.SPK_OPERATION_OK) StatusMsg(String.Concat("OK."));
            else
            {
                StatusMsg(String.Concat("Failed: ", spkrc, ".\r\n"));
                rc_tm2 = TM2ENGINE_RC.L2_ERROR;//110
                return;
            }
            #endregion

            #region Send
            // The board addresses the tune by ID, not by its combo index. resetAxis is passed
            // through unchanged.
            int userSelectedTuneID = GetTuneIDfromIndex(axisIndex, targetIndex);
            StatusMsg(" 4) Sending Generated Tune...");
            SPK_RC spkrc_tune = EI.SendMsg_Set_Target(currGsbLoc, userSelectedTuneID, resetAxis, ref CfgCntrlType);
            if (spkrc_tune == SPK_RC.SPK_OPERATION_OK)
            {
                StatusMsg("OK\r\n");
                // rc_tm2 stays SUCCESS from step 1 on this path.
                return;
            }
            else
            {
                StatusMsg(String.Concat("Failed: ", spkrc_tune, ".\r\n"));
                rc_tm2 = TM2ENGINE_RC.L2_ERROR;//110
            }
            #endregion
        }

        /// <summary>
        /// Flashes either the selected target or every target of the axis. The job reads the axis
        /// and target from iG and jG. The estimate is 5 s plus 3 s per target: 8 s for one target,
        /// or 35 s when total_targets is 10.
        /// </summary>
        private void FlashTargets(FlashTargetCountType ftct)
        {
            Cursor = Cursors.WaitCursor;
            Int32 axisIndex = _listOfReassignedIndex[currGsbLocIndex];
            int targetIndex = cbAPTarget.SelectedIndex;
            iG = axisIndex;
            jG = targetIndex;

            Int32 noOfTargets = 1;
            String prompt = "Flash Target";
            if (ftct == FlashTargetCountType.AllTargets)
            {
                noOfTargets = Tunemaster.Axis[axisIndex].TargetNames.total_targets;
                prompt = "Flash all Targets";
            }
            float flashTargetsRunTime = 5f + noOfTargets * 3f;
            string retStr;
            // The prompt is used as the dialog title, and the dialog's own prompt text is left
            // empty.
            RunBkgrdProcess(BkgrdProcessType.Flash_Targets, currGsbLoc, prompt, "", flashTargetsRunTime, 0, 0, out retStr);
            StatusMsg(retStr);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The motor, driver and PD flashes follow one pattern: only iG is set, for the job to
        /// read, with a fixed 1.5-second estimate.
        /// </summary>
        private void FlashMotor()
        {
            Cursor = Cursors.WaitCursor;
            iG = _listOfReassignedIndex[currGsbLocIndex];
            string retStr;
            RunBkgrdProcess(BkgrdProcessType.Flash_Motor, currGsbLoc, "Flash Motor", "", 1.5f, 0, 0, out retStr);
            StatusMsg(retStr);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same pattern as FlashMotor, for the driver data.
        /// </summary>
        private void FlashDriver()
        {
            Cursor = Cursors.WaitCursor;
            iG = _listOfReassignedIndex[currGsbLocIndex];
            string retStr;
            RunBkgrdProcess(BkgrdProcessType.Flash_Driver, currGsbLoc, "Flash Driver", "", 1.5f, 0, 0, out retStr);
            StatusMsg(retStr);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same pattern as FlashMotor, for the PD data.
        /// </summary>
        private void FlashPD()
        {
            Cursor = Cursors.WaitCursor;
            iG = _listOfReassignedIndex[currGsbLocIndex];
            string retStr;
            RunBkgrdProcess(BkgrdProcessType.Flash_PD, currGsbLoc, "Flash PD", "", 1.5f, 0, 0, out retStr);
            StatusMsg(retStr);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// A dirty file is saved first so the file flashed matches what is being edited. The name
        /// is then taken from the filename box.
        /// </summary>
        private void FlashTuneMaster()
        {
            Cursor = Cursors.WaitCursor;
            if (IsFileDirty) tsBtnSave.PerformClick();
            currTMfn = tsRtbFilename.Text;
            string retStr;
            RunBkgrdProcess(BkgrdProcessType.Flash_TM, currGsbLoc, "Flash TuneMaster File", "Flashing " + Path.GetFileName(currTMfn), 3.5f, 0, 0, out retStr);
            StatusMsg(retStr);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Cursor is set to the wait shape for the duration of the blocking job and restored
        /// afterwards.
        /// </summary>
        private void FlashProbes(bool updateProbes)
        {
            Cursor = Cursors.WaitCursor;
            // updateProbes picks the Flash_Probes_WithUpdate job instead of the plain Flash_Probes_NoUpdate job.
            BkgrdProcessType theProc = (updateProbes) ? BkgrdProcessType.Flash_Probes_WithUpdate : BkgrdProcessType.Flash_Probes_NoUpdate;
            string retStr;
            RunBkgrdProcess(theProc, currGsbLoc, "Flash Probes", "Flashing Probes", 3.0f, 0, 0, out retStr);
            StatusMsg(retStr);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The domain configuration file is taken from the saved setting, not from the open
        /// document.
        /// </summary>
        private void FlashDomCfg()
        {
            Cursor = Cursors.WaitCursor;
            currDomCfgfn = TM2Base.Properties.Settings.Default.DomainConfiguration_LoadFile;
            string retStr;
            RunBkgrdProcess(BkgrdProcessType.Flash_DomCfg, currGsbLoc, "Flash Domain Configuration",
                "Flashing " + Path.GetFileName(currDomCfgfn), 3.5f, 0, 0, out retStr);
            StatusMsg(retStr);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns false when the board revision and the axis's driver type rev disagree. Board rev
        /// 0 accepts only driver rev 0, and board rev 1 accepts only rev 2 or higher. Any other
        /// board rev passes. For example, bdrev 1 with driver rev 1 is refused, and bdrev 3 with
        /// any rev passes.
        /// </summary>
        private bool checkIsFirmwareCompatible(uint bdrev, int axis)
        {
            // An axis index beyond the TM2 file's axes is refused without any message.
            if (axis >= Tunemaster.Axis.Length)
                return false;
            // If Board Revision 0 (single current sensor), and TM2 with Dual Current Sensor, do not flash
            if (bdrev == 0 && Tunemaster.Axis[axis].Driver.Cfg_driver_type.driver_type_rev > 0)
            {
                MessageBox.Show(
                    "Single current sensor board cannot be flashed with " +
                    "the dual current sensor TM2 file.\n" +
                    "Board Rev " +
                    bdrev +
                    " \n TM2 File Driver Type Rev " +
                    Tunemaster.Axis[axis].Driver.Cfg_driver_type.driver_type_rev,
                    "Flashing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Cursor = Cursors.Default;
                return false;
            }
            // If Board Revision 1 (dual current sensor), and TM2 with Single current sensor, do not flash
            if (bdrev == 1 && Tunemaster.Axis[axis].Driver.Cfg_driver_type.driver_type_rev < 2)
            {
                MessageBox.Show(
                    "Dual current sensor board cannot be flashed with " +
                    "the single current sensor TM2 file.\n" +
                    "Board Rev " +
                    bdrev +
                    " \n TM2 File Driver Type Rev " +
                    Tunemaster.Axis[axis].Driver.Cfg_driver_type.driver_type_rev,
                    "Flashing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Cursor = Cursors.Default;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Collects the flash options from saved settings into shared fields, builds the list of
        /// items and its time estimate, and runs one combined job. The fields must be set before
        /// GenerateListOfFlashSelectedItems and CalcFlashSelectedItemsRunTime run, because those
        /// calls read them.
        /// </summary>
        private void FlashSelectedItems(bool updateProbes)
        {
            Application.DoEvents();
            Cursor = Cursors.WaitCursor;
            StatusMsg(
                "Gsb Location " + currGsbLoc + " " +
                "\"Flash Selected Items\" Begins\r\n");
            Int32 axisIndex = _listOfReassignedIndex[currGsbLocIndex];
            int targetIndex = cbAPTarget.SelectedIndex;
            iG = axisIndex;
            jG = targetIndex;

            // boardRev is the value last stored by FirmwareMismatch.
            if (!checkIsFirmwareCompatible(boardRev, axisIndex))
                return;

            bFlashAllTargets = TM2Base.Properties.Settings.Default.FlashAllTargets;
            // currTargetFlashCount is set only when the flag is on; otherwise it keeps whatever it
            // already held.
            if (bFlashAllTargets) currTargetFlashCount = FlashTargetCountType.AllTargets;
            bFlashPD = TM2Base.Properties.Settings.Default.FlashPD;
            bFlashTuneMasterFile = TM2Base.Properties.Settings.Default.FlashTuneMasterFile;
            if (bFlashTuneMasterFile)
            {
                // Same save-before-flash rule as FlashTuneMaster.
                if (IsFileDirty) tsBtnSave.PerformClick();
                currTMfn = tsRtbFilename.Text;
            }

            bFlashProbes = TM2Base.Properties.Settings.Default.FlashProbes;
            bFlashDomainConfig = TM2Base.Properties.Settings.Default.FlashDomainConfig;
            if (bFlashDomainConfig)
            {
                currDomCfgfn = TM2Base.Properties.Settings.Default.DomainConfiguration_LoadFile;
            }
            // Decides, for the job, whether probes are flashed with or without update.
            bUpdateProbes = updateProbes;
            GenerateListOfFlashSelectedItems();
            // The estimate is computed after the list is built, so it reflects the selected items.
            processRunTime = CalcFlashSelectedItemsRunTime();

            string retStr;
            RunBkgrdProcess(BkgrdProcessType.FlashSelectedItems, currGsbLoc, "Flash Selected Items", "", processRunTime, 0, 0, out retStr);
            StatusMsg(retStr);

            StatusMsg(
                "Gsb Location " + currGsbLoc + " " +
                "\"Flash Selected Items\" Ends\r\n");
            Cursor = Cursors.Default;
        }
        #endregion
    }
}
