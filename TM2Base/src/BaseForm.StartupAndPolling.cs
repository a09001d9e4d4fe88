/*
 * Sets up the main window in its constructor, then runs a one-second timer tick that drives
 * polling. Each tick drains queued status messages, reacts to the syncDomainsReported flag, then
 * either checks servo status or animates disconnected slots. It also refreshes the status bar, the
 * undo button and the load button. syncDomainsChanged rebuilds the sync-domain combo box from the
 * fetched syncDomains buffer and snapshots it into curSyncDomains, keeping the old selection only
 * when both handle and short name match. The timer is created disabled, so no polling happens
 * until it is enabled. The rest reads options.cfg and handles page navigation, plot toggles and
 * the Help menu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;


using ProgressBar;
using BELVOLIO;
using TM2Base.Properties;
using TM2Common;
using TM2CustomControls;
using TM2SharedClasses;
using ZedGraph;

namespace TM2Base
{
    public partial class BaseForm : Form
    {
        #region Undo
        private SUPER_TM TheUndoObj;
        /// <summary>
        /// The tick enables the undo split button whenever this stack holds at least one entry.
        /// </summary>
        private Stack<SUPER_TM> Undo = new Stack<SUPER_TM>();
        #endregion

        #region Version
        public string sAppVersion = Application.ProductVersion.Remove(Application.ProductVersion.LastIndexOf("."));

        List<CONFIG_SYSTEM_TYPE> _listOfInitialSystems = new List<CONFIG_SYSTEM_TYPE>();

        #endregion

        #region Other global variable declarations
        protected UserSettings us = new UserSettings();
        protected string appFolder = string.Empty;
        protected string sLogFileName = "DevelopmentLog.txt";
        public string statusMsg = string.Empty;
        protected Utilities ut = new Utilities();
        protected NumUpDn numUpDn = new NumUpDn();
        /// <summary>
        /// Page counters start at 1; btnNext_Click and btnPrev_Click keep CurrentPage within
        /// 1..TotalPages.
        /// </summary>
        private int TotalPages = 1;
        private int CurrentPage = 1;
        private Color CheckMarkColor = Color.LightGreen;
        /// <summary>
        /// WinForms timer, so Tick runs on the UI thread and can touch controls directly.
        /// </summary>
        private System.Windows.Forms.Timer tmrMain = new System.Windows.Forms.Timer();
        private PictureBox pb = new PictureBox();
        /// <summary>
        /// Cleared when a lost sync domain comes back with zero domains left, and set again once
        /// domains are found; the tick only polls servos while it is true.
        /// </summary>
        private bool bConnected = true;
        /// <summary>
        /// Set to false just before the form closes itself on a system error, so closing code can
        /// tell that exit apart from a user exit.
        /// </summary>
        private bool isUserExit = true;
        private CONFIG_CNTRL_TYPE CfgCntrlType = default(CONFIG_CNTRL_TYPE);
        /// <summary>
        /// Slot position within the current page, derived in the tick as the device index modulo
        /// CONNEX_PER_PAGE.
        /// </summary>
        private int indexOnPage = 1;
        private uint[] TEST_POINTenumConsts = (uint[])Enum.GetValues(typeof(TEST_POINT));
        private string[] TF_TYPEstr = Enum.GetNames(typeof(TF_TYPE));
        private List<CONFIG_CNTRL_TYPE> _listOfPrevControllers = new List<CONFIG_CNTRL_TYPE>();
        private string prevPromptStr = string.Empty;
        private string currPromptStr = string.Empty;

        public BaseForm()
        {
            InitializeComponent();
            // Stops WinForms from installing its synchronization context automatically on threads
            // that create controls from this point on.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            CreateAdditionalCmdCenterControls();

            PopulateAllLists();
            // Ticks every 1000 ms but stays off here; the Tick handler is attached only once, in
            // this constructor.
            tmrMain.Interval = 1000;
            tmrMain.Enabled = false;
            tmrMain.Tick += new EventHandler(tmrMain_Tick);

            // _showAllTunes is set true by its field initializer, so these buttons start visible;
            // changing the field later does not update them by itself.
            btnTargetsLoad.Visible = btnTargetsSave.Visible = _showAllTunes;
            btnMotorLoad.Visible = btnMotorSave.Visible = _showAllTunes;
            btnDriverLoad.Visible = btnDriverSave.Visible = _showAllTunes;
            btnPositionDetectorLoad.Visible = btnPositionDetectorSave.Visible = _showAllTunes;
            btnAutoTuneLoad.Visible = btnAutoTuneSave.Visible = _showAllTunes;
            cmbInertiaTorqueRel.SelectedIndex = 0;
            // The trailing backslash lets file names be appended directly to appFolder.
            appFolder = Application.LocalUserAppDataPath + "\\";
            tsRtbFilename.Text = us.LoadFile;

            // Handle cleanup of stale Production_Plots directory
            DirectoryInfo dirInfo = new DirectoryInfo(Production_PlotsDir);
            // Empties the plots folder by deleting its files and then its subfolders recursively,
            // but keeps the folder itself. Nothing here catches a Delete that throws, for example
            // on a locked file, so such a failure ends construction.
            if (dirInfo.Exists)
            {
                System.IO.FileInfo[] fileInfos = dirInfo.GetFiles();
                foreach (System.IO.FileInfo fileInfo in fileInfos)
                {
                    fileInfo.Delete();
                }

                DirectoryInfo[] dirInfos = dirInfo.GetDirectories();
                foreach (DirectoryInfo inf in dirInfos)
                {
                    inf.Delete(true);
                }
            }

            // Load starts enabled only if the last loaded file still exists on disk.
            tsBtnLoad.Enabled = File.Exists(tsRtbFilename.Text);
            OriginalTunemaster = TMfactory.makeTM();

            #region -- Upgrade user config file if the installed version number is higher than the one stored in user config file
            // Standard user-settings migration: after Upgrade copies values from the previous
            // installed version, the flag is cleared and saved, so the copy happens only on the
            // first run after an upgrade.
            if (Settings.Default.UpdateRequired)
            {
                Settings.Default.Reload();
                Settings.Default.Upgrade();
                Settings.Default.UpdateRequired = false;
                Settings.Default.Save();
            }
            #endregion

            #region (Re)Create Recently Opened Files menu items stored in Settings.Default.RecentTuneMasterFiles
            // The collection is null when it has never been saved, so an empty one is created
            // before it is counted.
            if (Settings.Default.RecentTuneMasterFiles == null)
            {
                Settings.Default.RecentTuneMasterFiles = new System.Collections.Specialized.StringCollection();
            }
            int fileNumber = Settings.Default.RecentTuneMasterFiles.Count;

            // Feeds entries from the last stored one back to index 0; an empty collection adds no
            // menu items.
            for (int i = fileNumber - 1; i >= 0; i--)
            {
                string s = Settings.Default.RecentTuneMasterFiles[i];
                tsmilRecentTuneMasterFiles.AddString(s);
            }
            #endregion

            // Resource properties are read once into fields. The tick compares Image against
            // Disconnected_1 by reference, and that only works if the same instances are reused.
            LED_Green = Resources.LED_Green;
            LED_Yellow = Resources.LED_Yellow;
            LED_Red = Resources.LED_Red;
            LED_DarkRed = Resources.LED_DarkRed;
            LED_DarkGray = Resources.LED_DarkGray;
            LED_DarkGreen = Resources.LED_DarkGreen;

            Disconnected_1 = Resources.Disconnected_1;
            Disconnected_2 = Resources.Disconnected_2;

            // Child dialogs report text through these events, which write straight to the
            // status-bar message label.
            EditSyncDomainName.UpdateStatusMessage += (msg) => { tsslMsg.Text = msg; };
            PickFlashItems.UpdateStatusMessage += (msg) => { tsslMsg.Text = msg; };
            ProbeSetForm.UpdateVScopeChannelChoices += new ProbeSetForm.SetChannelChoicesEventHandler(SetVscopeChannels);

            // When the scope window exits, vsf is cleared so SetVscopeChannels stops forwarding
            // channel changes.
            VScope2Form.NotifyExit += new VScope2Form.ExitNotificationEventHandler(UnsubscribeProbeSetup);
            VScope2Form.NotifyPlotExported += new VScope2Form.PlotExportedEventHandler(ShowMessageAndAddCheckmark);
            // When the scope asks for its command channels back, the originals are restored first,
            // then the fg and psf windows are closed if they are open.
            VScope2Form.NotifyRestoreCmdChan += () =>
            {
                RestoreOriginalCommandChannels(listOfOriginalCmdChans);
                if (fg != null) fg.Close();
                if (psf != null) psf.CloseProbeSetForm(false);
            };
            VScope2Form.NotifyCurvesImported += (msg) => { StatusMsg(msg + CRLF); };
            VScope2Form.NotifySwitchToSafeTune += () => { pbMirrorAlignClick(currGsbLocIndex); };

            // CurrentCulture is read-only, so it is cloned before the decimal separator is forced
            // to "." for this UI thread. A value then formats as "1.5" whatever the regional
            // settings are.
            CultureInfo customCulture = (CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
            customCulture.NumberFormat.NumberDecimalSeparator = ".";
            System.Threading.Thread.CurrentThread.CurrentCulture = customCulture;
            // Seeds 16 saved board statuses as SPK_OPERATION_OK and 16 saved servo states as 100u.
            for (int i = 0; i < 16; i++)
            {
                _listOfBoardStatuses_Saved.Add(SPK_RC.SPK_OPERATION_OK);
                _listOfServoStates_Saved.Add(100u);
            }

            // Records each location control's starting Left in list order, so entry i belongs to
            // _listOfGsbLocations[i]; controls added after this point are not recorded.
            foreach (NodeNumber nodenum in _listOfGsbLocations)
            {
                _listOfnnLeftPositions.Add(nodenum.Left);
            }

            SetToolTips(this);
        }
        /// <summary>
        /// Walks the whole control tree recursively. ToolTip.GetToolTip returns an empty string,
        /// not null, for a control with no tip, so each NumericUpDownEx gets a tip such as "Max
        /// 100\nMin 0" that replaces any text it had.
        /// </summary>
        void SetToolTips(Control aCtrl)
        {
            if (aCtrl is NumericUpDownEx)
            {
                NumericUpDownEx nudex = aCtrl as NumericUpDownEx;
                if (toolTipServoStatus.GetToolTip(nudex) != null)
                {
                    string s = "Max " + nudex.Maximum + "\nMin " + nudex.Minimum;
                    toolTipServoStatus.SetToolTip(nudex, s);
                }
            }
            foreach (Control ctrl in aCtrl.Controls)
            {
                SetToolTips(ctrl);
            }
        }

        /// <summary>
        /// Picks options.cfg under the common application-data folder by program type and splits
        /// each line on '=' with no trimming and exact-case keys. "DATASOURCE=srv" sets
        /// DatabaseServerName to "srv", and in "a=b=c" only "b" is read. Lines without '=' are
        /// skipped. Any AUTORECONNECT value other than "ENABLED" turns reconnect off. On any
        /// exception an error dialog is shown: values read before the failure are kept, and fields
        /// not yet reached keep their defaults.
        /// </summary>
        private void ReadOptionsCfg(ProgramType ProgramName)
        {
            string AppDataFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string filePath;
            switch (ProgramName)
            {
                case ProgramType.DEVELOPMENT: filePath = AppDataFolderPath + @"\CTI\TM2_Development\options.cfg"; break;
                case ProgramType.PRODUCTION: filePath = AppDataFolderPath + @"\CTI\TM2_Production\options.cfg"; break;
                case ProgramType.SUPPORT: filePath = AppDataFolderPath + @"\CTI\TM2_Support\options.cfg"; break;
                default: filePath = AppDataFolderPath + @"\CTI\options.cfg"; break;
            }
            try
            {
                string[] lines = System.IO.File.ReadAllLines(filePath);
                char[] delims = { '=' };
                for (int i = 0; i < lines.Length; i++)
                {
                    string[] strs = lines[i].Split(delims);
                    if (strs != null && strs.Length > 1)
                    {
                        if (strs[0] == "DATASOURCE")
                        {
                            DatabaseServerName = strs[1];
                        }
                        else if (strs[0] == "AUTORECONNECT")
                        {
                            if (strs[1] == "ENABLED")
                                IsAutoReConnectEnabled = true;
                            else
                                IsAutoReConnectEnabled = false;
                        }
                    }
                }
            }
            catch (FileNotFoundException ex)
            {
                string mesg = String.Format((ex.Message + "\nMake sure the path contains the configuration file"));
                NotifyError("Read Options Config", mesg, this.Location, this.Size);
            }
            catch (Exception ex)
            {
                string mesg = String.Format(ex.Message);
                NotifyError("Read Options Config", mesg, this.Location, this.Size);
            }
        }

        /// <summary>
        /// Defaults that stay in force when options.cfg has no matching line or cannot be read.
        /// </summary>
        protected string DatabaseServerName = String.Empty;
        protected Boolean IsAutoReConnectEnabled = true;

        /// <summary>
        /// Holds the selected domain's short name while the combo box is cleared and rebuilt, so
        /// the selection can be found again.
        /// </summary>
        string selectedSyncDomain = "";
        public ParametersType currParams = ParametersType.Advanced;

        protected Color COLOR_BG_DISABLED = SystemColors.ControlDarkDark;
        protected Boolean _showAllTunes = true;

        protected BindingList<TextAndInt> _tuneNamesAll = new BindingList<TextAndInt>();
        protected BindingList<TextAndInt> _tuneNamesSupport = new BindingList<TextAndInt>();

        private bool isInCtrl_Shift_mode = true;

        #endregion

        #region VScope Form Methods
        /// <summary>
        /// Forwards channel changes only while a scope window is open.
        /// </summary>
        private void SetVscopeChannels()
        {
            if (vsf != null)
            {
                vsf.SetChannelChoices();
            }
        }

        private void UnsubscribeProbeSetup()
        {
            vsf = null;
        }
        #endregion

        #region SyncDomain polling Methods
        /// <summary>
        /// Handle all actions that occur during polling
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event arguments</param>
        void tmrMain_Tick(object sender, EventArgs e)
        {
            // Updated before the IsDisposed check, so it runs even on a tick that then returns
            // early.
            tsmiRetrieveTuneMaster.Enabled = (bConnected && !IsAdapterBoard(currGsbLocIndex));

            if (this.IsDisposed) return;
            // The flag is cleared only after the queue is fully drained, so every queued message
            // reaches StatusMsg in FIFO order.
            if (isStatusMsgAvailable)
            {
                while (processMsg.Count > 0)
                {
                    string x = processMsg.Dequeue();
                    StatusMsg(x);
                }
                isStatusMsgAvailable = false;
            }

            #region -- Handle Sync Domains Changed
            // Any reported change calls syncDomainsChanged. ADDED is always reset there, and LOST
            // only when reconnection is attempted. A LOST that is not attempted stays set, so the
            // next tick retries. DEVICECHANGE matches neither branch there and is handled below.
            if (syncDomainsReported != SyncDomainsReported.NO_CHANGE)
            {
                syncDomainsChanged();
                if (syncDomainsReported == SyncDomainsReported.DEVICECHANGE)
                {
                    // A device change drops the loaded file and its location pairing, so the
                    // device list is rebuilt with its pages, then tears down and re-creates probe
                    // monitoring around removing the tuned devices, then resets the file view to
                    // not-loaded. The flag is cleared only on this path.
                    IsFileLoaded = false;
                    _listOfReassignedIndex.Clear();
                    GetAvailableDevices();
                    EI.ProbeMonitor_UnInit();
                    Tune.RemoveDevices();
                    EI.ProbeMonitor_Init();
                    SetFile_NOTYET_LoadedState();
                    syncDomainsReported = SyncDomainsReported.NO_CHANGE;
                }
            }
            #endregion

            #region  -- Update status of "motors" when polling, but don't poll if communications have been lost.
            // While disconnected or while the selected domain is missing, each slot on the page
            // flips between two images every second instead of polling.
            if (bConnected && !isSelectedSyncDomainNotAvail)
            {
                CheckServoStatus();
            }
            else
            {
                for (int i = StartIndex; i < EndIndex; i++)
                {
                    // Maps a device index to its slot on the page: with 8 per page, index 10 lands
                    // in slot 2.
                    indexOnPage = i % CONNEX_PER_PAGE;
                    // Any image other than Disconnected_1, such as an LED, switches to
                    // Disconnected_1 first, and the slots then alternate.
                    _listOfServoStatuses[indexOnPage].Image = (_listOfServoStatuses[indexOnPage].Image == Disconnected_1) ? Disconnected_2 : Disconnected_1;
                }
            }
            #endregion

            tsslDateTime.Text = DateTime.Today.ToShortDateString() + ", " + DateTime.Now.ToLongTimeString();
            // Stretches the message label over the width left by the other two labels, minus a
            // 30-pixel margin.
            tsslMsg.Width = this.Width - tsslAppNum.Width - tsslDateTime.Width - 30;
            // Dirtiness is re-evaluated only while a file is loaded; otherwise IsFileDirty keeps
            // its last value.
            if (IsFileLoaded) IsFileDirty = IsFileChanged();

            this.tsSplitBtnUndo.Enabled = ((Undo.Count > 0) ? true : false);

            // Trailing '*' characters are stripped before the existence check, so "a.tm*" checks
            // "a.tm".
            tsBtnLoad.Enabled = File.Exists(tsRtbFilename.Text.TrimEnd('*'));

            // Production only: once a stability test reports Over, command channels are set with
            // 100u and the state returns to Idle, so this runs once per test.
            if (ProgramName == ProgramType.PRODUCTION)
            {
                if (stabilityTestState == StabilityTestStates.Over)
                {
                    UpdateCommandChannels(100u);
                    stabilityTestState = StabilityTestStates.Idle;
                }
            }
        }

        void syncDomainsChanged()
        {
            // 0 and -1 mean no previous handle and no previous selection is known.
            uint ulPrevHandle = 0;
            int iPrevSel = -1;

            if (syncDomainsReported == SyncDomainsReported.ADDED)
            {
                // Reset before fetching, so an ADDED report is handled exactly once, whatever the
                // fetch returns.
                syncDomainsReported = SyncDomainsReported.NO_CHANGE;

                rc = GetSyncDomains();

                if (rc == SPK_RC.SPK_OPERATION_OK && nSyncDomains > 0)
                {
                    bool bCurrSyncDomainNotFound = true;
                    if (cbSyncDomain.SelectedIndex >= 0)
                    {
                        // While the selected domain is marked missing, the selected combo entry is
                        // the placeholder appended on the LOST path. Its index equals
                        // curSyncDomains.Length, so reading curSyncDomains there would go out of
                        // range.
                        if (!isSelectedSyncDomainNotAvail)
                            ulPrevHandle = curSyncDomains[cbSyncDomain.SelectedIndex].handle;

                        selectedSyncDomain = cbSyncDomain.SelectedItem.ToString();

                        // compare the previous sync domains with the current ones to see if new poll/sync 
                        // domains were found by the EI.
                        for (int i = 0; i < (int)nSyncDomains; i++)
                        {
                            bCurrSyncDomainNotFound = true;
                            for (int j = 0; j < curSyncDomains.Length; j++)
                            {
                                if (syncDomains[i].handle == curSyncDomains[j].handle &&
                                    syncDomains[i].shortname == curSyncDomains[j].shortname)
                                {
                                    bCurrSyncDomainNotFound = false;
                                    break;
                                }
                            }
                            // Reattaches only to a domain that is new compared with the previous
                            // snapshot and carries the lost selection's name. Its handle is taken
                            // so the rebuild below can reselect it.
                            if (bCurrSyncDomainNotFound && isSelectedSyncDomainNotAvail)
                            {
                                if (syncDomains[i].shortname == selectedSyncDomain)
                                {
                                    isSelectedSyncDomainNotAvail = false;
                                    pictureBoxEx1.Visible = false;

                                    ulPrevHandle = syncDomains[i].handle;

                                    // Same handle, device and file-state sequence as the fallback
                                    // below, run here for the returning domain.
                                    UpdateSyncDomainHandle();

                                    GetAvailableDevices();
                                    SetFile_NOTYET_LoadedState();
                                }
                            }
                        }
                    }

                    // Items.Clear resets SelectedIndex to -1. An entry is reselected only when
                    // both handle and name match, so two domains with the same name are told apart
                    // by handle.
                    curSyncDomains = new SyncDomainDescriptor[nSyncDomains];
                    cbSyncDomain.Items.Clear();
                    for (int i = 0; i < (int)nSyncDomains; i++)
                    {
                        cbSyncDomain.Items.Add(syncDomains[i].shortname);
                        curSyncDomains[i] = syncDomains[i];

                        if (ulPrevHandle == curSyncDomains[i].handle && curSyncDomains[i].shortname == selectedSyncDomain)
                        {
                            cbSyncDomain.SelectedIndex = i;
                        }
                    }
                    // No entry matched, which happens for example when nothing was selected
                    // before, so the first domain is selected and devices and probe monitoring are
                    // set up for it.
                    if (cbSyncDomain.SelectedIndex == -1)
                    {
                        cbSyncDomain.SelectedIndex = 0;
                        UpdateSyncDomainHandle();
                        GetAvailableDevices();
                        SetFile_NOTYET_LoadedState();
                        pictureBoxEx1.Visible = false;
                        EI.ProbeMonitor_Init();
                    }


                    bConnected = true;
                }
                else if (rc == SPK_RC.SPK_SYSTEM_ERROR)
                {
                    // Marks the exit as not user-initiated, closes and disposes the form, then
                    // ends the process with exit code 0.
                    isUserExit = false;
                    this.Close();
                    this.Dispose();
                    Environment.Exit(0);
                }
            }
            else if (syncDomainsReported == SyncDomainsReported.LOST && IsAutoReConnectEnabled && GetSyncDomains() == SPK_RC.SPK_OPERATION_OK)
            {
                // The && order means GetSyncDomains is not called when auto-reconnect is off.
                if (nSyncDomains > 0)
                {
                    selectedSyncDomain = cbSyncDomain.SelectedItem.ToString();
                    if (!isSelectedSyncDomainNotAvail)
                        ulPrevHandle = curSyncDomains[cbSyncDomain.SelectedIndex].handle;
                    iPrevSel = cbSyncDomain.SelectedIndex;

                    // assume the selected sync domain is gone until it is found again
                    isSelectedSyncDomainNotAvail = true;
                    for (int i = 0; i < (int)nSyncDomains; i++)
                    {
                        if (syncDomains[i].shortname == selectedSyncDomain && syncDomains[i].handle == ulPrevHandle)
                        {
                            isSelectedSyncDomainNotAvail = false;
                            iPrevSel = i;
                            break;
                        }
                    }

                    // Rebuilds the snapshot and combo box from the fresh list in the same way as
                    // the ADDED path.
                    curSyncDomains = new SyncDomainDescriptor[nSyncDomains];
                    cbSyncDomain.Items.Clear();
                    for (int i = 0; i < (int)nSyncDomains; i++)
                    {
                        cbSyncDomain.Items.Add(syncDomains[i].shortname);
                        curSyncDomains[i] = syncDomains[i];

                        if (ulPrevHandle == curSyncDomains[i].handle && curSyncDomains[i].shortname == selectedSyncDomain)
                        {
                            cbSyncDomain.SelectedIndex = i;
                        }
                    }

                    // The lost name is appended as a placeholder and selected, so the combo still
                    // shows it. With 3 live domains it sits at index 3, past the end of
                    // curSyncDomains.
                    if (isSelectedSyncDomainNotAvail)
                    {
                        cbSyncDomain.Items.Add(selectedSyncDomain);
                        cbSyncDomain.SelectedIndex = cbSyncDomain.Items.Count - 1;
                        pictureBoxEx1.Visible = true;
                        _listOfReassignedIndex.Clear();
                        DisconnectedState();
                    }
                    else
                    {
                        // iPrevSel already holds the index found in the search, so the entry
                        // matched during the rebuild stays selected.
                        cbSyncDomain.SelectedIndex = iPrevSel;
                    }
                }
                else
                {
                    // No domains at all: polling stops, and the reassigned indexes and startup
                    // command channels are discarded.
                    bConnected = false;
                    _listOfReassignedIndex.Clear();
                    dicOfStartupCmdChans.Clear();
                    DisconnectedState();
                    pictureBoxEx1.Visible = true;
                }
                // Reset only on this path; the other LOST outcomes leave the flag set.
                syncDomainsReported = SyncDomainsReported.NO_CHANGE;
            }
        }

        /// <summary>
        /// Returns the UI to its no-file state and selects the first device. Requires
        /// deviceInfo.Devices to hold at least one entry, because index 0 is read.
        /// </summary>
        protected void SetFile_NOTYET_LoadedState()
        {
            tbAPDeviceName.Text = string.Empty;
            lblAPSelectOverlay.Visible = true;
            gbAdvancedParams.Enabled = false;
            tsRtbFilename.ForeColor = SystemColors.ControlDarkDark;
            ResizeAndCenterCmdCenter(topY, period, pnlLeftTopwidth);
            ResetNodeControls_DevAndProd();
            currGsbLoc = deviceInfo.Devices[0].gsbLocation;
            SetCurrGsbLocIndex(0);
            UpdateNodesLabels();
        }

        /// <summary>
        /// Fixed buffer of 16 entries; only the first nSyncDomains are valid, while curSyncDomains
        /// is sized exactly to that count.
        /// </summary>
        SyncDomainDescriptor[] syncDomains = new SyncDomainDescriptor[16];
        string selectedTune = "";
        SyncDomainsReported syncDomainsReported = SyncDomainsReported.NO_CHANGE;
        /// <summary>
        /// 3 is only the initial capacity; the queues grow as needed.
        /// </summary>
        Queue<string> _messageQueue = new Queue<string>(3);
        Queue<string> processMsg = new Queue<string>(3);
        private bool isUpdateRequired = true;
        #endregion

        #region Server Status Methods

        protected List<NodeNumber> _listOfGsbLocations = new List<NodeNumber>();
        private List<NodeNumber> _listOfCmdChans = new List<NodeNumber>();
        private List<PictureBoxEx> _listOfServoStatuses = new List<PictureBoxEx>();
        private List<PictureBoxEx> _listOfMirrorAlignments = new List<PictureBoxEx>();
        protected List<PictureBox> _listOfAutoCharCheckmarks = new List<PictureBox>();
        protected List<PictureBox> _listOfFrictionPlotCheckmarks = new List<PictureBox>();
        protected List<PictureBox> _listOfBodePlotCheckmarks = new List<PictureBox>();
        protected List<PictureBox> _listOfSquareWavePlotCheckmarks = new List<PictureBox>();
        protected List<PictureBox> _listOfStepResponsePlotCheckmarks = new List<PictureBox>();
        protected List<System.Windows.Forms.Label> _listOfCustomizedPlotLabels = new List<System.Windows.Forms.Label>();
        protected List<int> _listOfCustomizedPlotInts = new List<int>();
        protected List<PictureBox> _listOfCustomizedPlotCheckmarks = new List<PictureBox>();
        List<String> _listOfCurrentTunes = new List<string>();
        List<int> _listOfnnLeftPositions = new List<int>();
        LineItem[] Curves = new LineItem[2];

        /// <summary>
        /// Index 0 is magnitude and index 1 is phase, kept parallel across the colour, legend and
        /// axis-title arrays and Curves.
        /// </summary>
        Color[] curveColor = new Color[] { Color.DodgerBlue, Color.LawnGreen };
        String[] legends = new String[] { "Magnitude", "Phase" };
        String[] yAxisTitles = new String[] { "Magnitude (dB)", "Phase (degrees)" };
        List<SPK_RC> _listOfBoardStatuses_Saved = new List<SPK_RC>();
        List<uint> _listOfServoStates_Saved = new List<uint>();

        Servo_status_t BoardStat = new Servo_status_t();
        Bridge_status_t BridgeStat = new Bridge_status_t();
        private PictureBox pbLED = new PictureBox();
        private bool isGsbLocMatched = true;
        #endregion

        #region -- Flashing

        #region -- Flash Vars
        private ToolStripLabel tsLblDeviceName = new ToolStripLabel();

        protected Color ClrNormalFG = Color.DarkBlue;
        protected Color ClrNormalBG = Color.LemonChiffon;
        protected Color ClrHighlightFG = Color.LemonChiffon;
        protected Color ClrHighlightBG = Color.Purple;
        protected Color ClrDisabledFG = Color.DimGray;

        protected ToolStripButton tsBtnRetrieveTuneMaster = new ToolStripButton();
        protected ToolStripButton tsBtnFlashTargetAndTuneMaster = new ToolStripButton();
        #endregion

        float TIME_BURN_FPGA_AND_NIOS = 20f;
        private StringBuilder fpga_err = new StringBuilder(2000);

        #endregion

        #region -- Plot settings and standard files
        protected List<PLOT_SETTINGS> listOfPlotSettings = new List<PLOT_SETTINGS>();
        private string dirGcxFiles = Application.StartupPath + "\\Standard Files\\";
        #endregion

        #region -- Options for transfer information to Target File
        /// <summary>
        /// -1 means no encoder is being trimmed.
        /// </summary>
        private int encoderBeingTrimmed = -1;
        #endregion

        #region -- Buttons, links and hover messages
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds the hint from the enum name: PRODUCTION becomes "Exit Production Module".
        /// </summary>
        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            string programName = ProgramName.ToString();
            string firstLetter = programName[0].ToString();
            string rest = programName.Substring(1).ToLower() + " Module";
            tsslMsg.Text = "Exit " + firstLetter + rest;
        }

        private void btnPrev_MouseHover(object sender, EventArgs e)
        {
            tsslMsg.Text = "Previous Page";
        }

        private void btnNext_MouseHover(object sender, EventArgs e)
        {
            tsslMsg.Text = "Next Page";
        }

        /// <summary>
        /// Clamped at TotalPages, so on the last page Next stays there but ProcessPage still runs.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            CurrentPage++;
            if (CurrentPage > TotalPages)
                CurrentPage = TotalPages;
            ProcessPage();
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            CurrentPage--;
            if (CurrentPage < 1)
                CurrentPage = 1;
            ProcessPage();
        }

        /// <summary>
        /// The link always names the mode a click switches to, so it reads "Linear Scale" while the
        /// axis is logarithmic. Invalidate forces the redraw.
        /// </summary>
        private void linkLabelLinearLogScale_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (zgPlot.GraphPane.XAxis.Type == AxisType.Log)
            {
                linkLabelLinearLogScale.Text = "Log Scale";
                zgPlot.GraphPane.XAxis.Type = AxisType.Linear;
            }
            else
            {
                linkLabelLinearLogScale.Text = "Linear Scale";
                zgPlot.GraphPane.XAxis.Type = AxisType.Log;
            }
            zgPlot.Invalidate();
        }

        /// <summary>
        /// The state is read from the link text, so any text other than "Show Grid" is treated as
        /// the grid being shown.
        /// </summary>
        private void linkLabelShowHideGrid_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (linkLabelShowHideGrid.Text == "Show Grid")
            {
                zgPlot.GraphPane.XAxis.MajorGrid.IsVisible = true;
                zgPlot.GraphPane.YAxis.MajorGrid.IsVisible = true;
                linkLabelShowHideGrid.Text = "Hide Grid";
            }
            else
            {
                zgPlot.GraphPane.XAxis.MajorGrid.IsVisible = false;
                zgPlot.GraphPane.YAxis.MajorGrid.IsVisible = false;
                linkLabelShowHideGrid.Text = "Show Grid";
            }
            zgPlot.Invalidate();
        }

        /// <summary>
        /// The hint mirrors the link text, which names the action a click performs.
        /// </summary>
        private void linkLabelLinearLogScale_MouseHover(object sender, EventArgs e)
        {
            tsslMsg.Text = linkLabelLinearLogScale.Text;
        }

        private void linkLabelShowHideGrid_MouseHover(object sender, EventArgs e)
        {
            tsslMsg.Text = linkLabelShowHideGrid.Text;
        }
        #endregion

        #region -- Tools and Help menu
        /// <summary>
        /// Each click opens a new non-modal viewer.
        /// </summary>
        private void tsmiProbeMonitorViewer_Click(object sender, EventArgs e)
        {
            ProbeMonitorViewer viewer = new ProbeMonitorViewer();
            viewer.Show();
        }

        /// <summary>
        /// A missing PDF reports the file and folder and stops. If ViewPDF throws while being built
        /// or shown, LoadPDF takes over. The wait cursor is set but not reset here.
        /// </summary>
        private void tsmiReleaseNote_Click(object sender, EventArgs e)
        {
            string pdfPath = Application.StartupPath + "\\Doc\\Release Note.pdf";
            string caption = "Help - Release Note";
            string mesg = string.Empty;
            if (!File.Exists(pdfPath))
            {
                mesg = string.Format("File \"{0}\" not found in folder\n\n{1}", Path.GetFileName(pdfPath), Path.GetDirectoryName(pdfPath));
                NotifyError(caption, mesg, this.Location, this.Size);
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                vp = new ViewPDF(pdfPath, waitTimeBetnDataCollection);
                vp.Show();
            }
            catch
            {
                LoadPDF loader = new LoadPDF();
                loader.ReleaseNote();
            }
        }

        /// <summary>
        /// Same pattern as the release note: only the PDF path and the LoadPDF fallback differ.
        /// </summary>
        private void tsmiUserManual_Click(object sender, EventArgs e)
        {
            string pdfPath = Application.StartupPath + "\\Doc\\TuneMaster Software Toolset User Manual.pdf";
            string caption = "Help - User Manual";
            string mesg = string.Empty;
            if (!File.Exists(pdfPath))
            {
                mesg = string.Format("File \"{0}\" not found in folder\n\n{1}", Path.GetFileName(pdfPath), Path.GetDirectoryName(pdfPath));
                NotifyError(caption, mesg, this.Location, this.Size);
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                vp = new ViewPDF(pdfPath, waitTimeBetnDataCollection);
                vp.Show();
            }
            catch
            {
                LoadPDF loader = new LoadPDF();
                loader.UserManual();
            }
        }

        /// <summary>
        /// Same pattern again, for the application note.
        /// </summary>
        private void tsmiAppNotes_Click(object sender, EventArgs e)
        {
            string pdfPath = Application.StartupPath + "\\Doc\\TuneMaster Application Note001.pdf";
            string caption = "Help - Application Notes";
            string mesg = string.Empty;
            if (!File.Exists(pdfPath))
            {
                mesg = string.Format("File \"{0}\" not found in folder\n\n{1}", Path.GetFileName(pdfPath), Path.GetDirectoryName(pdfPath));
                NotifyError(caption, mesg, this.Location, this.Size);
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                vp = new ViewPDF(pdfPath, waitTimeBetnDataCollection);
                vp.Show();
            }
            catch
            {
                LoadPDF loader = new LoadPDF();
                loader.AppNote();
            }
        }

        /// <summary>
        /// DoEvents lets pending messages run before the wait cursor appears. The grayscale overlay
        /// brackets the modal dialog, which is disposed once it closes.
        /// </summary>
        private void tsmiSystemInfo_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            HelpForm helpForm = HelpForm.Instance_SysInfo("System Info");
            ShowGrayScale();
            helpForm.ShowDialog();
            HideGrayScale();
            helpForm.Dispose();
        }
        #endregion
    }
}
