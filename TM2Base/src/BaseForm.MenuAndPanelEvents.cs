/*
 * Handles the main form's menu, button and panel events for the board tuning tool. It reads the
 * saved TuneMaster file from board flash on a worker thread, writes it to a local path and loads
 * it. It also flashes chosen items, lists firmware versions, switches sync domains, resets
 * covariance, and fits encoder trim coefficients from probe-monitor data. The remaining handlers
 * swap between the tuning and advanced panels, drive the hover and press images of picture-box
 * buttons, confirm closing, and show or hide extra controls on modifier-key clicks. Most handlers
 * share currGsbLoc and currGsbLocIndex, map the index through _listOfReassignedIndex into
 * Tunemaster.Axis, and report progress through StatusMsg or tsslMsg.
 */
#region USINGs

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

using MethodInvoker = System.Windows.Forms.MethodInvoker;



using TM2SharedClasses;
using VScope;  // VP
using BELVOLIO;
using TM2Common;

#endregion

namespace TM2Base {
    public partial class BaseForm : Form {

        #region Retrieve TuneMaster.

        /// <summary>
        /// Reads the saved TuneMaster file from board flash at currGsbLoc, rewrites its embedded
        /// &lt;file_name&gt; to the local save path, saves it and loads it. Returns SPK_OPERATION_OK
        /// without reading when the user declines or cancels the dirty-file prompt.
        /// </summary>
        protected SPK_RC RetrieveTuneMasterFile(bool bOfferSaveAs) {
            // A dirty file is handled differently per program type. SUPPORT gets a Yes/No warning
            // and only Yes continues. Any other program gets Yes/No/Cancel: Cancel stops, Yes
            // saves first, and No continues without saving.
            if (IsFileDirty) {
                string sMessage = string.Empty;
                DialogResult dlgResult = DialogResult.None;
                if (ProgramName == ProgramType.SUPPORT) {
                    sMessage = "[Retrieve TuneMaster] will wipe out\nall the changes you have made.\n\nDo you want to proceed?";
                    // A form shown with ShowDialog is not disposed when it closes, so each
                    // notification is disposed once its result has been read.
                    Notification notification = new Notification("File Changed", sMessage, 0, Notification.BitmapType.Warning, Location, Size, "Yes", "No");
                    dlgResult = notification.ShowDialog();
                    notification.Dispose();
                    if (dlgResult != DialogResult.Yes)
                        return SPK_RC.SPK_OPERATION_OK;

                } else {
                    sMessage = "The TuneMaster data has changed and will\nbe replaced, do you want to save it?";
                    Notification notification = new Notification("Save before Retrieve?", sMessage, 0, Notification.BitmapType.Question, Location, Size, "Yes", "No", "Cancel");
                    dlgResult = notification.ShowDialog();
                    notification.Dispose();
                    if (dlgResult == DialogResult.Cancel)
                        return SPK_RC.SPK_OPERATION_OK;

                    // PerformClick runs the save button's handler synchronously, so the save
                    // completes before the flash read starts.
                    if (dlgResult == DialogResult.Yes)
                        tsBtnSave.PerformClick();
                }
            }

            //  No Changes will be made to the Board SRAM. There is no need to reset it.

            #region Read Tm From Board.

            Cursor = Cursors.WaitCursor;
            StatusMsg("Retrieving TuneMaster from GsbLoc " + currGsbLoc.ToString() + "... ");
            // The flag is raised before the thread starts. If it were raised after Start, a fast
            // read could clear it first, and the wait loop below would then never end.
            isTMRetrieveInProgress = true;
            // IsBackground keeps this read thread from holding the process open if the application
            // exits during the read.
            Thread readTmThread = new Thread(ReadTuneMasterFile);
            readTmThread.IsBackground = true;
            readTmThread.Start();

            // The UI thread polls the flag and pumps messages so the window keeps repainting.
            // Other UI event handlers can also run during this wait. The fields rc and
            // retrievedBuffer are set by the worker and read only after the flag clears.
            while (isTMRetrieveInProgress) {
                Application.DoEvents();
            }
            string resultMsg = rc == SPK_RC.SPK_OPERATION_OK ? "Success" : "Failed: " + rc;
            StatusMsg(resultMsg + CRLF);
            if (readTmThread != null)
                readTmThread = null;

            Cursor = Cursors.Default; 

            #endregion

            // The remaining steps run only when the flash read itself succeeded. The embedded
            // <file_name> tag is then used to choose where the data is saved.
            if (rc == SPK_RC.SPK_OPERATION_OK) {
                string sData = retrievedBuffer.ToString();
                // The text has already been copied out of the 65536-capacity builder, so the
                // builder is dropped.
                retrievedBuffer = null;
                int iStart = sData.IndexOf("<file_name>");
                gbTunes.Enabled = true;
                SetUIFields_TuningParamsControls();

                if (iStart >= 0) {
                    // Example: for "<file_name>C:\TM\a.TM2</file_name>", iStart moves past the
                    // 11-character tag to the 'C', and sInFileName becomes "C:\TM\a.TM2".
                    iStart += ("<file_name>").Length;
                    int iEnd = sData.IndexOf("</file_name>", iStart);
                    string sInFileName = sData.Substring(iStart, iEnd - iStart);
                    string sName = sInFileName;
                    // Only the part after the last backslash is kept as the default name, so
                    // "C:\TM\a.TM2" becomes "a.TM2". A backslash at index 0 is left in place.
                    int indexStart = sName.LastIndexOf("\\");
                    if (indexStart > 0) {
                        sName = sName.Substring(indexStart + 1);
                    }

                    bool bSaveRetrieve = true;

                    // With bOfferSaveAs, the save-as call's result gates the write. When it is
                    // false, nothing is written and rc is returned unchanged. Otherwise the
                    // support program's default file name is used.
                    if (bOfferSaveAs)

                        bSaveRetrieve = ut.SaveFileAs("Save Retrieved TuneMaster File As",
                          "TuneMaster", "TM2", us.SaveAsDir, ref sName);

                    else  // support pgm to save as default.

                        sName = GetSupportTMfilename();

                    // Starts as FAILED, so an exception anywhere in the try block leaves the load
                    // counted as failed.
                    TM2ENGINE_RC fileRC = TM2ENGINE_RC.FAILED;
                    if (bSaveRetrieve) {
                        try {
                            // The existing file is deleted before FileMode.Create recreates it at
                            // the same path.
                            if (File.Exists(sName)) {
                                File.Delete(sName);
                            }
                            FileStream fs = new FileStream(sName, FileMode.Create);
                            StreamWriter sw = new StreamWriter(fs);
                            // Every occurrence of the board's stored path is replaced with the
                            // local path. For example, "C:\TM\a.TM2" becomes the chosen sName
                            // wherever it appears, so the saved file names its own location.
                            sData = sData.Replace(sInFileName, sName);
                            sw.Write(sData);
                            sw.Flush();
                            sw.Close();

                            // Settings are persisted and the filename box is set before
                            // LoadOrOpenFile runs. The load result then decides whether the tuning
                            // groups stay enabled.
                            us.writeSettings();
                            StatusMsg("Retrieved TuneMaster saved as " + sName + ".\r\n");
                            tsRtbFilename.Text = sName;
                            fileRC = LoadOrOpenFile("Load");
                        } catch {
                            StatusMsg("Trouble with file on path " + sName + ".\r\n");
                        }
                        // A load failure or a file exception both leave fileRC at FAILED, so the
                        // tuning groups are disabled and SPK_OPERATION_FAILED is returned.
                        if (fileRC != TM2ENGINE_RC.SUCCESS) {
                            rc = SPK_RC.SPK_OPERATION_FAILED;
                            EnableTabs(false);
                            gbTunes.Enabled = false;
                        } // if problem with file, SPK_OPERATION_FAILED.
                    } // if navigated ok.
                } else {
                    // With no <file_name> tag, only a warning is shown. rc is still
                    // SPK_OPERATION_OK at this point and is returned as is.
                    MessageBox.Show("Cannot read from Board." +
                        "Either the Board is new or file is corrupted", "Read Tune Master",
                         MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            } // if tm options are retrieved ok.
            // The method returns OK early when the prompt was declined. Otherwise it returns the
            // flash read code, or SPK_OPERATION_FAILED when the file could not be written or
            // loaded.
            return rc;
        }

        /// <summary>
        /// Runs on the worker thread started above. It reads up to 65536 from flash at currGsbLoc
        /// into a new builder. The flag is cleared last, so the waiting UI loop sees rc and the
        /// buffer already set.
        /// </summary>
        private void ReadTuneMasterFile() {
            retrievedBuffer = new System.Text.StringBuilder(65536);
            rc = EI.SendMsg_ReadFlash_TuneMaster(
            currGsbLoc, 65536, retrievedBuffer);
            isTMRetrieveInProgress = false;
        }

        /// <summary>
        /// Toggles the driver, motor, PD and auto-tune groups together. It is called with false
        /// when a retrieved file cannot be saved or loaded.
        /// </summary>
        private void EnableTabs(bool enableTabs) {
            grpDriver.Enabled = enableTabs;
            grpMotor.Enabled = enableTabs;
            grpPD.Enabled = enableTabs;
            grpAutoTune.Enabled = enableTabs;
        }

        #endregion

        #region ToolStripMenuItems Event Handlers.

        /// <summary>
        /// Collects the device list and the probe names at the current location, then opens the
        /// flash-item picker with the current axis and file names. Choosing Yes flashes the
        /// selections straight away. Afterwards the flash menu item is enabled according to
        /// HasFlashSelectedItems.
        /// </summary>
        private void tsmiMakeSelections_Click(object sender, EventArgs e) {
            Application.DoEvents(); // allow screen to refresh.

            #region Get Bridge's Axes and Probes Info.

            // Note: This portion is for demo the items a user needs to know to set up a Bridge.
            uint nAxes = 0;
            // Refreshes deviceInfo before the probe lookup and the picker use the current
            // location.
            EI.SPK_GetAvailableDevices(ref deviceInfo, ref nAxes);

            ProbeSetForm psf = ProbeSetForm.Instance(hSyncDomain);
            List<string> probeNames = psf.GetProbes(currGsbLoc);
            psf.CloseProbeSetForm(false);

            string probes = string.Empty;
            int nProbeCount = probeNames.Count;
            // Joins the names into a list, for example ["P1","P2"] gives "P1, P2, ". The trailing
            // ", " is then cut from the last comma, leaving "P1, P2". The count guard matters
            // because with no names LastIndexOf returns -1, and Remove(-1) would throw.
            for (int i = 0; i < nProbeCount; i++) {
                probes = probes + probeNames[i] + ", ";
            }
            if (nProbeCount > 0)
                probes = probes.Remove(probes.LastIndexOf(','));

            #endregion

            Application.DoEvents(); // allow screen to refresh.

            // _listOfReassignedIndex maps the selected device position to its index in
            // Tunemaster.Axis. The same mapping is used throughout this file.
            int devGsbLocIdx = _listOfReassignedIndex[currGsbLocIndex];

            PickFlashItems pickFlashForm = new PickFlashItems(currGsbLoc,
                probes, Tunemaster.Axis[devGsbLocIdx],
                tsRtbFilename.Text, Properties.Settings.Default.DomainConfiguration_LoadFile);
            // The grayscale overlay covers the form only while the picker dialog is open.
            ShowGrayScale();
            DialogResult dlgRes = pickFlashForm.ShowDialog();
            HideGrayScale();
            if (dlgRes == DialogResult.Yes)
                FlashSelectedItems(false);

            pickFlashForm.Dispose();

            tsmiFlashSelectedItems.Enabled = HasFlashSelectedItems();


        }

        /// <summary>
        /// Flashes the selections already stored, with the same false argument the picker path
        /// uses.
        /// </summary>
        private void tsmiFlashSelectedItems_Click(object sender, EventArgs e) {
            FlashSelectedItems(false);
        }

        /// <summary>
        /// Points currGsbLoc at each device in turn before calling GetFirmwareVersion, prints one
        /// status line per device, then restores the saved location.
        /// </summary>
        private void tsmiShowFirmwareVersions_Click(object sender, EventArgs e) {

            #region Get Bridge's Axes and Probes Info.

            // Note: This portion is for demo the items a user needs to know to set up a Bridge.
            uint nAxes = 0;
            EI.SPK_GetAvailableDevices(ref deviceInfo, ref nAxes);

            #endregion

            // Reads DSP, All FPGA, Nios Firmware Version.
            string namesAndVersions = string.Empty;
            uint curGsb = currGsbLoc;
            for (int i = 0; i < nAxes; i++) {
                currGsbLoc = deviceInfo.Devices[i].gsbLocation;
                namesAndVersions = GetFirmwareVersion(FirmwareType.ALL);

                StatusMsg(namesAndVersions + CRLF);
            }
            currGsbLoc = curGsb;

        }

        /// <summary>
        /// The sync domain handle is updated only when reading the domains returned OK.
        /// </summary>
        private void tsmiGetSyncDomains_Click(object sender, EventArgs e) {
            if (GetSyncDomains() == SPK_RC.SPK_OPERATION_OK)
                UpdateSyncDomainHandle();
        }

        #endregion

        #region cbSyncDomain Event Handler.

        /// <summary>
        /// The domain name and handle are shown only when the combo box has a selection.
        /// </summary>
        private void cbSyncDomain_MouseEnter(object sender, EventArgs e) {
            ChangeBackgroundColor(sender, COLOR_BG_ACTIVE);
            if (cbSyncDomain.SelectedIndex >= 0)
                tsslMsg.Text = string.Format("Current Sync Domain: \"{0}\", handle = {1}",
                    cbSyncDomain.SelectedItem, hSyncDomain.ToString());
        }

        /// <summary>
        /// Finds the domain by a linear search on its handle and selects it in the combo box. An
        /// unknown handle leaves the selection unchanged. The parameter shadows the field of the
        /// same name, so the comparison uses the argument.
        /// </summary>
        public void SwitchSyncDomain(UInt32 hSyncDomain) {
            int nIndex = -1;
            for (int i = 0; i < curSyncDomains.Length; i++) {
                if (curSyncDomains[i].handle == hSyncDomain) {
                    nIndex = i;
                    break;
                }
            }
            if (nIndex >= 0)
                cbSyncDomain.SelectedIndex = nIndex;

        }

        /// <summary>
        /// Order matters here. Probe triggering and the monitor are stopped, and tuning devices
        /// removed, before the domain handle changes. Devices are then enumerated for the new
        /// domain before the monitor is reinitialised and the first device selected.
        /// </summary>
        protected virtual void cbSyncDomain_SelectedIndexChangedByUser(object sender, EventArgs e) {

            // Stop Chart data aq
            EI.ProbeMonitor_SetProbeDataTrigger(0, 0);

            EI.ProbeMonitor_UnInit();

            BELVOLIO.Tune.RemoveDevices();

            UpdateSyncDomainHandle();

            string sChosenSyncDomain = string.Format("Changed SyncDomain to \"{0}\"",
                cbSyncDomain.SelectedItem);
            StatusMsg(sChosenSyncDomain + CRLF);

            // This handler only ever sets bConnected to true. The check further down reports a
            // missing device when it was not set.
            if (EI.ProbeMonitor_UpdateProbeImage() == TM2ENGINE_RC.SUCCESS)
                bConnected = true;

            // When the previous selection was marked unavailable, the indicator is hidden and the
            // last combo item is removed along with the stored name.
            if (isSelectedSyncDomainNotAvail) {
                isSelectedSyncDomainNotAvail = false;
                pictureBoxEx1.Visible = false;
                cbSyncDomain.Items.RemoveAt(cbSyncDomain.Items.Count - 1);
                selectedSyncDomain = string.Empty;
            } else {
                if (pictureBoxEx1.Visible) {
                    pictureBoxEx1.Visible = false;
                }
            }

            GetAvailableDevices();

            EI.ProbeMonitor_Init();
            // Resets to the first device, which requires deviceInfo.Devices to hold at least one
            // entry after GetAvailableDevices.
            currGsbLocIndex = 0;
            currGsbLoc = deviceInfo.Devices[currGsbLocIndex].gsbLocation;
            IsFileLoaded = false;
            // Captures the new domain's startup command channels. They are handed back to
            // ExitToStartupCmdChannels when the form closes.
            dicOfStartupCmdChans = GetStartupCmdChannels();

            if (!bConnected) {
                string s = "Device Not Connected: " + SPK_RC.SPK_NO_DEVICES;
                StatusMsg(s + CRLF);
            }

            #region Update Menu Bars.

            UpdateMenuBars(false);

            #endregion

            tsslMsg.Text = string.Format("Current Sync Domain: \"{0}\", handle = {1}",
                cbSyncDomain.SelectedItem, hSyncDomain.ToString());

        }



        #endregion

        #region tsmiDeviceManager

        /// <summary>
        /// Opens the Windows Device Manager snap-in through the shell.
        /// </summary>
        private void tsmiDeviceManager_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start("devmgmt.msc");
        }

        #endregion

        #region Targets Reset Covariance button.

        private void btnTargetsResetCovariance_Click(object sender, EventArgs e) {
            int devGsbLocIdx = _listOfReassignedIndex[currGsbLocIndex];

            int targetIndex = cbAPTarget.SelectedIndex;
            // The label is 1-based, so devGsbLocIdx 2 with target "T" gives "Axis 3, T". On
            // success the key "2-0" format, axis then target index, is removed from
            // ListOfCovarianced.
            int devNum = devGsbLocIdx + 1;
            string devChan = "\"Axis " + devNum.ToString() + ", " + cbAPTarget.SelectedItem + "\"";
            TM2ENGINE_RC rc = EI.TUNE_InitCovariance(devGsbLocIdx, targetIndex);
            if (rc == TM2ENGINE_RC.SUCCESS) {
                StatusMsg("Reset Covariance for " + devChan + "... Success\r\n");
                ListOfCovarianced.Remove(string.Format("{0}-{1}", devGsbLocIdx, targetIndex));
            } else
                StatusMsg("Reset Covariance for " + devChan + "... Failed: " + rc + CRLF);
        }
        #endregion

        #region Expand Parameters window.

        private void pbExpand_MouseHover(object sender, EventArgs e) {
            tsslMsg.Text = "Maximize window and switch to \"Advanced Parameters\"";
            pbExpand.Image = TM2Base.Properties.Resources.ExpandGlow;
        }

        private void pbExpand_MouseLeave(object sender, EventArgs e) {
            tsslMsg.Text = READY;
            pbExpand.Image = TM2Base.Properties.Resources.Expand;
        }

        

        /// <summary>
        /// The pressed flag lets MouseMove keep the pressed image while the button is held and the
        /// pointer moves inside.
        /// </summary>
        private void pbExpand_MouseDown(object sender, MouseEventArgs e) {
            pbExpand.Image = TM2Base.Properties.Resources.ExpandDown;
            bExpandMouseDown = true;
        }

        private void pbExpand_MouseUp(object sender, MouseEventArgs e) {
            bExpandMouseDown = false;
        }

        

        /// <summary>
        /// The bounds test includes Width and Height, so the right and bottom edge pixels count as
        /// inside. Inside while held shows the pressed image, inside otherwise shows the glow, and
        /// outside restores the normal image. The sender is cast to PictureBox, so this handler
        /// only fits picture boxes.
        /// </summary>
        private void pbExpand_MouseMove(object sender, MouseEventArgs e) {
            PictureBox pb = sender as PictureBox;

            Point cp = pb.PointToClient(Control.MousePosition);
            // Mouse over the control?
            if (cp.X >= 0 && cp.X <= pb.Width && cp.Y >= 0 && cp.Y <= pb.Height) {
                // Yeah, call our custom methods
                if (bExpandMouseDown)
                    pbExpand_MouseDown(sender, e);
                else pbExpand_MouseHover(sender, e);
            } else pbExpand_MouseLeave(sender, e); // Nope, normal painting
        }

        protected virtual void pbExpand_Click(object sender, EventArgs e) {
            pbExpandClick();
        }

        /// <summary>
        /// The advanced fields are filled before the group is shown. The group and the auto-send
        /// box are brought to the front, and the exit button is hidden. The Ctrl+Shift visibility
        /// mode is reapplied so hidden command buttons keep their state across panel switches.
        /// </summary>
        protected virtual void pbExpandClick() {
            SetUIFields_AdvancedParamsControls();
            currParams = ParametersType.Advanced;
            gbAdvancedParams.Visible = true;
            gbAdvancedParams.BringToFront();
            ckbxAutoSend.BringToFront();
            btnExit.Visible = false;
            Make_Ctrl_Shift_ContolsVisible(isInCtrl_Shift_mode);
        }

        #endregion

        #region Contract Parameters window.

        /// <summary>
        /// Uses the same hover, press and move pattern as the expand button, but these handlers are
        /// virtual so derived forms can override them.
        /// </summary>
        protected virtual void pbContract_MouseHover(object sender, EventArgs e) {
            tsslMsg.Text = "Minimize window and switch to \"Tuning Parameters\"";
            pbContract.Image = TM2Base.Properties.Resources.ContractGlow;
        }

        protected virtual void pbContract_MouseLeave(object sender, EventArgs e) {
            tsslMsg.Text = READY;
            pbContract.Image = TM2Base.Properties.Resources.Contract;
        }

        protected virtual void pbContract_MouseDown(object sender, MouseEventArgs e) {
            pbContract.Image = TM2Base.Properties.Resources.ContractDown;
            bContractMouseDown = true;
        }

        private void pbContract_MouseUp(object sender, MouseEventArgs e) {
            bContractMouseDown = false;
        }

        
        /// <summary>
        /// Applies the same inclusive bounds test and image choice as the expand button's move
        /// handler.
        /// </summary>
        private void pbContract_MouseMove(object sender, MouseEventArgs e) {
            PictureBox pb = sender as PictureBox;

            Point cp = pb.PointToClient(Control.MousePosition);
            // Mouse over the control?
            if (cp.X >= 0 && cp.X <= pb.Width && cp.Y >= 0 && cp.Y <= pb.Height) {
                // Yeah, call our custom methods
                if (bContractMouseDown)
                    pbContract_MouseDown(sender, e);
                else pbContract_MouseHover(sender, e);
            } else pbContract_MouseLeave(sender, e); // Nope, normal painting

        }

        protected virtual void pbContract_Click(object sender, EventArgs e) {
            pbContractClick();
        }

        /// <summary>
        /// Auto-tune controls and tuning fields are refreshed before the advanced group is hidden,
        /// and the exit button becomes visible again.
        /// </summary>
        protected void pbContractClick() {
            SetupAutoTuneControls();
            SetUIFields_TuningParamsControls();
            currParams = ParametersType.Tuning;
            gbAdvancedParams.Visible = false;
            btnExit.Visible = true;
        }

        

        #endregion

        private void tsmiUpdateDSP_Click(object sender, EventArgs e)  // Update DSP Firm
        {
            tsmiUpdateDSPClick();
        }

        private void tsmiUpdateFPGA_n_Nios_Click(object sender, EventArgs e) {
            tsmiUpdateFPGA_n_NiosClick();
        }

        #region btnTrims

        private void btnTrim0_MouseHover(object sender, EventArgs e) {
            tsslMsg.Text = "Trim Encoder 0";
        }

        private void btnTrim1_MouseHover(object sender, EventArgs e) {
            tsslMsg.Text = "Trim Encoder 1";
        }

        /// <summary>
        /// encoderBeingTrimmed is set before the trim starts. The calculator button's hover text
        /// and its click handler later read the same field.
        /// </summary>
        private void btnTrim0_Click(object sender, EventArgs e) {
            encoderBeingTrimmed = 0;
            StartEncoderTrim();
        }

        private void btnTrim1_Click(object sender, EventArgs e) {
            encoderBeingTrimmed = 1;
            StartEncoderTrim();
        }

        #endregion

        #region pbLockUnlock

        private void pbLockUnlock_MouseLeave(object sender, EventArgs e) {
            tsslMsg.Text = READY;
            // The image shows the action a click would take: while locked it shows Unlock.
            pbLockUnlock.Image = isOtherPDControlsLocked ?
                TM2Base.Properties.Resources.Unlock : TM2Base.Properties.Resources.Lock;
        }

        private void pbLockUnlock_MouseHover(object sender, EventArgs e) {
            tsslMsg.Text = isOtherPDControlsLocked ? "Unlock all controls" : "Lock unneeded controls";
            pbLockUnlock.Image = isOtherPDControlsLocked ?
                TM2Base.Properties.Resources.UnlockGlow : TM2Base.Properties.Resources.LockGlow;
        }

        private void pbLockUnlock_MouseDown(object sender, MouseEventArgs e) {
            pbLockUnlock.Image = isOtherPDControlsLocked ?
                TM2Base.Properties.Resources.UnlockDown : TM2Base.Properties.Resources.LockDown;
            bLockUnlockMouseDown = true;
        }

        private void pbLockUnlock_MouseUp(object sender, MouseEventArgs e) {
            bLockUnlockMouseDown = false;
        }

        private void pbLockUnlock_MouseMove(object sender, MouseEventArgs e) {
            PictureBox pb = sender as PictureBox;

            Point cp = pb.PointToClient(Control.MousePosition);
            // Mouse over the control?
            if (cp.X >= 0 && cp.X <= pb.Width && cp.Y >= 0 && cp.Y <= pb.Height) {
                // Yeah, call our custom methods
                if (bLockUnlockMouseDown)
                    pbLockUnlock_MouseDown(sender, e);
                else pbLockUnlock_MouseHover(sender, e);
            } else pbLockUnlock_MouseLeave(sender, e); // Nope, normal painting

        }

        /// <summary>
        /// The lock flag is toggled first, then applied to the other PD controls.
        /// </summary>
        private void pbLockUnlock_Click(object sender, EventArgs e) {

            isOtherPDControlsLocked = !isOtherPDControlsLocked;
            LockUnlockOtherPDControls(isOtherPDControlsLocked);
        }

        #endregion

        #region pbCalcEncoderCoeffs

        private void pbCalcEncoderCoeffs_MouseLeave(object sender, EventArgs e) {
            tsslMsg.Text = READY;
            pbCalcEncoderCoeffs.Image = TM2Base.Properties.Resources.Calculator;
        }

        private void pbCalcEncoderCoeffs_MouseHover(object sender, EventArgs e) {
            tsslMsg.Text = "Calculate Encoder Coefficients for encoder " + encoderBeingTrimmed.ToString();
            pbCalcEncoderCoeffs.Image = TM2Base.Properties.Resources.CalculatorGlow;
        }

        private void pbCalcEncoderCoeffs_MouseDown(object sender, MouseEventArgs e) {
            pbCalcEncoderCoeffs.Image = TM2Base.Properties.Resources.CalculatorDown;
            bCalcEncoderCoeffsDown = true;
        }

        private void pbCalcEncoderCoeffs_MouseUp(object sender, MouseEventArgs e) {
            bCalcEncoderCoeffsDown = false;
        }

        private void pbCalcEncoderCoeffs_MouseMove(object sender, MouseEventArgs e) {
            PictureBox pb = sender as PictureBox;

            Point cp = pb.PointToClient(Control.MousePosition);
            // Mouse over the control?
            if (cp.X >= 0 && cp.X <= pb.Width && cp.Y >= 0 && cp.Y <= pb.Height) {
                // Yeah, call our custom methods
                if (bCalcEncoderCoeffsDown)
                    pbCalcEncoderCoeffs_MouseDown(sender, e);
                else pbCalcEncoderCoeffs_MouseHover(sender, e);
            } else pbCalcEncoderCoeffs_MouseLeave(sender, e); // Nope, normal painting

        }
        
        /// <summary>
        /// Waits for probe-monitor data, pulls the channel 0 and channel 1 samples, and fits new
        /// phase A/B offsets and gains. It records an undo entry with the old values, stores the
        /// new ones in Tunemaster, sends them to the board and refits the scope.
        /// </summary>
        private void pbCalcEncoderCoeffs_Click(object sender, EventArgs e) {

            StatusMsg("Calculating Encoder Coefficients... ");
            TM2ENGINE_RC rc = TM2ENGINE_RC.SUCCESS;
            string sMsg = string.Empty;

            #region Check for ProbeMonitor: Data Availability
            int dataAvailable = 0;
            rc = EI.ProbeMonitor_GetNumberOfProbesInBuffer(ref dataAvailable);
            if (rc != TM2ENGINE_RC.SUCCESS || dataAvailable <= 0) {
                // Polls up to ten more times, sleeping waitTimeBetnDataCollection before each
                // poll. At worst that is eleven polls and ten sleeps, all on the UI thread.
                for (int i = 0; i < 10; i++) { // wait for ProbeMonitor data acquisition.
                    Thread.Sleep(waitTimeBetnDataCollection);
                    rc = EI.ProbeMonitor_GetNumberOfProbesInBuffer(ref dataAvailable);
                    if (rc == TM2ENGINE_RC.SUCCESS && dataAvailable > 0)
                        break;
                }
                if (rc != TM2ENGINE_RC.SUCCESS || dataAvailable <= 0) { // still no data
                    if (rc != TM2ENGINE_RC.SUCCESS)
                        sMsg = "ProbeMonitor_GetNumberOfProbesInBuffer() Failed: " + rc;
                    else sMsg = "Error: ProbeMonitor_GetNumberOfProbesInBuffer() returned nProbes = "
                         + dataAvailable.ToString();
                    StatusMsg(sMsg + CRLF);
                    return;
                }
            }

            #endregion

            int devGsbLocIdx = _listOfReassignedIndex[currGsbLocIndex];
            int iEncoder = encoderBeingTrimmed;  // encoder 0 or 1.
            // The current nominal values seed the by-ref arguments of CalcEncoderCoefficients, and
            // the same fields still hold the old values when the undo text is built.
            float pha_offset = Tunemaster.Axis[devGsbLocIdx].Motor.PositionDetector.Cfg_encoder_type.nominal_pha_offset[iEncoder];
            float pha_gain = Tunemaster.Axis[devGsbLocIdx].Motor.PositionDetector.Cfg_encoder_type.nominal_pha_gain[iEncoder];
            float phb_offset = Tunemaster.Axis[devGsbLocIdx].Motor.PositionDetector.Cfg_encoder_type.nominal_phb_offset[iEncoder];
            float phb_gain = Tunemaster.Axis[devGsbLocIdx].Motor.PositionDetector.Cfg_encoder_type.nominal_phb_gain[iEncoder];
            // The 65540-element buffers match the count passed to each buffer read.
            float[] phaProbedata = new float[65540];
            float[] phbProbedata = new float[65540];
            int[] probeIndex = new int[65540];
            int ratioPerChanIndex = 0;

            GetListOfCHindex();

            rc = EI.ProbeMonitor_GetSyncedProbeDataFromBuffer(0, phaProbedata, probeIndex, 65540, ref ratioPerChanIndex);
            if (rc != TM2ENGINE_RC.SUCCESS) {
                StatusMsg("ProbeMonitor_GetSyncedProbeDataFromBuffer(0) Failed: " + rc + CRLF);
                return;
            }

            // The second read reuses probeIndex and ratioPerChanIndex, so the channel 1 values are
            // the ones passed to the fit.
            rc = EI.ProbeMonitor_GetSyncedProbeDataFromBuffer(1, phbProbedata, probeIndex, 65540, ref ratioPerChanIndex);
            if (rc != TM2ENGINE_RC.SUCCESS) {
                StatusMsg("ProbeMonitor_GetSyncedProbeDataFromBuffer(1) Failed: " + rc + CRLF);
                return;
            }

            // rc is not checked here. The new values are written back and sent in either case, and
            // a non-success rc only turns the final status line into a warning.
            rc = EI.CalcEncoderCoefficients(phaProbedata, phbProbedata, ratioPerChanIndex,
               ref pha_offset, ref pha_gain, ref phb_offset, ref phb_gain);

            string sUndoMsg = string.Empty;
            // Built before Tunemaster is overwritten, so each "from" is the old value and each
            // "to" the fitted one. Offsets use three decimals and gains two. The entry is numbered
            // Undo.Count + 1.
            sUndoMsg = string.Format("{0} - Encoder Trim {1}, Gsb {2}: nominal_pha_offset_{3} from {4:F3} to {5:F3} | pha_gain_{6} from {7:F2} to {8:F2} | phb_offset_{9} from {10:F3} to {11:F3} | phb_gain_{12} from {13:F2} to {14:F2}",
                Undo.Count + 1, iEncoder, currGsbLoc, iEncoder,
                Tunemaster.Axis[devGsbLocIdx].Motor.PositionDetector.Cfg_encoder_type.nominal_pha_offset[iEncoder], pha_offset, iEncoder,
                Tunemaster.Axis[devGsbLocIdx].Motor.PositionDetector.Cfg_encoder_type.nominal_pha_gain[iEncoder], pha_gain, iEncoder,
                Tunemaster.Axis[devGsbLocIdx].Motor.PositionDetector.Cfg_encoder_type.nominal_phb_offset[iEncoder], phb_offset, iEncoder,
                Tunemaster.Axis[devGsbLocIdx].Motor.PositionDetector.Cfg_encoder_type.nominal_phb_gain[iEncoder], phb_gain);
            // Called while Tunemaster still holds the old encoder values, which are overwritten
            // just below.
            SetupEncoderTrimUndoObject(devGsbLocIdx, sUndoMsg);

            #region Update Manual PD Values

            Tunemaster.Axis[devGsbLocIdx].Motor.PositionDetector.Cfg_encoder_type.nominal_pha_offset[iEncoder] = pha_offset;
            Tunemaster.Axis[devGsbLocIdx].Motor.PositionDetector.Cfg_encoder_type.nominal_pha_gain[iEncoder] = pha_gain;
            Tunemaster.Axis[devGsbLocIdx].Motor.PositionDetector.Cfg_encoder_type.nominal_phb_offset[iEncoder] = phb_offset;
            Tunemaster.Axis[devGsbLocIdx].Motor.PositionDetector.Cfg_encoder_type.nominal_phb_gain[iEncoder] = phb_gain;

            SetUIFields_PositionDetectorControls(devGsbLocIdx);

            StatusMsg("Gsb Location " + currGsbLoc.ToString() + ", sending Encoder PD data... ");
            SPK_RC rcNew = SendNewEncoderPDValues();

            sMsg = rcNew == SPK_RC.SPK_OPERATION_OK ? "Success " : "Failed: " + rcNew;
            
            #endregion

            #region Calculate the Best Fit to plot the encoder data.
            if (vsf != null) {
                // Thread.Sleep takes milliseconds, so this pauses for max_iterations milliseconds
                // before the best fit on both axes.
                Thread.Sleep(max_iterations);
                vsf.scopeControl1.CalcBestFitForAllChannels(VScope.ScopeControl.AXIS_EFFECTED.X_AND_Y);
            }
            #endregion

            // The first line prints the send result. The second repeats it when the fit succeeded,
            // or prints a warning naming the fit's rc.
            StatusMsg(sMsg + CRLF);
            if (rc != TM2ENGINE_RC.SUCCESS)
                sMsg = "Warning: " + rc + ". Please Check Encoder";
            StatusMsg(sMsg + CRLF);
        }

        /// <summary>
        /// Clamps a negative device index to 0 and maps it to its axis. It returns the positions of
        /// scope channel items whose text contains that axis name, or an empty list when no scope
        /// form exists.
        /// </summary>
        private List<int> GetListOfCHindex() {
            int currentIndex = currGsbLocIndex;
            currentIndex = currentIndex < 0 ? 0 : currentIndex;
            currentIndex = _listOfReassignedIndex[currentIndex];

            string axisName = Tunemaster.Axis[currentIndex].name;
            string chName = string.Empty;
            List<int> indiceOfCH = new List<int>();

            if (vsf == null)
                return indiceOfCH;

            for (int i = 0; i < vsf.scopeControl1.scopeControlPanel1.ChannelControl1.Items.Count; i++) {
                chName = vsf.scopeControl1.scopeControlPanel1.ChannelControl1.Items[i].ToString();
                if (chName.Contains(axisName))
                    indiceOfCH.Add(i);
            }

            return indiceOfCH;
        }

        /// <summary>
        /// With more than one page, draws a 2-pixel border around pnlNodes in the page-title color.
        /// The panel's coordinates are offset by gbCmdCenter's position to give form coordinates,
        /// and using disposes the pen.
        /// </summary>
        private void BaseForm_Paint(object sender, PaintEventArgs e) {
            if (TotalPages > 1) {
                using (Pen myPen = new Pen(lblPageTitle.ForeColor, 2)) { // color of toplevel node
                    int pX = gbCmdCenter.Left + pnlNodes.Left;
                    int pY = gbCmdCenter.Top + pnlNodes.Top;
                    e.Graphics.DrawRectangle(myPen, pX, pY, pnlNodes.Width, pnlNodes.Height);
                }
            }
        }

        #endregion

        #region Form Closing.

        /// <summary>
        /// The target name, settings and recent-files list are saved before the confirmation, so
        /// they are written even if closing is cancelled. Only a user-initiated exit asks. No or
        /// Cancel cancels the close, and any other result lets it proceed.
        /// </summary>
        protected virtual void BaseForm_FormClosing(object sender, FormClosingEventArgs e) {
            ShowGrayScale();
            if (cbAPTarget.SelectedIndex != -1) {
                us.MostRecentTargetName = cbAPTarget.SelectedItem.ToString();
            }
            us.writeSettings();

            UpdateRecentFilesList();
            if (isUserExit) {
                Notification notification = new Notification("Confirm Exit", "Exit Now?",
                    3000, Notification.BitmapType.Question, Location, Size, "Yes", "No");
                notification.ShowDialog();
                if (notification.DialogResult == System.Windows.Forms.DialogResult.No
                || notification.DialogResult == System.Windows.Forms.DialogResult.Cancel) {
                    HideGrayScale();
                    e.Cancel = true;
                }
                notification.Dispose();
            }

            // Restoring the startup command channels and the cleanup both run only when the close
            // was not cancelled.
            if (!e.Cancel)
                ExitToStartupCmdChannels(dicOfStartupCmdChans);

            // The scope is disposed and the clipboard cleared only when the form really closes.
            if (!e.Cancel)
                CleanupBeforeExit();
        }

        /// <summary>
        /// Disposes vp when set and clears the clipboard.
        /// </summary>
        protected void CleanupBeforeExit() {
            if (vp != null)
                vp.Dispose();

            Clipboard.Clear();
        }

        #endregion
        #region Ctrl_Shift_MouseL/R : Show/Hide Standard/All CmdButtons.

        /// <summary>
        /// Ctrl+Shift with the left button shows the extra command buttons, and with the right
        /// button hides them. The mode is kept in isInCtrl_Shift_mode for pbExpandClick. Ctrl+Alt
        /// is tested separately, so Ctrl+Shift+Alt triggers both.
        /// </summary>
        private void tabControlAdvParams_MouseDown(object sender, MouseEventArgs e) {
            if ((ModifierKeys & Keys.Control) == Keys.Control
                    && (ModifierKeys & Keys.Shift) == Keys.Shift) {
                if (e.Button == MouseButtons.Left) {
                    Make_Ctrl_Shift_ContolsVisible(true);
                    isInCtrl_Shift_mode = true;
                } else if (e.Button == MouseButtons.Right) {
                    Make_Ctrl_Shift_ContolsVisible(false);
                    isInCtrl_Shift_mode = false;
                }
            }
            if ((ModifierKeys & Keys.Control) == Keys.Control
                    && (ModifierKeys & Keys.Alt) == Keys.Alt) {
                if (e.Button == MouseButtons.Left) {
                    Make_Ctrl_Alt_ContolsVisible(true);
                } else if (e.Button == MouseButtons.Right) {
                    Make_Ctrl_Alt_ContolsVisible(false);
                }
            }

            // Re-evaluated on every mouse down: auto-send is hidden only while the auto-tune tab
            // is selected.
            ckbxAutoSend.Visible = tabControlAdvParams.SelectedTab.Text ==
              tabAutoTune.Text ? false : true;
        }
        #endregion
        #region CtrlShift_MouseL/R : Show/Hide GetAvailableDevices.

        /// <summary>
        /// Ctrl+Shift with the left or right button shows or hides the GetAvailableDevices menu
        /// item.
        /// </summary>
        private void pnlNodes_MouseDown(object sender, MouseEventArgs e) {
            if ((ModifierKeys & Keys.Control) == Keys.Control
                    && (ModifierKeys & Keys.Shift) == Keys.Shift) {
                if (e.Button == MouseButtons.Left) {
                    tsmiGetAvailableDevices.Visible = true;
                } else if (e.Button == MouseButtons.Right) {
                    tsmiGetAvailableDevices.Visible = false;
                }
            }
        }
        #endregion

        #region Targets Control Mouse Enter Event handlers.

        private void cbTPandAPTarget_MouseEnter(object sender, EventArgs e) {
            ChangeBackgroundColor(sender, COLOR_BG_ACTIVE);
            tsslMsg.Text = "Select a Target";
            // The exact type comparison means only ComboBoxEx senders, not subclasses, recolor
            // both target overlays.
            if (sender.GetType() == typeof(TM2CustomControls.ComboBoxEx)) {
                lblTPSelectOverlay.BackColor = COLOR_BG_ACTIVE;
                lblAPSelectOverlay.BackColor = COLOR_BG_ACTIVE;
            }
        }

        /// <summary>
        /// Reverses the mouse-enter handlers: inactive background, READY text and, for ComboBoxEx
        /// senders, inactive overlays.
        /// </summary>
        protected virtual void SetReady(object sender, EventArgs e) {
            ChangeBackgroundColor(sender, COLOR_BG_INACTIVE);
            tsslMsg.Text = READY;
            if (sender.GetType() == typeof(TM2CustomControls.ComboBoxEx)) {
                lblTPSelectOverlay.BackColor = COLOR_BG_INACTIVE;
                lblAPSelectOverlay.BackColor = COLOR_BG_INACTIVE;
            }
        }

        #endregion
        #region Controls mouse enter Event handlers.
        /// <summary>
        /// Shows the control's prompt with its Minimum and Maximum. The as-cast gives null for any
        /// sender other than NumericUpDownEx.
        /// </summary>
        private void nudEx_showMinMax(object sender, EventArgs e) {
            ChangeBackgroundColor(sender, COLOR_BG_ACTIVE);
            TM2CustomControls.NumericUpDownEx nudEx = sender as TM2CustomControls.NumericUpDownEx;
            tsslMsg.Text = string.Format("{0}: Min = {1}, Max = {2}",
                nudEx.PromptString, nudEx.Minimum, nudEx.Maximum);
        }
        #endregion
    }

}
