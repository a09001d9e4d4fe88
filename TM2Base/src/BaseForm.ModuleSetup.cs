/*
 * Starts up the form for one program edition and then serves it with logging, status output,
 * version queries and small UI helpers. SetModule picks USB or TCP for the engine connection, lets
 * the user choose an SMC when searching over TCP, initialises the engine and the scan-pack worker,
 * rebuilds the tool strip per edition, opens the session log and loads the sync domains and
 * devices. Messages reach the message window through StatusMsg, while worker notifications go
 * through ProcessNotice into processMsg and raise isStatusMsgAvailable. GetFirmwareVersion stores
 * the board revision in the static boardRev, which GetSampleRate then reads. ProgramName is
 * static, so every instance and every static helper here branches on the same edition.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Media;
using TM2SharedClasses;
using TM2Common;
using TM2CustomControls;
using BELVOLIO;
using TM2Base.Properties;
using Microsoft.Win32;
using System.Xml;

namespace TM2Base
{
    public partial class BaseForm : Form
    {
        #region Event Handler and Delegate Declarations
        /// <summary>
        /// Static event: subscribing or unsubscribing goes to a static backing delegate, so
        /// handlers are shared by every BaseForm instance rather than tied to one form.
        /// </summary>
        public static event MotorChangedEventHandler MotorHasChanged
        {
            add { ad += value; }
            remove { ad -= value; }
        }
        #endregion

		#region IsUseTcpToSmc
		/// <summary>
		/// Static transport flag, true for TCP to an SMC and false for USB; SetModule decides it
		/// once and passes it to init_TM2Engine.
		/// </summary>
		public static bool isUseTcpToSmc
		{
			get;
			set;
		}
		#endregion IsUseTcpToSmc

        #region boardRev
        /// <summary>
        /// Static board revision, taken from the low four bits of the FPGA version by
        /// GetFirmwareVersion; GetSampleRate picks its default rate from it.
        /// </summary>
        public static uint boardRev
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Returns the count held in nSyncDomains, which SetModule's startup code relies on after
        /// GetSyncDomains has run.
        /// </summary>
        public uint numSyncDomains()
        {
            return nSyncDomains;
        }

        /// <summary>
        /// Returns false only when the user quits the SMC search or GetSyncDomains returns
        /// (SPK_RC)0x143; every other path, including engine, worker or plot setup failures after a
        /// message, returns true.
        /// </summary>
        protected bool SetModule(ProgramType module)
        {
            ProgramName = module;
            ReadOptionsCfg(ProgramName);

            try
            {
                #region Use Tcp to SMC or not
				// Priority of the transport choice, lowest first: the compiled setting, then the
				// IsUseTcpToSmc entry in TM2Base.dll.config next to the executable, then the first
				// command-line argument.
				isUseTcpToSmc = Settings.Default.IsUseTcpToSmc;
				// temporary dirty hack till TuneMaster can be recompiled with new settings
				try
				{
					XmlDocument doc = new XmlDocument();
					doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TM2Base.dll.config"));
					XmlNode nod = doc.SelectSingleNode("//setting[@name='IsUseTcpToSmc']");
					if(nod != null)
					{
						bool ret = false;
						// Only a value that parses as a boolean overrides the setting; a missing
						// node, unparsable text, missing file or XML error leaves the compiled
						// value, because the empty catch swallows every failure.
						if(Boolean.TryParse(nod.ChildNodes[0].InnerText, out ret))
						{
							isUseTcpToSmc = ret;
						}
					}
				}
				catch(Exception)
				{
				}
                // args[0] is the executable path, so args[1] is the first user argument; "smc" or
                // "usb" in any letter case wins over both config sources, and any other text is
                // ignored.
                string[] args = Environment.GetCommandLineArgs();
                if (args.Length > 1)
                {
                    if (string.Compare(args[1], "smc", true) == 0)
                    {
                        isUseTcpToSmc = true;
                    }
                    if (string.Compare(args[1], "usb", true) == 0)
                    {
                        isUseTcpToSmc = false;
                    }
                }
				string pcIp = "";
				string smcIp = "";
                // With USB both IPs stay empty strings when passed to init_TM2Engine.
                if (isUseTcpToSmc)
                {
                    // search the available SMC
					List<StructSMC> smcs = null;
                    // Repeats until at least one SMC is found; each failed pass asks Retry or
                    // Quit, and anything other than Retry (including closing the box) ends
                    // SetModule with false.
                    while (smcs == null || smcs.Count <= 0)
                    {
                        Notification dlgN = new Notification("Tune Master",
                            "Searching for SMC, please wait ...",
                            0, Notification.BitmapType.Info,
                            this.Location, this.Size, "OK", "");
                        dlgN.TopMost = true;
                        dlgN.Show(this);
						// The "Searching" notification is shown modeless and stays up only while
						// GetSMCs blocks, then it is disposed before the result is checked.
						smcs = GetSMCs();
                        dlgN.Dispose();
                        if (smcs.Count <= 0)
                        {
                            dlgN = new Notification("Tune Master", "No SMC found. Retry or Quit?",
                                0, Notification.BitmapType.Question, Location, this.Size,
                                "Retry", "Quit");
                            dlgN.TopMost = true;
                            var ret = dlgN.ShowDialog(this);
                            dlgN.Dispose();
                            if (ret != DialogResult.Retry)
                                return false;
                        }
                    }
					// With exactly one SMC no chooser is shown and index 0 is used.
					int selectedSMC = 0;
					if (smcs.Count > 1)
					{
						// Modal chooser built in code: label, list of "name - ip" entries with the
						// first preselected, and an OK and a Cancel button docked in a bottom
						// gradient panel.
						Form dlg = new Form();
						Panel panel = new Panel()
						{
							Dock = DockStyle.Fill
						};
						Label lb = new Label()
						{
							Text = string.Format("{0} SMCs are found. Please select which one to connect", smcs.Count),
							TextAlign = ContentAlignment.MiddleCenter,
							Enabled = false,
							Dock = DockStyle.Top
						};

						ListBox lstboxSMCs = new ListBox();
						for (int i = 0; i < smcs.Count; ++i)
						{
							lstboxSMCs.Items.Add(string.Format("{0} - {1}", smcs[i].name, smcs[i].smcIp));
						}
						lstboxSMCs.SelectedIndex = 0;
						lstboxSMCs.Dock = DockStyle.Top;

						Button OKBtn = new Button();
						OKBtn.Text = "Ok";
						OKBtn.Dock = DockStyle.Right;
						OKBtn.Click += (s, e) =>
							{
								dlg.Close();
							};

						Button CanelBtn = new Button();
						CanelBtn.Text = "Cancel";
						CanelBtn.Dock = DockStyle.Right;
						// Cancel clears the selection to -1 before closing; OK and the window's
						// close box both keep whatever entry is selected, so only Cancel means no
						// SMC.
						CanelBtn.Click += (s, e) =>
							{
								lstboxSMCs.SelectedIndex = -1;
								dlg.Close();
							};

						GradientPanelControl.GradientPanel gPanel = new GradientPanelControl.GradientPanel();
						gPanel.Dock = DockStyle.Bottom;
						gPanel.Controls.Add(OKBtn);
						gPanel.Controls.Add(CanelBtn);

						panel.Controls.Add(gPanel);
						panel.Controls.Add(lstboxSMCs);
						panel.Controls.Add(lb);
						dlg.Controls.Add(panel);
						// ShowDialog's result is not read; the choice is taken from the list box's
						// SelectedIndex after the dialog closes.
						dlg.ShowDialog(this);

						selectedSMC = lstboxSMCs.SelectedIndex;
					}
					// Example: with three SMCs and the second chosen, index 1 supplies both smcIp
					// and pcIp; after Cancel the index is -1, a message is logged and the engine
					// is still initialised with empty IPs.
					if (selectedSMC >= 0)
					{
						smcIp = smcs[selectedSMC].smcIp;
						pcIp = smcs[selectedSMC].pcIp;
					}
					else
					{
						StatusMsg("No SMC is selected" + "\r\n");
					}
                }
                // A nonzero return from init_TM2Engine stops the rest of startup (no worker, no
                // log, no sync domains) but still returns true.
                if (EI.init_TM2Engine(isUseTcpToSmc, pcIp, smcIp, "") != 0)
				{
					StatusMsg("Failed to construct TM2Engine function pointer" + "\r\n");
					return true;
				}
                #endregion
            }
			catch (Exception ex)
			{
				// Any exception in the transport and engine setup ends up here and is reported
				// with its message before SetModule returns.
				string sMsg = "Unknown Error encountered in SetModule().\n" + "Call to init_TM2Engine() threw exception.\n\n" + ex.Message;
				NotifyError("Error", sMsg, this.Location, this.Size);
				return true;
			}
			// The worker is skipped in the designer, so designer hosting never starts it.
			if (!this.DesignMode)
			{
				try
				{
					#region Use WorkerThread
					scanPackThread = ScanPackWorkerThread.Instance;
					// The special open mode is the inverse of auto-reconnect; it is set before
					// Init so it is in place when the worker initialises, and the notification
					// handler is attached after Init.
					scanPackThread.IsScanPackOpenSpecial = !IsAutoReConnectEnabled;
					scanPackThread.Init();
					scanPackThread.AsyncNotificationReceived += new ScanPackWorkerThread.AsyncNotificationEventHandler(scanPackThread_AsyncNotificationReceived);
					#endregion Use WorkerThread
				}
				catch (Exception exp)
				{
					string sMsg = "Exception: " + exp.ToString();
					NotifyError("Error", sMsg, this.Location, this.Size);
					return true;
				}
			}

            // Edition-specific layout: each branch picks the log file name and check-mark colour,
            // then removes group boxes from graPnlBase and calls AddControlsToCmdCenter.
            if (ProgramName == ProgramType.DEVELOPMENT)
            {
                sLogFileName = appFolder + "DevelopmentLog.txt";
                tsmiSuperUser.Checked = true;
                CheckMarkColor = Color.LightGreen;
                linkLabelLinearLogScale.LinkColor = Color.Yellow;
                linkLabelShowHideGrid.LinkColor = Color.Yellow;
                try
                {

                    InitPlots();

                }
                catch
                {
                    StatusMsg("Plot initialization failed" + "\r\n");
                    return true;
                }

                tsslAppNum.Width = 0;
                // Width budget for the tool strip: tsBtnFuncGen's width counted six times,
                // tsSplitBtnUndo's twice, plus load, tools and help buttons, seven separators and
                // 4 extra pixels; the total is subtracted from the form width to size
                // tsRtbFilename.
                totalWidthsOfOtherCtrlsOnToolStrip = tsBtnFuncGen.Width * 6 + tsSplitBtnUndo.Width * 2 + tsBtnLoad.Width + tsddbTools.Width + tsddbHelp.Width;
                totalWidthsOfOtherCtrlsOnToolStrip += 7 * tss1.Width + 4;
                // The DEVELOPMENT edition removes six group boxes from the base panel before the
                // command center is filled.
                graPnlBase.Controls.Remove(gbAdvancedParams);
                graPnlBase.Controls.Remove(btnExit);
                graPnlBase.Controls.Remove(gbVScope);
                graPnlBase.Controls.Remove(gbCmdCenter);
                graPnlBase.Controls.Remove(gbMessageWindow);
                graPnlBase.Controls.Remove(gbBodePlot);
                AddControlsToCmdCenter();
            }
            else if (ProgramName == ProgramType.PRODUCTION)
            {

                #region TuneMasterProduction Configuration
                // PRODUCTION replaces the whole tool strip with ten fixed items, including a new
                // "TuneMaster File: " label, and also removes gbTunes.
                sLogFileName = appFolder + "ProductionLog.txt";
                tsmiOperator.Checked = true;
                CheckMarkColor = Color.DarkGreen;

                ToolStripLabel lbl = new ToolStripLabel();
                lbl.Font = new System.Drawing.Font("Segoi UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                lbl.Size = new System.Drawing.Size(84, 22);
                lbl.Text = "TuneMaster File: ";

                tsBaseForm.Items.Clear();
                tsBaseForm.Items.AddRange(
                   new ToolStripItem[]
                {
                     tss1,
                    tsSplitBtnUndo, 
                    tss2,
                    lbl,
                    tsRtbFilename,
                    tss6,
                    tsddbHelp,
                    tss5,
                    tsddbTools,
                    tss4
                });

                // Production users get the domain and setup menu items renamed with a "View "
                // prefix.
                tsmiDomainConfiguration.Text = "View " + tsmiDomainConfiguration.Text;
                tsmiSetupTuneMaster.Text = "View " + tsmiSetupTuneMaster.Text;


                tsddbTools.Alignment = ToolStripItemAlignment.Right;
                tsddbTools.DropDownItems.Clear();
                tsddbTools.DropDownItems.AddRange(
                   new ToolStripItem[]
                {
                    tsmiDomainConfiguration,
                    tsmiSetupTuneMaster,
                    tssEditSyncDomainName,
                    tsmiEditSyncDomainName,
                    tssGet,
                    tsmiGet,

                    tssDeviceManager1,
                    tssDeviceManager2,
                    tsmiDeviceManager,
                    tsmiNotepad
                });

                // Production budget: undo, label, tools and help widths plus five separators and 4
                // pixels, matching the shorter strip built above.
                totalWidthsOfOtherCtrlsOnToolStrip = tsSplitBtnUndo.Width + lbl.Width + tsddbTools.Width + tsddbHelp.Width;
                totalWidthsOfOtherCtrlsOnToolStrip += 5 * tss1.Width + 4;

                graPnlBase.Controls.Remove(gbAdvancedParams);
                graPnlBase.Controls.Remove(btnExit);
                graPnlBase.Controls.Remove(gbVScope);
                graPnlBase.Controls.Remove(gbTunes);
                graPnlBase.Controls.Remove(gbCmdCenter);
                graPnlBase.Controls.Remove(gbMessageWindow);
                graPnlBase.Controls.Remove(gbBodePlot);

                tsRtbFilename.Text = string.Empty;
                AddControlsToCmdCenter();
                #endregion  TuneMasterProduction Configuration
            }
            else if (ProgramName == ProgramType.SUPPORT)
            {
                #region Production edition enabled for support personnel
                // SUPPORT hides flashing, auto-characterize, GSB reassignment, setup, plot and
                // MatrixSpy items and all plot labels; it does not change
                // totalWidthsOfOtherCtrlsOnToolStrip, so the width used below is whatever the
                // field already holds.
                sLogFileName = appFolder + "SupportLog.txt";
                CheckMarkColor = Color.LightGreen;
                linkLabelLinearLogScale.LinkColor = Color.MediumBlue;
                linkLabelShowHideGrid.LinkColor = Color.MediumBlue;

                tsslAppNum.Width = 0;
                AddControlsToCmdCenter();

                tsmiFlashSupport.Visible = false;
                tsmiFlash.Visible = false;
                tss3.Visible = false;

                tsBtnAutoCharacterize.Visible = false;
                btnAutoCharacterize.Visible = false;

                tssReassignGsbLocation.Visible = false;
                tsmiReassignGsbLocation.Visible = false;

                tsmiSetupTuneMaster.Visible = false;
                tssSetupTuneMaster.Visible = false;

                tsmiCreatePlotSettingsFile.Visible = false;
                tssCreatePlotSettingsFile.Visible = false;

                tsmiOpenMatrixSpy.Visible = false;
                tssOpenMatrixSpy.Visible = false;
                tsmiCustomizedPlot.Visible = false;
                tsBtnLoad.Visible = false;

                lblAutoChared.Visible = false;
                lblFrictionPlot.Visible = false;
                lblBodePlot.Visible = false;
                lblStepResponsePlot.Visible = false;
                lblSquareWavePlot.Visible = false;
                lblCustomizedPlot.Visible = false;

                // Fixed node panel height used by the support layout.
                pnlNodes.Height = 85;
                #endregion
            }

            // Example: a 1200-pixel form with a 700-pixel budget leaves 500 pixels for the
            // filename box; its height is kept.
            tsRtbFilename.Size = new System.Drawing.Size(this.Width - totalWidthsOfOtherCtrlsOnToolStrip, tsRtbFilename.Height);

            // The log file is created empty when missing and set to Normal attributes before
            // writing; any I/O failure here only shows a warning and startup continues.
            bool fileInfo = File.Exists(sLogFileName);
            try
            {
                if (!fileInfo)
                {
                    FileStream fs = File.Create(sLogFileName);
                    fs.Close();
                }
                File.SetAttributes(sLogFileName, FileAttributes.Normal);
                string line = string.Empty;
                // Builds the session banner: 70 dashes, " Session Begins ", then 70 more dashes.
                for (int i = 0; i < 70; i++)
                {
                    line += '-';
                }
                line += " Session Begins ";
                for (int i = 0; i < 70; i++)
                {
                    line += '-';
                }
                ut.SaveLogMessage(sLogFileName, line + CRLF);
                // PRODUCTION also writes the banner and the user/machine line to
                // AdditionalLogFile.
                if (ProgramName == BaseForm.ProgramType.PRODUCTION)
                {
                    ut.SaveLogMessage(AdditionalLogFile, line + CRLF);
                }
                line = string.Format("User Name: {0}, Computer: {1}", Environment.UserName, Environment.MachineName);
                ut.SaveLogMessage(sLogFileName, line + CRLF);
                if (ProgramName == BaseForm.ProgramType.PRODUCTION)
                {
                    ut.SaveLogMessage(AdditionalLogFile, line + CRLF);
                }
            }
            catch (Exception exp)
            {
                NotifyWarning("Log File Creation", exp.Message, this.Location, this.Size, "OK", "");
            }

            // Get the available Sync Domains and add them to the sync domain combobox
            rc = GetSyncDomains();
            // Sync domains are used only when GetSyncDomains succeeds and reports at least one;
            // otherwise the combo box and connection state are left untouched.
            if ((rc == 0) && (nSyncDomains > 0))
            {
                cbSyncDomain.Items.Clear();

                // curSyncDomains keeps a copy of the descriptors so later domain lists can be
                // compared with it.
                this.curSyncDomains = new SyncDomainDescriptor[nSyncDomains];

                for (int i = 0; i < nSyncDomains; i++)
                {
                    cbSyncDomain.Items.Add(this.syncDomains[i].shortname);

                    // Save the current sync domain descriptors for comparison to the new domain descriptors
                    this.curSyncDomains[i] = this.syncDomains[i];
                }
                // Order matters: the sync domain handle is set before devices are listed, and the
                // first device in deviceInfo becomes the current GSB location.
                UpdateSyncDomainHandle();
                GetAvailableDevices();
                bConnected = true;
                EI.ProbeMonitor_Init();
                currGsbLocIndex = 0;
                currGsbLoc = deviceInfo.Devices[currGsbLocIndex].gsbLocation;
            }
            else if (rc == (SPK_RC)0x143)
            {
                // This return code aborts startup with false; any other failure code falls through
                // and the form starts without a connection.
                return false;
            }

            // Only SC500 renames the window title; other editions keep the designer title.
            if (ProgramName == ProgramType.SC500)
            {
                this.Text = "SC500";
            }

            this.ShowSoftwareVersion();

            // SUPPORT tooltips name the current GSB location and selected sync domain, and are set
            // only when domains were found.
            if (ProgramName == ProgramType.SUPPORT)
            {
                Configure_for_support();
                ckbxAutoSend.Checked = true;
                if (nSyncDomains > 0)
                {
                    tsBtnRetrieveTuneMaster.ToolTipText = string.Format("Retrieve TuneMaster file from GsbLoc {0}, SyncDomain \"{1}\"", currGsbLoc, cbSyncDomain.SelectedItem);
                    tsBtnFlashTargetAndTuneMaster.ToolTipText = "Flash current Target and TuneMaster file to ALL Gsb Locations";
                }
            }

            // Final steps: start the main timer, show connected nodes, center the window, scale
            // for font size and DPI, and read the Windows theme.
            this.tmrMain.Enabled = true;
            MakeConnectedNodesVisible();
            CenterToScreen();

            this.AdjustForFontSizeAndDPI();
            DisplayTheme = GetTheme();

            return true;
        }  // end of SetModule

        #region GetSampleRate
        /// <summary>
        /// Example: boardRev 1 gives 1.0666667e-5, boardRev 2 or higher gives 1e-5; either is
        /// replaced by the axis driver's configured dt whenever that is greater than zero.
        /// </summary>
        public static float GetSampleRate(int axisIndex)
        {
            float rate;
            if (boardRev < 2)
            {
                rate = 1.0666667e-5f;
            }
            else
            {
                rate = 1e-5f;
            }
            // Throws if axisIndex is outside Tunemaster.Axis; no range check is done here.
            float newSampleRate = Tunemaster.Axis[axisIndex].Driver.Cfg_driver_type.dt;
            if (newSampleRate > 0)
            {
                rate = newSampleRate;
            }
            return rate;
        }
        #endregion

        // THEME
        public static Theme GetTheme()
        {
            // By default set the theme to Windows theme
            Theme currTheme = Theme.Windows_Classic;

            // Look up the root key for theme manager
            string subKey = @"Software\Microsoft\Windows\CurrentVersion\ThemeManager";
            // Reads ThemeActive from the current user's ThemeManager key; a missing key or any
            // value other than "0" or "1" leaves Windows_Classic.
            RegistryKey themeManagerKeyRoot =
                         Registry.CurrentUser.OpenSubKey(subKey);

            if (themeManagerKeyRoot != null)
            {
                string strTheme =
                    (string)themeManagerKeyRoot.GetValue("ThemeActive");

                if (strTheme == "0")
                {
                    currTheme = Theme.Windows_Classic;
                }
                else if (strTheme == "1")
                {
                    currTheme = Theme.Windows_XP;
                }
            }
            return currTheme;
        } // end of GetTheme

        /// <summary>
        /// Rebinds both target combos from the axis's target list: cbAPTarget gets every target and
        /// cbTPTarget gets all except "Characterization" and "ParameterTuning", each entry pairing
        /// the name with its slot number.
        /// </summary>
        private void InitTargetListCombo(int deviceIndex)
        {
            cbAPTarget.Enabled = cbTPTarget.Enabled = true;
            cbAPTarget.SuspendLayout();
            _tuneNamesAll.Clear();
            _tuneNamesSupport.Clear();

            // total_targets bounds the loop, so entries beyond it in Trg_name are ignored.
            int numTargetNames = Tunemaster.Axis[deviceIndex].TargetNames.total_targets;
            string strTargetName = string.Empty;
            if (cbAPTarget.DataSource != null)
            {
                cbAPTarget.DataSource = null;
                cbTPTarget.DataSource = null;
            }
            for (int i = 0; i < numTargetNames; i++)
            {
                strTargetName = Tunemaster.Axis[deviceIndex].TargetNames.Trg_name[i].target_name;
                int slotNumber = Tunemaster.Axis[deviceIndex].TargetNames.Trg_name[i].slot_number;
                _tuneNamesAll.Add(new TextAndInt(strTargetName, slotNumber));
                // CompareTo is used as an equality test; a nonzero result means the name differs
                // from both excluded names.
                if (strTargetName.CompareTo("Characterization") != 0 && strTargetName.CompareTo("ParameterTuning") != 0)
                    _tuneNamesSupport.Add(new TextAndInt(strTargetName, slotNumber));
            }

            string lastTargetName = string.Empty;
            // The lists were emptied above, so SelectedItem is null here and the first item is
            // selected; the callers select the location's current tune themselves.
            if (cbAPTarget.SelectedItem != null)
            {
                lastTargetName = cbAPTarget.SelectedItem.ToString();
            }
            // selectedTune is cleared and isUpdateRequired stays false while the data sources are
            // swapped, then is set back to true.
            selectedTune = "";
            isUpdateRequired = false;
            cbAPTarget.DataSource = _tuneNamesAll;
            cbTPTarget.DataSource = _tuneNamesSupport;
            isUpdateRequired = true;

            // If the earlier name is not found (FindStringExact returns -1), each combo falls back
            // to index 0, and an empty combo keeps no selection.
            int targetIndex = cbAPTarget.FindStringExact(lastTargetName);
            int supportIndex = cbTPTarget.FindStringExact(lastTargetName);
            if (cbAPTarget.Items.Count > 0)
            {
                cbAPTarget.SelectedIndex = (targetIndex >= 0) ? targetIndex : 0;
            }

            if (cbTPTarget.Items.Count > 0)
            {
                cbTPTarget.SelectedIndex = (supportIndex >= 0) ? supportIndex : 0;
            }
            cbAPTarget.ResumeLayout();
        } // end of InitTargetListCombo

        // START OF LOGGING __NECESSARY__ CODE
        private string ProcessDifferentMessageTypes(string msg)
        {
            // Tests error, then warning, then reminder, so a message matching several categories
            // gets only the first style; the string returned is the one passed in.
            if (ut.IsErrorMessage(msg))
            {
                PrependMessageAndChangeColor(msg, "** ", System.Drawing.Color.Red);

            }
            else if (ut.IsWarningMessage(msg))
            {
                PrependMessageAndChangeColor(msg, "* ", System.Drawing.Color.Yellow);
            }
            else if (ut.IsReminderMessage(msg))
            {
                PrependMessageAndChangeColor(msg, "--- ", System.Drawing.Color.Green);
            }

            return msg;
        } // end of ProcessDifferentMessageTyps

        /// <summary>
        /// Sets the message window's selection colour for the next appended text (white background
        /// only for red) and plays the exclamation sound; the prepended string stays local to this
        /// method.
        /// </summary>
        private void PrependMessageAndChangeColor(string msg, string sPrepend, Color NewColor)
        {
            msg = sPrepend + msg;
            if (rtbMessageWindow != null)
            {
                rtbMessageWindow.SelectionColor = NewColor;
                if (NewColor == Color.Red)
                {
                    rtbMessageWindow.SelectionBackColor = Color.White;
                }
            }
            SystemSounds.Exclamation.Play();
        } // end of PrependMessageAndChangeColor

        /// <summary>
        /// Pipeline: drop FIFO reports, drop recent duplicates, remember the message, style it,
        /// write it to the log file(s) and message log window, then append it to the message window
        /// with continuation markers.
        /// </summary>
        public void StatusMsg(string msg)
        {
            // A message carrying all four of INFO:, FIFO_LEVELS:, CMD_FIFO: and PROBE_FIFO: is
            // discarded entirely, including from the log files.
            if (msg.Contains("INFO:") && msg.Contains("FIFO_LEVELS:") && msg.Contains("CMD_FIFO:") && msg.Contains("PROBE_FIFO:"))
            {
                return;
            }
            // _messageQueue holds at most the two latest messages, since a third causes a dequeue;
            // a message equal to either is dropped, except the exact strings "Success\r\n" and
            // "Failed\r\n".
            if (_messageQueue.Contains(msg) && msg != "Success\r\n" && msg != "Failed\r\n")
                return;
            _messageQueue.Enqueue(msg);
            if (_messageQueue.Count >= 3)
                _messageQueue.Dequeue();
            msg = ProcessDifferentMessageTypes(msg);
            // Messages arriving before the message window exists are still recorded in the
            // duplicate queue but are not logged or shown.
            if (rtbMessageWindow == null)
            {
                return;
            }
            if (ProgramName == BaseForm.ProgramType.PRODUCTION)
            {
                ut.SaveLogMessage(AdditionalLogFile, msg);
            }
            // The string returned by ut.SaveLogMessage is what the message log window receives.
            string line = ut.SaveLogMessage(sLogFileName, msg);

            // If adding to the message log window throws, the window is treated as closed and no
            // further lines are sent to it.
            if (isMessageLogWindowOpened)
            {
                try
                {
                    MessageLog.AddLine(line, true);
                }
                catch
                {
                    isMessageLogWindowOpened = false;
                }
            }
            // Example: after "A\r\n" the counter is 1; "B\r\n" makes it 2 and gets a leading tab;
            // then "C" with no CRLF gets ">>\t" and resets the counter to 0.
            if (!msg.Contains(CRLF) && prevLineContainsLF != 0)
            {
                rtbMessageWindow.AppendText(">>\t");
                prevLineContainsLF = 0;
            }
            else
            {
                ++prevLineContainsLF;
            }
            if (prevLineContainsLF > 1)
            {
                rtbMessageWindow.AppendText("\t");
            }
            rtbMessageWindow.AppendText(msg);
            rtbMessageWindow.ScrollToCaret();
            rtbMessageWindow.Refresh();
        }  // end of StatusMsg
        // END   OF LOGGING __NECESSARY__ CODE

        // Set and Get of the dirty flag
        public bool IsFileDirty
        {
            get
            {
                return _isFileDirty;
            }
            set
            {
                // The flag is stored first; the filename box is updated only when
                // tsRtbFilename.isObjectExist() returns true.
                _isFileDirty = value;

                if (tsRtbFilename.isObjectExist())
                {
                    if (_isFileDirty)
                    {
                        // A single '*' marks unsaved changes; the check keeps repeated sets from
                        // adding more stars.
                        if (!tsRtbFilename.Text.Contains("*"))
                        {
                            tsRtbFilename.Text += '*';
                            tsRtbFilename.ForeColor = Color.DarkGreen;
                        }
                    }
                    else
                    {
                        // Clearing removes every '*' from the text, not just a trailing one.
                        if (tsRtbFilename.Text.Contains("*"))
                        {
                            tsRtbFilename.Text = tsRtbFilename.Text.Replace("*", "");
                            tsRtbFilename.ForeColor = Color.Navy;
                        }
                    }

                    // In PRODUCTION the filename colour is always ControlDarkDark, overriding the
                    // green or navy set above.
                    if (ProgramName == ProgramType.PRODUCTION)
                    {
                        tsRtbFilename.ForeColor = SystemColors.ControlDarkDark;
                    }
                }
            }
        } // end of IsFileDirty

        /// <summary>
        /// Static, so the loaded state is shared by every BaseForm instance.
        /// </summary>
        public static bool IsFileLoaded
        {
            get
            {
                return _isFileLoaded;
            }
            set
            {
                _isFileLoaded = value;
            }
        }

        /// <summary>
        /// Static edition selector; SetModule assigns it first, and later branches in this class
        /// read it.
        /// </summary>
        public static ProgramType ProgramName
        {
            get
            {
                return _programName;
            }
            set
            {
                _programName = value;
            }
        }

        /// <summary>
        /// Reports a loaded file through StatusMsg, so it is logged and shown like any other status
        /// line.
        /// </summary>
        protected void DisplaySelectedFileInfo(string sSource, string sFileName)
        {
            StatusMsg("Loaded " + sSource + " TuneMaster " + sFileName + CRLF);
        } // end of DisplaySelectedFileInfo

        /// <summary>
        /// Prints the window title with the four parts of the executing assembly's version through
        /// StatusMsg.
        /// </summary>
        private void ShowSoftwareVersion()
        {
            AssemblyName myName = Assembly.GetExecutingAssembly().GetName();
            Version v = myName.Version;
            string msg = string.Format("{0} Version {1}.{2}.{3}.{4}", this.Text, v.Major, v.Minor, v.Build, v.Revision) + CRLF;
            StatusMsg(msg);
        }

        /// <summary>
        /// Queries the current GSB location once and formats the requested firmware part; a version
        /// word is split into the value above bit 8, bits 4 to 7 and the low four bits.
        /// </summary>
        public static string GetFirmwareVersion(FirmwareType fwt)
        {
            L2_VERSION_INFO_TYPE versionInfo = new L2_VERSION_INFO_TYPE();
            string strVersionInfo = string.Empty;

            uint errCode = 0;
            // errCode is filled by the call and is only reported for SPK_TARGET_ERROR.
            SPK_RC rc = EI.SendMsg_GetFirmwareVersion(BaseForm.currGsbLoc, ref versionInfo, ref errCode);
            if (rc == SPK_RC.SPK_OPERATION_OK)
            {
                // Example: DSP_Version 0x0123 formats as "1 for Board Type.Rev 2.3".
                if (fwt == FirmwareType.DSP)
                {
                    strVersionInfo = string.Format("{0} for Board Type.Rev {1}.{2}", versionInfo.DSP_Version >> 8,
                                                (versionInfo.DSP_Version >> 4) & 0x000f, versionInfo.DSP_Version & 0x000f);
                }
                else if (fwt == FirmwareType.Nios)
                {
                    strVersionInfo = string.Format("{0}", versionInfo.NIOS_Version);
                }
                else if (fwt == FirmwareType.FPGA)
                {
                    strVersionInfo = string.Format("{0}.{1}.{2}", versionInfo.FPGA_Version >> 8,
                                                (versionInfo.FPGA_Version >> 4) & 0x000f, versionInfo.FPGA_Version & 0x000f);
                    // Asking for FPGA also updates boardRev from its low four bits, changing
                    // GetSampleRate's default.
                    boardRev = versionInfo.FPGA_Version & 0x000f;
                }
                else if (fwt == FirmwareType.ALL)
                {
                    // The SC500 summary omits the DSP and does not update boardRev; the other
                    // editions' summary does.
                    if (ProgramName == ProgramType.SC500)
                    {
                        strVersionInfo = string.Format("Firmware/Hardware Versions at Gsb Location {0} - FPGA: {1} Board Type.Rev: {2}.{3}, NIOS: {4}",
                            currGsbLoc, versionInfo.FPGA_Version >> 8, ((versionInfo.FPGA_Version >> 4) & 0x000f), versionInfo.FPGA_Version & 0x000f, versionInfo.NIOS_Version);
                    }
                    else
                    {
                        strVersionInfo = string.Format("Firmware/Hardware Versions at Gsb Location {0} - FPGA: {1}, BOARD REV: {2}, DSP: {3} for Board Type {4}.{5}, NIOS: {6}",
                            currGsbLoc, versionInfo.FPGA_Version >> 8, versionInfo.FPGA_Version & 0x000f, versionInfo.DSP_Version >> 8,
                            (versionInfo.DSP_Version >> 4) & 0x000f, versionInfo.DSP_Version & 0x000f, versionInfo.NIOS_Version);
                        boardRev = versionInfo.FPGA_Version & 0x000f;
                    }
                }
            }
            else if (fwt == FirmwareType.ALL)
            {
                // On failure, ALL gives a prefixed message with the return code and single-part
                // requests give the bare code name.
                strVersionInfo = "Firmware Versions Failed: " + rc;
            }
            else
            {
                strVersionInfo = rc.ToString();
            }
            // Appends the device error code only when the call returns SPK_TARGET_ERROR.
            if (rc == SPK_RC.SPK_TARGET_ERROR)
            {
                strVersionInfo += " errCode = " + errCode;
            }
            return strVersionInfo;
        } // end of GetDspNiosFirmwareVersion

        /// <summary>
        /// Handler attached to the scan-pack worker in SetModule; it passes every notification
        /// straight to ProcessNotice.
        /// </summary>
        private void scanPackThread_AsyncNotificationReceived(AsyncNotification notice)
        {
            ProcessNotice(notice);
        } // end of scanPackThread_AsyncNotificationReceived

        #region ProcessNotice

        /// <summary>
        /// Maps the notification type to a text prefix and, for domain changes, records the kind of
        /// change in syncDomainsReported; the result is only queued in processMsg, and no control
        /// is written here.
        /// </summary>
        private void ProcessNotice(AsyncNotification notice)
        {
            string text = string.Empty;
            switch (notice.notificationType)
            {
                case (int)Notification_type.SYNC_DOMAIN_COMM_LOSS:
                    {
                        text = "WARNING: SYNC_DOMAIN_COMM_LOSS: ";
                    }
                    break;
                case (int)Notification_type.SYNC_DOMAIN_ADDED:
                    {
                        text = "WARNING: SYNC_DOMAIN_ADDED: ";
                        syncDomainsReported = SyncDomainsReported.ADDED;
                    }
                    break;
                case (int)Notification_type.NEW_STATUS:
                    {
                        text = "INFO: NEW_STATUS: ";
                    }
                    break;
                // FIFO level reports return before queuing, so they never reach processMsg.
                case (int)Notification_type.FIFO_LEVELS:
                    {
                        text = "INFO: FIFO_LEVELS: ";
                        return;
                    }
                case (int)Notification_type.ERROR_PRESENT:
                    {
                        text = "ERROR: ERROR_PRESENT: ";
                    }
                    break;
                case (int)Notification_type.SYNC_DOMAIN_LOST:
                    {
                        text = "WARNING: SYNC_DOMAIN_LOST: ";
                        syncDomainsReported = SyncDomainsReported.LOST;
                    }
                    break;
                // DEVICECHANGE is recorded only when the change is for the currently selected
                // domain handle; other domains are just reported.
                case (int)Notification_type.DEVICE_LIST_CHANGED:
                    {
                        text = "WARNING: Change in Device List to the Sync Domain " + notice.syncDomainHandle + " ";

                        if (hSyncDomain == notice.syncDomainHandle)
                        {
                            syncDomainsReported = SyncDomainsReported.DEVICECHANGE;
                        }
                    }
                    break;
                // Debug text is written straight to the session log with a timestamp and is not
                // queued for display.
                case (int)Notification_type.DEBUG_MESSAGE:
                    {
                        text = string.Format("{0}\t{1}\n", System.DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss"), notice.text);
                        ut.SaveLogMessage(sLogFileName, text);
                    }
                    return;
                default:
                    {
                        text = "INFO: Unknown NotificationType: ";
                    }
                    break;
            }

            // Communication loss is replaced by a fixed message and the notice's own text is
            // dropped.
            if (text.Contains("WARNING: SYNC_DOMAIN_COMM_LOSS:"))
            {
                processMsg.Enqueue("Warning: Lost communications to board, waiting for restoration...\r\n");
            }
            else
                processMsg.Enqueue(text + notice.text + CRLF);

            // Set after each queued notice so the consumer of processMsg knows new text is
            // waiting.
            isStatusMsgAvailable = true;
        } // end of ProcessNotice
        #endregion

        /// <summary>
        /// Enables or disables the sync domain combo, tools menu, load and open buttons; from
        /// another thread the change is posted with BeginInvoke and this method returns without
        /// waiting.
        /// </summary>
        protected virtual void EnableControls(bool bEnable)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    MethodInvoker del = delegate()
                    {
                        this.cbSyncDomain.Enabled = this.tsddbTools.Enabled = bEnable;

                        tsBtnLoad.Enabled = tsSplitBtnOpen.Enabled = bEnable;

                    };
                    this.BeginInvoke(del);
                }
                else
                {
                    this.cbSyncDomain.Enabled = this.tsddbTools.Enabled = bEnable;

                    tsBtnLoad.Enabled = tsSplitBtnOpen.Enabled = bEnable;

                }
            }
            catch (Exception)
            {
                // If the calls are in the process of enabling / disabling when the program is closing, we will get an exception caused by the children controls possibly already being disposed.
            }
        }

        /// <summary>
        /// Draws a two-stroke check mark with a 3-pixel round-capped pen; example: LocX 10 and addX
        /// 4 give x 14, strokes (16,y+8) to (19,y+11) and then to (27,y+3); when draw is false the
        /// pen is Transparent.
        /// </summary>
        private void DrawCheckMark(int LocX, int LocY, int addX, bool draw, PaintEventArgs e)
        {
            int x = LocX + addX;
            int y = LocY;
            // The pen is created per call and disposed after both lines are drawn.
            Pen pen = new Pen(draw ? CheckMarkColor : Color.Transparent, 3);
            pen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
            pen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
            e.Graphics.DrawLine(pen, x + 2, y + 8, x + 5, y + 11);
            e.Graphics.DrawLine(pen, x + 5, y + 11, x + 13, y + 3);

            pen.Dispose();
        }

        /// <summary>
        /// Change the colors of the dynamic controls. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="color"></param>
        public static void ChangeBackgroundColor(object sender, System.Drawing.Color color)
        {
            // Exact type comparison, so subclasses of these controls do not match; any other
            // sender is left unchanged.
            if (sender.GetType() == typeof(ComboBoxEx))
            {
                ComboBoxEx cb = sender as ComboBoxEx;
                cb.BackColor = color;
            }
            else if (sender.GetType() == typeof(NumericUpDownEx))
            {
                NumericUpDownEx nud = sender as NumericUpDownEx;
                // A focused numeric box keeps its current background.
                if (!nud.Focused)
                {
                    nud.BackColor = color;
                }
            }
            else if (sender.GetType() == typeof(Label))
            {
                Label lbl = sender as Label;
                lbl.BackColor = color;
            }
        }
    } // end of BaseForm
} // end of Namespace TM2Base
