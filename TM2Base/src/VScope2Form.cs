/*
 * Hosts a scope control in a form and feeds it data: probe samples copied from the engine into
 * per-probe point buffers, linear-average buffers refreshed on scan-pack notifications, and
 * computed math channels such as differences, XY plots and frequency responses. The scope calls
 * back into the form through delegates set in CreateVScope2, while SetChannelChoices and
 * SetupChannels rebuild the choices and bind channels to probe buffers by matching test point,
 * location and address. The form also captures its screen area to save or print it, exports
 * checked curves as tab-separated text, and persists its geometry and print settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BELVOLIO;
using VScope;

using TM2SharedClasses;
using System.IO;

namespace TM2Base
{
    public partial class VScope2Form : Form
    {
        /// <summary>
        /// Ten, the same count as curveColor and Curves; the value is also reused as a 10-pixel
        /// margin in LoadPosAndSize and AddTextToImage, and as the one-in-ten row step for friction
        /// plots in WriteExcelFile.
        /// </summary>
        private const int MAX_CURVES = 10;
        /// <summary>
        /// Length of each linear-average buffer and the cap on points copied into one probe buffer
        /// by TakeSnapshotOfProbes; one more than tempBufferSize.
        /// </summary>
        private const int MAX_SAMPLES_BUFFERED = 65537;
        private const int nChannelsThatSupportTestPoints = 8;
        /// <summary>
        /// Capacity of the scratch arrays filled by ProbeMonitor_GetSyncedProbeDataFromBuffer; it
        /// is passed to that call as the maximum count.
        /// </summary>
        private const int tempBufferSize = 65536;
        private const string LF = "\n";
        /// <summary>
        /// Shared by all instances and incremented under syncInstanceCounter in CreateVScope2, so
        /// each form gets a distinct thisInstance number starting at 1.
        /// </summary>
        private static int instanceCounter = 0;
        private static object syncInstanceCounter = new object();
        private int thisInstance;
        /// <summary>
        /// Taken from ScanPackWorkerThread.Instance; it stays null if that throws, and the closing
        /// handlers check for null before unsubscribing.
        /// </summary>
        private ScanPackWorkerThread scanPackThread;
        /// <summary>
        /// Frame index into listOfIncomingDataImages for the status-bar activity icon;
        /// incomingDataIndexChangeCounter counts DATA_RECEIVED notifications so the frame advances
        /// once per five of them.
        /// </summary>
        private int incomingDataIndex = 0;
        private int incomingDataIndexChangeCounter = 0;
        /// <summary>
        /// Number of activity frames loaded by FillImageList; the frame index wraps back to 0 when
        /// it reaches this value.
        /// </summary>
        private const int N_IMAGES = 23;
        /// <summary>
        /// Holds the last engine return code from the linear-average read loop and from
        /// TakeSnapshotOfProbes; each call overwrites the previous value.
        /// </summary>
        private TM2ENGINE_RC rc;

        /// <summary>
        /// One ZedGraph line item slot per possible curve, sized by MAX_CURVES.
        /// </summary>
        private ZedGraph.LineItem[] Curves = new ZedGraph.LineItem[MAX_CURVES];

        /// <summary>
        /// Ten colors, the same count as the Curves slots.
        /// </summary>
        private Color[] curveColor = { Color.Red, Color.DodgerBlue, Color.Fuchsia, Color.Cyan, 
                                                 Color.Yellow, Color.Maroon, Color.Pink, Color.DarkGreen, 
                                                 Color.Lime, Color.Black };
        private int[] DataBuf = new int[65536];

        /// <summary>
        /// Linear-average counters cached from the engine by ProbeMonitor_GetLinearAvgParameters:
        /// samples held per buffer, averages performed so far and the configured maximum. They are
        /// refreshed on LINEAR_AVG notifications and by ResetLinearAverage, and read by the math
        /// channels and the info strings.
        /// </summary>
        private int _linearAvg_nSamplesInBuffer = 0;
        private int _linearAvg_AveragesPerformed = 0;
        private int _linearAvg_MaxCount = 0;

        private Probe_exhaustive_setting_t[] pc = new Probe_exhaustive_setting_t[8];

        /// <summary>
        /// Eight fixed callbacks, GetProbeBuffer0 to GetProbeBuffer7; SetupChannels hands entry n
        /// to the channel matching the nth enabled probe.
        /// </summary>
        private List<VScope.ChannelParameters.UpdateChannelBufferDelegate> listOfGetProbeBufferDelegates;

        private List<ChannelParameters> listOfTestPoints = new List<ChannelParameters>();
        /// <summary>
        /// Rebuilt by CreateListOfChannelChoicesFromEnabledProbes and handed to the scope control
        /// as its probe channel choices.
        /// </summary>
        private List<ChannelParameters> listOfEnabledProbeTestPoints = new List<ChannelParameters>();
        private List<ChannelParameters> listOfOtherChannelChoices = new List<ChannelParameters>();
        /// <summary>
        /// The fixed math functions followed by per-device frequency-response and fit entries;
        /// rebuilt on device changes and passed to SetMathChannelChoices.
        /// </summary>
        private List<ChannelParameters> listOfMathChannelChoices = new List<ChannelParameters>();
        /// <summary>
        /// Environment.TickCount, in milliseconds, at the last DATA_RECEIVED notification; 0 until
        /// the first one. TickCount wraps after about 24.9 days of system uptime.
        /// </summary>
        private int _lastDataReceivedAt = 0;

        /// <summary>
        /// Activity icon frames in display order; FillImageList adds exactly N_IMAGES of them.
        /// </summary>
        private List<Image> listOfIncomingDataImages = new List<Image>(N_IMAGES);

        /// <summary>
        /// Image captured by tsmiPrint_Click just before printing; PrintDocPrintPage draws it, so
        /// it has to be set before printDoc.Print runs.
        /// </summary>
        private Bitmap theSavedBitmap = null;

        /// <summary>
        /// tempBuffer receives amplitudes and tempIntBuffer per-sample status words from each
        /// TakeSnapshotOfProbes call, one probe at a time, reusing the same arrays each time.
        /// </summary>
        private float[] tempBuffer = new float[tempBufferSize];
        private int[] tempIntBuffer = new int[tempBufferSize];
        private float[] timeBuffer = new float[tempBufferSize];

        /// <summary>
        /// Guarded by locking the list object itself: TakeSnapshotOfProbes writes under that lock
        /// and GetPointsFromProbeBufferSYNC copies out under it.
        /// </summary>
        private List<PointXYZList> _ListOfProbeBuffers = new List<PointXYZList>(8); // one buffer of 3D points for each probe
        /// <summary>
        /// Eight buffers of MAX_SAMPLES_BUFFERED floats, filled by
        /// ProbeMonitor_GetLinearAvgDataFromBuffer and indexed by a channel's ProbeBufferIndex in
        /// the math functions.
        /// </summary>
        private List<float[]> linearAvgBuffers = new List<float[]>();

        // hack city - throw in an exception string
        private string LastError = "";

        private delegate double mathFunc(double v);

        /// <summary>
        /// Converts a linear magnitude to decibels as 20·log10(v): 10 gives 20 dB, 1 gives 0 dB,
        /// 0.5 about -6.02 dB; 0 gives negative infinity and a negative value gives NaN.
        /// </summary>
        private mathFunc ConvertToDecibels = (v) => 20 * Math.Log10(v);

        /// <summary>
        /// Axis values of the probes selected in user settings, filled by
        /// GetAxesOfSelectedProbesFromUserSettings; it holds at most six entries.
        /// </summary>
        private List<uint> listOfDevices = new List<uint>();

        public delegate void DelegateUpdateScopeMathChan();
        /// <summary>
        /// Points at updateScopeMathChan, so callers holding this delegate can push
        /// listOfMathChannelChoices back into the scope control.
        /// </summary>
        public DelegateUpdateScopeMathChan updateMathChan;

        /// <summary>
        /// When above 0, each TakeSnapshotOfProbes call that finds probes also writes a
        /// tab-separated dump into saveDataFolder, with this number in the file name.
        /// </summary>
        public int saveDataType;
        public string saveDataFolder = Application.StartupPath;
        /// <summary>
        /// Points copied per probe by the latest snapshot, capped at MAX_SAMPLES_BUFFERED.
        /// </summary>
        private int nPointsBufferedForDisplay;

        /// <summary>
        /// Parallel arrays of TF_TYPE values and names; Enum.GetValues and Enum.GetNames both order
        /// members by underlying value, so index j names the same member in both. The cast needs
        /// TF_TYPE to have uint as its underlying type.
        /// </summary>
        private uint[] TF_TYPEenumConsts = (uint[])Enum.GetValues(typeof(TF_TYPE));
        private string[] TF_TYPEstr = Enum.GetNames(typeof(TF_TYPE));

        private ToolStripMenuItem tsmiCaptureWindow = new ToolStripMenuItem();
        private ToolStripMenuItem tsmiCapturePlot = new ToolStripMenuItem();
        private ToolStripMenuItem tsmiSaveAs = new ToolStripMenuItem();
        private ToolStripMenuItem tsmiPageSetup = new ToolStripMenuItem();
        private ToolStripMenuItem tsmiPreview = new ToolStripMenuItem();
        private ToolStripMenuItem tsmiPrint = new ToolStripMenuItem();
        /// <summary>
        /// Capture item text without '&amp;', normally "Capture Window" or "Capture Plot"; it
        /// chooses whole-window or plot-panel capture for save, print and preview.
        /// </summary>
        private string captureMethod = string.Empty;

        /// <summary>
        /// Utilities instance used for the save dialogs and for timestamps.
        /// </summary>
        private TM2Common.Utilities ut = new TM2Common.Utilities();
        /// <summary>
        /// Height in pixels of the extra band added under a captured image, where AddTextToImage
        /// writes the file names and timestamp.
        /// </summary>
        private int buttomHeight = 60;

        /// <summary>
        /// printDoc is shared by the print and page setup dialogs, so margins chosen in Page Setup
        /// apply when printing.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
        private System.Windows.Forms.PageSetupDialog pageSetupDlg = new System.Windows.Forms.PageSetupDialog();
        private System.Windows.Forms.PrintDialog printDlg = new System.Windows.Forms.PrintDialog();

        /// <summary>
        /// Export Curves button that AddExportButton inserts into the scope toolbar; it is created
        /// disabled.
        /// </summary>
        private ToolStripButton tsBtnExport = new ToolStripButton();

        /// <summary>
        /// Static events: handlers attached once receive notifications raised by every instance of
        /// this form.
        /// </summary>
        public static event ExitNotificationEventHandler NotifyExit;
        public delegate void ExitNotificationEventHandler();

        public static event PlotExportedEventHandler NotifyPlotExported;
        public delegate void PlotExportedEventHandler(string msg);

        public static event RestoreCmdChanEventHandler NotifyRestoreCmdChan;
        public delegate void RestoreCmdChanEventHandler();

        public static event CurvesImportedEventHandler NotifyCurvesImported;
        public delegate void CurvesImportedEventHandler(string msg);

        public static event SafeTuneNoticationEventHandler NotifySwitchToSafeTune;
        public delegate void SafeTuneNoticationEventHandler();
        /// <summary>
        /// Lambdas kept in fields so the same delegate instances can be removed from the static
        /// events in OnClosing; a static event would otherwise keep a reference to this form.
        /// </summary>
        private EnterTestPlotName.MouseClickEventHandler mouseClickEventHandler;
        private EnterTestPlotName.UpdateStatusMessageEventHandler updateStatusMessageEventHandler;
        private ScopeControl.MouseHoverEventHandler scopeMuseHoverEventHandler;
        private ScopeControl.ImportCurvesEventHandler importCurvesEventHandler;
        private ChannelControl.MouseHoverEventHandler channelMouseHoverEventHandler;

        /// <summary>
        /// Builds with an empty scope type, then hooks the static EnterTestPlotName events so
        /// text-box clicks go to BaseForm.mouseClick and status messages to tsslVScope. The titled
        /// constructor does not hook these two events.
        /// </summary>
        public VScope2Form()
        {
            CreateVScope2(string.Empty);
            mouseClickEventHandler = (int x, int y) => BaseForm.mouseClick(x, y);
            updateStatusMessageEventHandler = (string msg) => tsslVScope.Text = msg;
            EnterTestPlotName.ClickInsideTextBox    += mouseClickEventHandler;
            EnterTestPlotName.UpdateStatusMessage   += updateStatusMessageEventHandler;
        }

        /// <summary>
        /// Shared setup for both constructors. InitializeComponent must run first because every
        /// later step uses scopeControl1. It allocates the eight average and probe buffers,
        /// installs the delegates the scope calls back through, fills the channel choices, then
        /// wires scan-pack, tune, menu, print and hover events. If ScanPackWorkerThread.Instance
        /// throws, the error is reported and the method returns early, leaving the scan-pack
        /// events, image list, menus, print setup and export button unset.
        /// </summary>
        private void CreateVScope2(string scopeType)
        {
            lock (syncInstanceCounter)
            {
                // Increment and copy happen under one lock, so two forms created at once cannot
                // read the same counter value.
                instanceCounter++;
                thisInstance = instanceCounter;
            }

            InitializeComponent();
            // scopeType is "Fit" or empty, as passed by the constructors.
            scopeControl1.InitControls(scopeType);

            this.updateMathChan = new DelegateUpdateScopeMathChan(updateScopeMathChan);

            // One average buffer per probe index 0 to 7; these indexes line up with the eight
            // probe buffers and the eight buffer delegates below.
            for (int i = 0; i < 8; i++)
            {
                linearAvgBuffers.Add(new float[MAX_SAMPLES_BUFFERED]);
            }

            for (int i = 0; i < 8; i++)
            {
                _ListOfProbeBuffers.Add(new PointXYZList());
            }

            // Fills listOfDevices from the saved probe settings before any channel list is built.
            GetAxesOfSelectedProbesFromUserSettings();

            // The VirtualOscope contains the ScopeControl, the ScopeControl contains the Scope, and the Scope can
            // support up to 8 Channels of display. and each channel may be connected to a ProbeBuffer, which is updated external to the Scope.
            
            listOfGetProbeBufferDelegates = new List<ChannelParameters.UpdateChannelBufferDelegate>(8);
            // Order matters: entry n reads probe buffer n, and SetupChannels picks an entry by the
            // probe's position in the enabled list.
            listOfGetProbeBufferDelegates.Add(GetProbeBuffer0);
            listOfGetProbeBufferDelegates.Add(GetProbeBuffer1);
            listOfGetProbeBufferDelegates.Add(GetProbeBuffer2);
            listOfGetProbeBufferDelegates.Add(GetProbeBuffer3);
            listOfGetProbeBufferDelegates.Add(GetProbeBuffer4);
            listOfGetProbeBufferDelegates.Add(GetProbeBuffer5);
            listOfGetProbeBufferDelegates.Add(GetProbeBuffer6);
            listOfGetProbeBufferDelegates.Add(GetProbeBuffer7);

            // Callbacks the scope control invokes to list enabled probes, copy engine data into
            // the probe buffers, and read the linear-average counters and the last receive time.
            scopeControl1.QueryEnabledProbesCallback = new ScopeControl.GetProbeList(QueryEnabledProbes);

            scopeControl1.TakeSnapshotOfProbes = new ScopeControl.SnapshotDelegate(TakeSnapshotOfProbes);

            scopeControl1.TestDelegate = new ScopeControl.TestDelegateDel(TestDelegateDel);
            scopeControl1.GetLinearAvgParameters = new ScopeControl.GetThreeInts(GetLinearAvgParameters);
            scopeControl1.GetLastTimeProbeDataWasRecieved = new ScopeControl.GetInt(TimeProbeDataWasRecieved);

            // -1 leaves no channel active until one is selected.
            scopeControl1.ActiveChannelIndex = -1;

            // Builds probe and math choices and binds channels; it returns at once if the scope's
            // data is frozen.
            SetChannelChoices();

            CreateListOfMathChannelChoices(ref listOfMathChannelChoices);
            scopeControl1.SetMathChannelChoices(listOfMathChannelChoices);

            // The splitter is placed at the left panel width only for the plain oscilloscope, not
            // while BaseForm runs any of its characterizing, trimming or plotting modes.
            if (!BaseForm.isAutoCharacterizing && !BaseForm.isTrimmingEncoder && !BaseForm.isBodePlotting &&
                !BaseForm.isFrictionPlotting && !BaseForm.isSquareWavePlotting && !BaseForm.isStepResponsePlotting && !BaseForm.isCustomizedPlotting)
            {
                scopeControl1.splitterBar.SplitPosition = scopeControl1.pnlLeft.Width;
            }

            // get an instance of the ScanPackThread
            try
            {
                // Singleton access; a failure is reported through BaseForm.NotifyError and ends
                // the rest of the setup.
                scanPackThread = ScanPackWorkerThread.Instance;
            }
            catch (System.Exception e)
            {
                BaseForm.NotifyError("Error", "Exception: " + e.ToString(), this.Location, this.Size);
                return;
            }

            // Both handlers are removed again in VScope_FormClosing; ProbeOrProbeDataChanged is
            // also removed in OnClosing.
            scanPackThread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(scanPackThread_RunWorkerCompleted);

            scanPackThread.ProbeOrProbeDataChanged += new ScanPackWorkerThread.ProbeEventHandler(scanPackThread_ProbeOrProbeDataChanged);

            // these events and delegates let you know when we're adding a new tune or switching between different tunes
            // handlers are registered for these events and then we can act accordingly
            BELVOLIO.Tune.NewDeviceAdded += new BELVOLIO.Tune.DeviceEventHandler(Tune_NewDeviceAdded);
            // Tune events are static and are removed in VScope_FormClosing.
            BELVOLIO.Tune.DeviceWasChanged += new BELVOLIO.Tune.DeviceEventHandler(Tune_DeviceWasChanged);

            scopeControl1.UpdateUIToReflectChannels();

            // Has to run before any DATA_RECEIVED handling, which indexes this image list.
            FillImageList();

            // read the preferred capture method from the settings
            captureMethod = Properties.Settings.Default.VScope_CaptureMethod.Replace("&", "");

            // AddMenuItems gives tsmiSaveAs and tsmiPrint default texts, so the texts below must
            // be assigned after it.
            AddMenuItems();
            // With captureMethod "Capture Plot" this gives the quoted text "Captured Plot", so the
            // Save item reads &Save "Captured Plot" to File...
            string s = "\"" + captureMethod.Replace("Capture", "Captured") + "\"";
            s = s.Replace("&", "");
            tsmiSaveAs.Text = "&Save " + s + " to File...";
            tsmiPrint.Text = "&Print " + s;

            // events for printer
            printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintDocPrintPage);
            printDlg.Document = printDoc;

            pageSetupDlg.Document = printDoc;
            // create and populate the pageSetupDlg's default settings
            System.Drawing.Printing.PageSettings ps = new System.Drawing.Printing.PageSettings();
            // Margins come from settings in hundredths of an inch, the unit PageSettings.Margins
            // uses; SavePosAndSize writes them back from pageSetupDlg.
            ps.Landscape = Properties.Settings.Default.VScope_PrintPageLandscape;
            ps.Margins.Left = Properties.Settings.Default.VScope_PrintPageLeftMargin;
            ps.Margins.Top = Properties.Settings.Default.VScope_PrintPageTopMargin;
            ps.Margins.Right = Properties.Settings.Default.VScope_PrintPageRightMargin;
            ps.Margins.Bottom = Properties.Settings.Default.VScope_PrintPageBottomMargin;
            pageSetupDlg.PageSettings = ps;

            // Inserts the Export Curves button and a separator into the scope toolbar.
            AddExportButton();

            // Cast between two enums, so BaseForm's program type values and
            // ScopeControl.ProgramType must share numeric values.
            ScopeControl.ProgramName = (ScopeControl.ProgramType)BaseForm.ProgramName;
            // The two hover handlers write into tsslVScope; the import handler forwards its text
            // to the static NotifyCurvesImported event.
            scopeMuseHoverEventHandler = (string text) => tsslVScope.Text = text;
            importCurvesEventHandler = (string text) => NotifyCurvesImported(text);
            channelMouseHoverEventHandler = (string text) => tsslVScope.Text = text;
            ScopeControl.MouseHoverMessageChanged += scopeMuseHoverEventHandler;
            ScopeControl.AddImportCurvesMessage += importCurvesEventHandler;
            ChannelControl.MouseHoverMessageChanged += channelMouseHoverEventHandler;
        }

        /// <summary>
        /// Constructor for plot and fit windows. A title containing "Fit" selects the Fit scope
        /// type, drops the status strip and uses a tool-window border with a LemonChiffon display;
        /// other titles get a pale green display and the title shown inside the scope. topleft is
        /// used for both X and Y. VScope_Load later overrides size and position only when the title
        /// contains "Virtual Oscilloscope".
        /// </summary>
        public VScope2Form(string title, Icon ico, int width, int height, int topleft)
        {
            if( title.Contains("Fit") )
                CreateVScope2("Fit");
            else
                CreateVScope2(string.Empty);

            if (ico != null)
                this.Icon = ico;

            this.Text = title;
            this.Size = new Size(width, height);
            this.Location = new Point(topleft, topleft);

            if (title.Contains("Fit"))
            {
                // Disposing the strip removes it from the form, so the docked scope fills the
                // whole client area.
                ssVScope.Dispose();
                this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                scopeControl1.DisplayColorAndStyle = new ColorAndStyle("", Color.LemonChiffon, Color.Black, FillStyle.SOLID);
            }
            else
            {
                Color col = Color.FromArgb(192, 255, 192);
                scopeControl1.DisplayColorAndStyle = new ColorAndStyle("", col, Color.Black, FillStyle.SOLID);
                scopeControl1.SetTitle(this.Text);
            }
        }

        /// <summary>
        /// Copies probe buffer probeIndex into points under the same lock TakeSnapshotOfProbes
        /// uses, so the copy holds either the old points or the complete new set. points is
        /// allocated when null and cleared otherwise, so an empty buffer yields an empty list. Any
        /// exception, such as an index outside 0 to 7, is swallowed and leaves points holding
        /// whatever was copied so far.
        /// </summary>
        private void GetPointsFromProbeBufferSYNC(int probeIndex, ref PointXYZList points)
        {
            try
            {
                if (points == null)
                    points = new PointXYZList();
                else
                    points.Clear();

                lock (this._ListOfProbeBuffers)
                {
                    if (this._ListOfProbeBuffers[probeIndex].Count == 0)
                    {
                        return;
                    }

                    // Copies point by point instead of handing out the shared list, since
                    // TakeSnapshotOfProbes clears and refills that list in place.
                    foreach (PointXYZ p in this._ListOfProbeBuffers[probeIndex])
                    {
                        points.Add(p);
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Fixed-index adapters with the UpdateChannelBufferDelegate shape: each fills only pointsA
        /// from its probe buffer, leaves pointsB untouched and returns 1.
        /// </summary>
        private int GetProbeBuffer0(ref PointXYZList pointsA, ref PointXYZList pointsB)
        {
            GetPointsFromProbeBufferSYNC(0, ref pointsA);
            return 1;
        }

        private int GetProbeBuffer1(ref PointXYZList pointsA, ref PointXYZList pointsB)
        {
            GetPointsFromProbeBufferSYNC(1, ref pointsA);
            return 1;
        }

        private int GetProbeBuffer2(ref PointXYZList pointsA, ref PointXYZList pointsB)
        {
            GetPointsFromProbeBufferSYNC(2, ref pointsA);
            return 1;
        }

        private int GetProbeBuffer3(ref PointXYZList pointsA, ref PointXYZList pointsB)
        {
            GetPointsFromProbeBufferSYNC(3, ref pointsA);
            return 1;
        }

        private int GetProbeBuffer4(ref PointXYZList pointsA, ref PointXYZList pointsB)
        {
            GetPointsFromProbeBufferSYNC(4, ref pointsA);
            return 1;
        }

        private int GetProbeBuffer5(ref PointXYZList pointsA, ref PointXYZList pointsB)
        {
            GetPointsFromProbeBufferSYNC(5, ref pointsA);
            return 1;
        }

        private int GetProbeBuffer6(ref PointXYZList pointsA, ref PointXYZList pointsB)
        {
            GetPointsFromProbeBufferSYNC(6, ref pointsA);
            return 1;
        }

        private int GetProbeBuffer7(ref PointXYZList pointsA, ref PointXYZList pointsB)
        {
            GetPointsFromProbeBufferSYNC(7, ref pointsA);
            return 1;
        }

        /// <summary>
        /// Asks the engine for a Bode curve of the given type for one axis and tune, requesting
        /// 2000 points, and turns it into (frequency, magnitude in dB, 0) points. pointsA is
        /// allocated or cleared first, so any non-success return code leaves an empty list. The
        /// loop uses bd_src.nPoints as it stands after the call and reads freq and mag up to that
        /// count.
        /// </summary>
        private void GetBodeDataFromTuneGetBode2(uint bodeType, float sampleRate, int axisIndex, int tuneID, ref PointXYZList pointsA)
        {
            BODE_DATA bd_src;
            bd_src = new BODE_DATA();
            bd_src.nPoints = 2000;
            TM2ENGINE_RC rc = BELVOLIO.Tune.TUNE_GetBode2(sampleRate, axisIndex, tuneID, ref bd_src, bodeType);

            if (pointsA == null)
                pointsA = new PointXYZList();
            else
                pointsA.Clear();

            if( rc == TM2ENGINE_RC.SUCCESS )
            {

                for (int i = 0; i < bd_src.nPoints; i++)
                {
                    double x = bd_src.freq[i];
                    // Magnitude to dB through ConvertToDecibels; a magnitude of 0 becomes negative
                    // infinity.
                    double y = ConvertToDecibels(bd_src.mag[i]);
                    double z = 0.0;
                    pointsA.Add(new PointXYZ(x, y, z));
                }
            }
        }

        /// <summary>
        /// Read-only views of the cached linear-average counters.
        /// </summary>
        public int LinearAvgNSamples
        {
            get { return this._linearAvg_nSamplesInBuffer; }
        }

        public int NAvergagesPerformed
        {
            get { return this._linearAvg_AveragesPerformed; }
        }

        public int LinearAvgMaxCount
        {
            get { return this._linearAvg_MaxCount; }
        }

        /// <summary>
        /// Handed to the scope as its GetThreeInts callback; returns the cached counters, which
        /// change only when a notification or a reset re-reads them from the engine.
        /// </summary>
        public void GetLinearAvgParameters(ref int nAvergagesPerformed, ref int nSamples, ref int maxAverages)
        {
            nAvergagesPerformed = this._linearAvg_AveragesPerformed;
            nSamples = this._linearAvg_nSamplesInBuffer;
            maxAverages = this._linearAvg_MaxCount;
        }

        /// <summary>
        /// Reads the saved number of selected probes, then up to six axis settings in order: a
        /// count of 3 gives three entries, a count above six still gives six, and 0 gives none.
        /// Errors inside the try are swallowed, keeping the entries read so far.
        /// </summary>
        private void GetAxesOfSelectedProbesFromUserSettings()
        {
            int ch_num = Properties.Settings.Default.ProbeSetup_NumberOfSelectedProbes;

            listOfDevices = new List<uint>(ch_num);

            try
            {
                if (ch_num > 0)
                {
                    listOfDevices.Add(Properties.Settings.Default.ProbeSetup_AxisOfSelectedProbe1);
                }
                if( ch_num > 1 )
                {
                    listOfDevices.Add(Properties.Settings.Default.ProbeSetup_AxisOfSelectedProbe2);
                }
                if( ch_num > 2 )
                {
                    listOfDevices.Add(Properties.Settings.Default.ProbeSetup_AxisOfSelectedProbe3);
                }
                if( ch_num > 3 )
                {
                    listOfDevices.Add(Properties.Settings.Default.ProbeSetup_AxisOfSelectedProbe4);
                }
                if( ch_num > 4 )
                {
                    listOfDevices.Add(Properties.Settings.Default.ProbeSetup_AxisOfSelectedProbe5);
                }
                if( ch_num > 5 )
                {
                    listOfDevices.Add(Properties.Settings.Default.ProbeSetup_AxisOfSelectedProbe6);
                }
                
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Removes the probe-data handler and the stored static-event handlers before the base
        /// closing logic runs. Removing a delegate that is not attached leaves the invocation list
        /// unchanged, so repeating the removal in VScope_FormClosing has no further effect.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (this.scanPackThread != null)
                this.scanPackThread.ProbeOrProbeDataChanged -= new ScanPackWorkerThread.ProbeEventHandler(this.scanPackThread_ProbeOrProbeDataChanged);
            EnterTestPlotName.ClickInsideTextBox    -= mouseClickEventHandler;
            EnterTestPlotName.UpdateStatusMessage   -= updateStatusMessageEventHandler;
            ScopeControl.MouseHoverMessageChanged      -= scopeMuseHoverEventHandler;
            ScopeControl.AddImportCurvesMessage        -= importCurvesEventHandler;
            ChannelControl.MouseHoverMessageChanged     -= channelMouseHoverEventHandler;
            base.OnClosing(e);
        }


        #region Scope Control Delegates

        /// <summary>
        /// Empty body for the scope's TestDelegate callback, so the scope can call it without
        /// effect.
        /// </summary>
        private void TestDelegateDel(ProbeDescription pd)
        {
            ;
        }

        public int LastDataReceivedAt
        {
            get { return _lastDataReceivedAt; }
        }

        // create the list of available test points

        private void CreateListOfTestPointTypes(ref BindingList<TextAndInt> theList)
        {
            // Appends one entry per TEST_POINT member with its name and numeric value; an existing
            // list is not cleared, so a second call adds duplicates.
            if (theList == null)
                theList = new BindingList<TextAndInt>();

            foreach (TEST_POINT t in Enum.GetValues(typeof(TEST_POINT)))
            {
                theList.Add(new TextAndInt(t.ToString(), (int)t));
            }
        }

        /// <summary>
        /// Clears and rebuilds the math choices: nine fixed functions (difference, linear average,
        /// six frequency-response variants, XY plot), then per-device frequency responses and
        /// autotune fits. Because the list is cleared first, the duplicate checks in the two helper
        /// builders only guard against repeats within one rebuild.
        /// </summary>
        private void CreateListOfMathChannelChoices(ref List<ChannelParameters> listOfMathChannelChoices)
        {
            if (listOfMathChannelChoices == null)
                listOfMathChannelChoices = new List<ChannelParameters>();
            else
                listOfMathChannelChoices.Clear();

            // A - B uses the generic child panel and lists its two source descriptions through
            // GetDiffInfoStrings.
            MathFunctionItem myMathFunc = new MathFunctionItem("A - B", new MathFunctionItem.MathFunction(MathDiffFunc), 2);
            ChannelParameters theParms = new ChannelParameters(myMathFunc);
            theParms.ChildPanelType = typeof(ChildPanelGeneric);
            theParms.GetInfoStrings = new ChannelParameters.GetInfo(GetDiffInfoStrings);
            listOfMathChannelChoices.Add(theParms);

            // Linear Avg is time-domain and reports the engine's averaging counters both as info
            // strings and as more-info text.
            MathFunctionItem myMathFunc2 = new MathFunctionItem("Linear Avg", new MathFunctionItem.MathFunction(MathLinearAvgFunc), 1);
            ChannelParameters theParms2 = new ChannelParameters(myMathFunc2);
            theParms2.XAxisDomain = AxisDomain.Time;
            theParms2.ChildPanelType = typeof(ChildPanelForLinearAvg);
            theParms2.GetInfoStrings = new ChannelParameters.GetInfo(GetlinearAvgPlotInfoStrings);
            theParms2.GetMoreInfo = new ChannelParameters.GetMoreInfoDelegate(GetlinearAvgPlotInfo);
            listOfMathChannelChoices.Add(theParms2);

            // The frequency-response entries differ only in the wrapper they call, which sets the
            // window and smoothing flags for MathBodePlotFunc and keeps or drops the phase curve.
            MathFunctionItem myMathFunc5 = new MathFunctionItem("Freq Response", new MathFunctionItem.MathFunction(MathBodePlotFuncResponseOnly), 2);
            ChannelParameters theParms5 = new ChannelParameters(myMathFunc5);
            theParms5.XAxisDomain = AxisDomain.Frequency;
            theParms5.ChildPanelType = typeof(ChildPanelForBodeMathChannel);
            theParms5.GetMoreInfo = new ChannelParameters.GetMoreInfoDelegate(GetBodePlotInfo);
            listOfMathChannelChoices.Add(theParms5);

            MathFunctionItem myMathFunc6 = new MathFunctionItem("Freq Resp & Phase", new MathFunctionItem.MathFunction(MathBodePlotFuncResponseAndPhase), 2);
            ChannelParameters theParms6 = new ChannelParameters(myMathFunc6);
            theParms6.XAxisDomain = AxisDomain.Frequency;
            theParms6.ChildPanelType = typeof(ChildPanelForBodeMathChannel);
            theParms6.GetMoreInfo = new ChannelParameters.GetMoreInfoDelegate(GetBodePlotInfo);
            listOfMathChannelChoices.Add(theParms6);

            MathFunctionItem myMathFunc7 = new MathFunctionItem("Freq Response Windowed", new MathFunctionItem.MathFunction(MathBodePlotFuncResponseOnlyWindowed), 2);
            ChannelParameters theParms7 = new ChannelParameters(myMathFunc7);
            theParms7.XAxisDomain = AxisDomain.Frequency;
            theParms7.ChildPanelType = typeof(ChildPanelForBodeMathChannel);
            theParms7.GetMoreInfo = new ChannelParameters.GetMoreInfoDelegate(GetBodePlotInfo);
            listOfMathChannelChoices.Add(theParms7);

            MathFunctionItem myMathFunc8 = new MathFunctionItem("Freq Response Smooth Windowed", new MathFunctionItem.MathFunction(MathBodePlotFuncResponseOnlySmoothWindowed), 2);
            ChannelParameters theParms8 = new ChannelParameters(myMathFunc8);
            theParms8.XAxisDomain = AxisDomain.Frequency;
            theParms8.ChildPanelType = typeof(ChildPanelForBodeMathChannel);
            theParms8.GetMoreInfo = new ChannelParameters.GetMoreInfoDelegate(GetBodePlotInfo);
            listOfMathChannelChoices.Add(theParms8);

            MathFunctionItem myMathFuncSmooth = new MathFunctionItem("Freq Response Smooth", new MathFunctionItem.MathFunction(MathBodePlotFuncResponseOnlySmooth), 2);
            ChannelParameters theParmsSmooth = new ChannelParameters(myMathFuncSmooth);
            theParmsSmooth.XAxisDomain = AxisDomain.Frequency;
            theParmsSmooth.ChildPanelType = typeof(ChildPanelForBodeMathChannel);
            theParmsSmooth.GetMoreInfo = new ChannelParameters.GetMoreInfoDelegate(GetBodePlotInfo);
            listOfMathChannelChoices.Add(theParmsSmooth);

            MathFunctionItem myMathFunc9 = new MathFunctionItem("Freq Resp & Phase Windowed", new MathFunctionItem.MathFunction(MathBodePlotFuncResponseAndPhaseWindowed), 2);
            ChannelParameters theParms9 = new ChannelParameters(myMathFunc9);
            theParms9.XAxisDomain = AxisDomain.Frequency;
            theParms9.ChildPanelType = typeof(ChildPanelForBodeMathChannel);
            theParms9.GetMoreInfo = new ChannelParameters.GetMoreInfoDelegate(GetBodePlotInfo);
            listOfMathChannelChoices.Add(theParms9);

            // XY Plot sets XYPlotMode and a Position X domain; MathXYPlot also sets the axis
            // titles from the source channel names on each run.
            MathFunctionItem myXYPlotFunc = new MathFunctionItem("XY Plot", new MathFunctionItem.MathFunction(MathXYPlot), 2);
            ChannelParameters xyPlotParms = new ChannelParameters(myXYPlotFunc);
            xyPlotParms.XYPlotMode = true;
            xyPlotParms.XAxisDomain = AxisDomain.Position;
            xyPlotParms.ChildPanelType = typeof(ChildPanelGeneric);
            xyPlotParms.GetInfoStrings = new ChannelParameters.GetInfo(GetXYInfoStrings);
            listOfMathChannelChoices.Add(xyPlotParms);

            CreateListOfPhaseResponseForCurrentDevice(ref listOfMathChannelChoices);
            CreateListOfFits                         (ref listOfMathChannelChoices);
        }

        /// <summary>
        /// Adds one frequency-response choice per device and per TF_TYPE member. The description
        /// uses the GSB location when no file is loaded or the program is SC500, otherwise the axis
        /// name from BaseForm.Tunemaster. Example: 2 devices and 3 TF_TYPE members give up to 6
        /// entries, fewer if a description is already in the list.
        /// </summary>
        private void CreateListOfPhaseResponseForCurrentDevice(ref List<ChannelParameters> listOfChannelChoices)
        {
            bool alreadyAdded = false;
            string descriptionString = string.Empty;

            int nDevices = BaseForm._listOfReassignedIndex.Count;

            for (int i = 0; i < nDevices; i++)
            {
                for (int j = 0; j < TF_TYPEenumConsts.Length; j++)
                {
                    alreadyAdded = false;
                    descriptionString = string.Empty;

                    if ((BaseForm.IsFileLoaded == false) || BaseForm.ProgramName == BaseForm.ProgramType.SC500)
                    {
                        uint gsb_loc = BaseForm.GetGsbLoc(i);
                        descriptionString = string.Format("Freq Resp {0} - Gsb Location {1}", TF_TYPEstr[j], gsb_loc);
                    }
                    else
                    {
                        int oldIndex = BaseForm._listOfReassignedIndex[i];
                        descriptionString = String.Format("Freq Resp {0} - \"{1}\"", TF_TYPEstr[j], BaseForm.Tunemaster.Axis[oldIndex].name);
                    }

                    for (int k = 0; k < listOfChannelChoices.Count; k++)
                    {
                        if (descriptionString == listOfChannelChoices[k].Description)
                        {
                            alreadyAdded = true;
                            break;
                        }
                    }

                    if (!alreadyAdded)
                    {
                        ChannelParameters myTestPoint = new ChannelParameters(descriptionString, ChannelParameters.ChannelSource.FromCallbackFunc ) ;
                        // Copies of i and j for the closure: a for-loop variable is a single
                        // variable shared by all iterations, so capturing i or j directly would
                        // make every callback see their final values.
                        int gsbLocationIndex = i;
                        int plotIndex = j;

                        // Runs whenever the scope refreshes the channel: the axis index, sample
                        // rate and current tune are looked up then, not when the choice is
                        // created, so later remapping or tune switches are picked up. pointsB is
                        // left untouched.
                        myTestPoint.UpdateChannelBufferCallback = delegate(ref PointXYZList pointsA, ref PointXYZList pointsB)
                        {
                            int axisIndex = BaseForm._listOfReassignedIndex[gsbLocationIndex];
                            float sampleRate = BaseForm.GetSampleRate(axisIndex);

                            GetBodeDataFromTuneGetBode2(TF_TYPEenumConsts[plotIndex], sampleRate, axisIndex, BaseForm.CurrentTune, ref pointsA);
                            return 1;
                        };

                        myTestPoint.XAxisDomain = AxisDomain.Frequency;
                        myTestPoint.XAxisTitle = null;
                        myTestPoint.XAxisUnitsType = AxisUnits.Hz;

                        myTestPoint.YAxisTitle = null;
                        myTestPoint.YAxisUnitsType = AxisUnits.dB;
                        myTestPoint.DescriptionSubA = null;
                        myTestPoint.ChildPanelType = typeof(ChildPanelGeneric);
                        listOfChannelChoices.Add(myTestPoint);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds BaseForm.listOfFitBodePlotDelegates with one delegate per autotune fit, at most
        /// eight, then adds a "Fit n" choice for each fit not already listed, using delegate n-1 as
        /// its buffer callback. The previous list object is cleared before being replaced, which
        /// empties it for any code still holding that object.
        /// </summary>
        private void CreateListOfFits(ref List<ChannelParameters> listOfChannelChoices)
        {
            bool alreadyAdded = false;
            string descriptionString = string.Empty;

            if (BaseForm.listOfFitBodePlotDelegates != null)
                BaseForm.listOfFitBodePlotDelegates.Clear();

            BaseForm.listOfFitBodePlotDelegates = new List<ChannelParameters.UpdateChannelBufferDelegate>();

            if (BaseForm.autotune.fits > 0)
                BaseForm.listOfFitBodePlotDelegates.Add(BaseForm.Fit_1_BodePlot);
            if (BaseForm.autotune.fits > 1)
                BaseForm.listOfFitBodePlotDelegates.Add(BaseForm.Fit_2_BodePlot);
            if (BaseForm.autotune.fits > 2)
                BaseForm.listOfFitBodePlotDelegates.Add(BaseForm.Fit_3_BodePlot);
            if (BaseForm.autotune.fits > 3)
                BaseForm.listOfFitBodePlotDelegates.Add(BaseForm.Fit_4_BodePlot);
            if (BaseForm.autotune.fits > 4)
                BaseForm.listOfFitBodePlotDelegates.Add(BaseForm.Fit_5_BodePlot);
            if (BaseForm.autotune.fits > 5)
                BaseForm.listOfFitBodePlotDelegates.Add(BaseForm.Fit_6_BodePlot);
            if (BaseForm.autotune.fits > 6)
                BaseForm.listOfFitBodePlotDelegates.Add(BaseForm.Fit_7_BodePlot);
            if (BaseForm.autotune.fits > 7)
                BaseForm.listOfFitBodePlotDelegates.Add(BaseForm.Fit_8_BodePlot);

            for (int i = 0; i < BaseForm.autotune.fits; i++)
            {
                // Names start at "Fit 1": a fit count of 3 gives Fit 1, Fit 2 and Fit 3.
                descriptionString = "Fit " + (i + 1).ToString();

                alreadyAdded = false;
                for (int k = 0; k < listOfChannelChoices.Count; k++)
                {
                    if (descriptionString == listOfChannelChoices[k].Description)
                    {
                        alreadyAdded = true;
                        break;
                    }
                }

                if (!alreadyAdded)
                {
                    ChannelParameters myTestPoint = new ChannelParameters(descriptionString, ChannelParameters.ChannelSource.FromCallbackFunc);
                    myTestPoint.UpdateChannelBufferCallback = BaseForm.listOfFitBodePlotDelegates[i];
                    myTestPoint.XAxisDomain = AxisDomain.Frequency;
                    myTestPoint.XAxisTitle = null;
                    myTestPoint.XAxisUnitsType = AxisUnits.Hz;
                    myTestPoint.YAxisTitle = null;
                    myTestPoint.YAxisUnitsType = AxisUnits.dB;
                    myTestPoint.DescriptionSubA = null;
                    myTestPoint.ChildPanelType = typeof(ChildPanelGeneric);
                    listOfChannelChoices.Add(myTestPoint);
                }
            }
        }

        /// <summary>
        /// More-info text for the frequency-response math channels, built from the linear-average
        /// counters; returns null when source A is unassigned (-1). The text is the same as
        /// GetlinearAvgPlotInfo produces.
        /// </summary>
        private string GetBodePlotInfo(VScope.Channel ch)
        {
            string rs = null;
            int srcIndex = ch.Parameters.MathFunctionParms.SrcChannelIndexA;
            if (srcIndex == -1)
                return rs;
            rs = "Linear Average:\n";
            rs += "NSamples:  " + this._linearAvg_nSamplesInBuffer.ToString() + "\n";
            rs += "NAvgs Performed: " + this._linearAvg_AveragesPerformed.ToString() + "\n";
            rs += "N: " + this._linearAvg_MaxCount.ToString() + "\n";
            return rs;
        }

        /// <summary>
        /// Same four lines for the Linear Avg channel; the source index only decides whether any
        /// text is returned.
        /// </summary>
        private string GetlinearAvgPlotInfo(VScope.Channel ch)
        {
            string rs = null;
            int srcIndex = ch.Parameters.MathFunctionParms.SrcChannelIndexA;
            if (srcIndex == -1)
                return rs;
            rs = "Linear Average:\n";
            rs += "NSamples:  " + this._linearAvg_nSamplesInBuffer.ToString() + "\n";
            rs += "NAvgs Performed: " + this._linearAvg_AveragesPerformed.ToString() + "\n";
            rs += "N: " + this._linearAvg_MaxCount.ToString() + "\n";
            return rs;
        }

        /// <summary>
        /// Fills infoStrings with source A's description, a "minus" line and source B's
        /// description, and returns 3. Both source indexes must resolve through GetChannelFromList,
        /// since their Parameters are read without a null check.
        /// </summary>
        private int GetDiffInfoStrings(VScope.Channel ch, ref List<string> infoStrings)
        {
            if (infoStrings == null)
                infoStrings = new List<string>();
            else
                infoStrings.Clear();

            int srcIndexA = ch.Parameters.MathFunctionParms.SrcChannelIndexA;
            int srcIndexB = ch.Parameters.MathFunctionParms.SrcChannelIndexB;

            string srcA = scopeControl1.GetChannelName(srcIndexA);
            string srcB = scopeControl1.GetChannelName(srcIndexB);

            VScope.Channel c_a = scopeControl1.GetChannelFromList(srcIndexA);
            string infoStr = c_a.Parameters.Description;
            infoStrings.Add(infoStr);

            infoStr = "    minus";
            infoStrings.Add(infoStr);

            VScope.Channel c_b = scopeControl1.GetChannelFromList(srcIndexB);
            infoStr = c_b.Parameters.Description;
            infoStrings.Add(infoStr);


            return infoStrings.Count;
        }

        /// <summary>
        /// Two lines, source A's description prefixed with X: and source B's with Y:; returns 2.
        /// </summary>
        private int GetXYInfoStrings(VScope.Channel ch, ref List<string> infoStrings)
        {
            if (infoStrings == null)
                infoStrings = new List<string>();
            else
                infoStrings.Clear();

            int srcIndexA = ch.Parameters.MathFunctionParms.SrcChannelIndexA;
            int srcIndexB = ch.Parameters.MathFunctionParms.SrcChannelIndexB;

            string srcA = scopeControl1.GetChannelName(srcIndexA);
            string srcB = scopeControl1.GetChannelName(srcIndexB);

            VScope.Channel c_a = scopeControl1.GetChannelFromList(srcIndexA);
            string infoStr = "X:" + c_a.Parameters.Description;
            infoStrings.Add(infoStr);

            VScope.Channel c_b = scopeControl1.GetChannelFromList(srcIndexB);
            infoStr = "Y:" + c_b.Parameters.Description;
            infoStrings.Add(infoStr);


            return infoStrings.Count;
        }


        /// <summary>
        /// Three counter lines for the Linear Avg channel panel; returns 3.
        /// </summary>
        public int GetlinearAvgPlotInfoStrings(VScope.Channel ch, ref List<string> infoStrings)
        {
            if (infoStrings == null)
                infoStrings = new List<string>();
            else
                infoStrings.Clear();

            infoStrings.Add("Buf size:  " + this._linearAvg_nSamplesInBuffer.ToString());
            infoStrings.Add("Avg Count: " + this._linearAvg_AveragesPerformed.ToString());
            infoStrings.Add("Max Count: " + this._linearAvg_MaxCount.ToString());

            return infoStrings.Count;
        }

        // returns true if the math operation could be performed
        private bool MathDiffFunc(VScope.Channel channelA, VScope.Channel channelB, VScope.Channel outputChannel)
        {
            // Output is A.Y minus B.Y at A's X values, point by point over the shorter buffer,
            // with Z set to 0. Example: A with 5 points and B with 3 give 3 output points. A null
            // or empty input clears the output and returns false. offset stays 0 and shifts both
            // indexes equally.
            int offset = 0;

            if (channelA.PointsBufferA == null || channelB.PointsBufferA == null)
            {
                if (outputChannel.PointsBufferA != null)
                    outputChannel.PointsBufferA.Clear();
                return false;
            }

            if (channelA.PointsBufferA.Count == 0 || channelB.PointsBufferA.Count == 0)
            {
                if (outputChannel.PointsBufferA != null)
                    outputChannel.PointsBufferA.Clear();

                return false;
            }

            int maxcount = Math.Min(channelA.PointsBufferA.Count, channelB.PointsBufferA.Count);

            if (outputChannel.PointsBufferA == null)
                outputChannel.PointsBufferA = new ZedGraph.PointPairList();
            outputChannel.PointsBufferA.Clear();

            double x;
            double y = 0.0;
            double z = 0.0;

            for (int i = 0; i < maxcount; i++)
            {
                // Counts are rechecked before each read; if a buffer has shrunk, the loop stops
                // with the points built so far and still returns true.
                if (channelA.PointsBufferA.Count <= i + offset)
                    break;  // count changed

                x = channelA.PointsBufferA[i + offset].X;
                if (channelA.PointsBufferA.Count <= i + offset || channelB.PointsBufferA.Count <= i + offset)
                    break;  // count changed

                y = channelA.PointsBufferA[i + offset].Y - channelB.PointsBufferA[i + offset].Y;
                outputChannel.PointsBufferA.Add(x, y, z);
            }

            return true;
        }

        /// <summary>
        /// Produces the averaged waveform for source A's probe: X from A's own points, Y from
        /// linearAvgBuffers at A's ProbeBufferIndex, Z 0. Output buffer B is cleared first when
        /// present. Returns false on an empty source, or on an unbound probe (-1), in which case
        /// the old output A stays. Example: 1000 averaged samples and 800 points in A give 800
        /// output points.
        /// </summary>
        private bool MathLinearAvgFunc(VScope.Channel channelA, VScope.Channel channelB, VScope.Channel outputChannel)
        {
            double x = 0.0;
            double y = 0.0;
            double z = 0.0;

            // clear out the buffers
            if (outputChannel.PointsBufferB != null)
                outputChannel.PointsBufferB.Clear();

            if (channelA.PointsBufferA.Count == 0)
            {
                if (outputChannel.PointsBufferA != null)
                    outputChannel.PointsBufferA.Clear();

                return false;
            }

            int maxcount = channelA.PointsBufferA.Count;

            int probeBufferIndex = channelA.Parameters.ProbeBufferIndex;
            if (probeBufferIndex == -1)
                return false;

            if (outputChannel.PointsBufferA == null)
                outputChannel.PointsBufferA = new ZedGraph.PointPairList();
            else
                outputChannel.PointsBufferA.Clear();

            int count = this._linearAvg_nSamplesInBuffer;

            if (count > 1)
            {
                float val1 = linearAvgBuffers[probeBufferIndex][0];
                float val2 = linearAvgBuffers[probeBufferIndex][count - 1];


            }
            int nRows;

            // Rows are the smaller of the averaged sample count and A's count, so X values are
            // never read past A's end.
            nRows = _linearAvg_nSamplesInBuffer < channelA.PointsBufferA.Count ? _linearAvg_nSamplesInBuffer : channelA.PointsBufferA.Count;

            for (int i = 0; i < nRows; i++)
            {
                x = channelA.PointsBufferA[i].X;
                y = linearAvgBuffers[probeBufferIndex][i];
                z = 0.0;

                outputChannel.PointsBufferA.Add(x, y, z);
            }

            return true;
        }

        /// <summary>
        /// Plots A's Y values against B's Y values point by point, with Z the larger of the two Z
        /// values. Exceptions are saved to LastError and return false.
        /// </summary>
        private bool MathXYPlot(VScope.Channel channelA, VScope.Channel channelB, VScope.Channel outputChannel)
        {
            try
            {
                if (channelA.PointsBufferA.Count == 0 || channelB.PointsBufferA.Count == 0)
                {
                    if (outputChannel.PointsBufferA != null)
                        outputChannel.PointsBufferA.Clear();

                    if (outputChannel.PointsBufferB != null)
                        outputChannel.PointsBufferB.Clear();

                    return false;
                }

                if (outputChannel.PointsBufferA != null)
                    outputChannel.PointsBufferA.Clear();

                if (outputChannel.PointsBufferB != null)
                    outputChannel.PointsBufferB.Clear();

                // Checked after clearing, so a count mismatch leaves the output empty.
                if (channelA.PointsBufferA.Count != channelB.PointsBufferA.Count)
                    return false;

                int nPts = channelA.PointsBufferA.Count;

                // Plot XY as the PointsBuffer.X,Y 
                // Plot Z as the maximum of the A & B buffer.Z

                for (int i = 0; i < nPts; i++)
                {
                    double x = channelA.PointsBufferA[i].Y;
                    double y = channelB.PointsBufferA[i].Y;
                    double z = channelA.PointsBufferA[i].Z < channelB.PointsBufferA[i].Z ? channelB.PointsBufferA[i].Z : channelA.PointsBufferA[i].Z;

                    outputChannel.PointsBufferA.Add(x, y, z);
                }

                // Axis titles follow the source channel names on every run.
                outputChannel.Parameters.XAxisDomain = AxisDomain.Position;
                outputChannel.Parameters.XAxisTitle = channelA.ChannelName;
                outputChannel.Parameters.YAxisTitle = channelB.ChannelName;
            }
            catch (Exception e)
            {
                LastError = e.ToString();
                return false;
            }

            return true;
        }

        /* X AXIS view type is now given by the "Scale" switch

         * IF SCALE IS ..
         * SAME:        IMPLEMENTATION NOTES:
         * -----        ---------------------
         * TIME         PointsBuffer (not much to this, raw Y data against time, 1/sampleRate)
         * FREQ         PointsBufferB - as FFT + received floats
         * FREQ RESP    PointsBufferA - from (FFT)/(response) + (FFT)/(desired), converted to dB
         */

        private bool MathBodePlotFunc(VScope.Channel channelA, VScope.Channel channelB, VScope.Channel outputChannel, bool windowBode, bool smooth)
        {
            // Computes a frequency response of B over A: A supplies the command samples and B the
            // response, each taken from static point data or from the probe's linear-average
            // buffer. TUNE_ExtractBode returns magnitude and phase for N/2+1 bins, stored as dB in
            // output buffer A and phase in buffer B, with the axes set to Hz, dB and degrees.
            // windowBode and smooth go straight to the engine. Any failure returns false;
            // exceptions go to LastError.
            try
            {
                // Both sources must hold the same number of display points, even when the samples
                // come from the average buffers.
                if (channelA.PointsBufferA.Count != channelB.PointsBufferA.Count)
                    return false;
                // The averaged length is the default sample count N; static sources replace it.
                int nsamples = this._linearAvg_nSamplesInBuffer;

                float[] bufferOfCommand = null;
                float[] bufferOfResponse = new float[nsamples];

                if (channelA.Parameters.SourceType == ChannelParameters.ChannelSource.StaticData)
                {
                    // presume that the FFT was pre-caluclated in the PointPair Buffer A
                    nsamples = channelA.PointsBufferA.Count;
                    if (nsamples == 0)
                        return false;
                    // For static data, N becomes A's point count and A's Y values are used
                    // directly as the command samples.
                    bufferOfCommand = new float[nsamples];
                    for (int i = 0; i < nsamples; i++)
                    {
                        bufferOfCommand[i] = (float)channelA.PointsBufferA[i].Y;
                    }
                }
                else
                {
                    if (nsamples == 0)
                        return false;
                    int probeBufferIndex = channelA.Parameters.ProbeBufferIndex;
                    if (probeBufferIndex == -1)
                        return false;
                    // For a probe source the whole averaged length is copied from that probe's
                    // average buffer.
                    bufferOfCommand = new float[this._linearAvg_nSamplesInBuffer];
                    for (int i = 0; i < this._linearAvg_nSamplesInBuffer; i++)
                    {
                        bufferOfCommand[i] = linearAvgBuffers[probeBufferIndex][i];
                    }
                }

                if (channelB.Parameters.SourceType == ChannelParameters.ChannelSource.StaticData)
                {
                    // presume that the FFT was pre-caluclated in the PointPair Buffer A
                    nsamples = Math.Min(nsamples, channelB.PointsBufferA.Count);
                    // Static B can only shorten N: with N at 1000 and B holding 1200 points, N
                    // stays 1000.
                    if (nsamples == 0)
                        return false;
                    bufferOfResponse = new float[nsamples];
                    for (int i = 0; i < nsamples; i++)
                    {
                        bufferOfResponse[i] = (float)channelB.PointsBufferA[i].Y;
                    }
                }
                else
                {
                    if (nsamples == 0)
                        return false;

                    int probeBufferIndex = channelB.Parameters.ProbeBufferIndex;
                    if (probeBufferIndex == -1)
                        return false;
                    bufferOfResponse = new float[nsamples];
                    for (int i = 0; i < nsamples; i++)
                    {
                        bufferOfResponse[i] = linearAvgBuffers[probeBufferIndex][i];
                    }
                }

                // call down to TM eninge to extract the bode data
                int ncalc = (nsamples / 2) + 1;
                // ncalc = N/2 + 1 bins, from 0 to half the sample count: N = 1000 gives 501
                // magnitude and 501 phase values.
                float[] magnitude = new float[ncalc];
                float[] phase = new float[ncalc];
                // A non-success code returns false before the output buffers are touched.
                TM2ENGINE_RC rc = EI.TUNE_ExtractBode((uint)nsamples, bufferOfCommand, bufferOfResponse, magnitude, phase, windowBode, smooth);

                if (rc != TM2ENGINE_RC.SUCCESS)
                    return false;

                if (outputChannel.PointsBufferA != null)
                    outputChannel.PointsBufferA.Clear();

                if (outputChannel.PointsBufferB != null)
                    outputChannel.PointsBufferB.Clear();

                float f = 0.0f;
                // The GetSampleRate value for the current location is used as the time per sample,
                // as in TakeSnapshotOfProbes, so bin i lies at i/(N·srt) Hz. Example: N = 1000 and
                // srt = 0.0001 give 10 Hz per bin and 5000 Hz at bin 500.
                float srt = BaseForm.GetSampleRate(BaseForm.currGsbLocIndex);
                double Amag = ConvertToDecibels(magnitude[0]);
                double Z = 0.0;

                // Bin 0 is added separately at 0 Hz, then the loop adds bins 1 to ncalc-1. Output
                // buffer B must exist here, since phase is added without a null check.
                outputChannel.PointsBufferA.Add(f, Amag, Z);
                outputChannel.PointsBufferB.Add(f, phase[0], Z);

                for (int i = 1; i < ncalc; i++)
                {
                    f = (float)i / ((float)nsamples * srt);
                    Amag = ConvertToDecibels(magnitude[i]);
                    outputChannel.PointsBufferA.Add(f, Amag, Z);
                    outputChannel.PointsBufferB.Add(f, phase[i], Z);
                }

                // set the channels parameters
                outputChannel.Parameters.XAxisTitle = null;
                outputChannel.Parameters.XAxisUnitsType = AxisUnits.Hz;
                outputChannel.Parameters.XAxisDomain = AxisDomain.Frequency;

                outputChannel.Parameters.YAxisTitle = null;
                outputChannel.Parameters.YAxisUnitsType = AxisUnits.dB;
                // DescriptionSubA and DescriptionSubB label the magnitude and phase curves; the
                // response-only wrappers clear buffer B afterwards.
                outputChannel.Parameters.DescriptionSubA = "Mag";

                outputChannel.Parameters.YAxisTitle2 = null;
                outputChannel.Parameters.YAxisUnitsType2 = AxisUnits.Degrees;
                outputChannel.Parameters.DescriptionSubB = "Phase";
            }
            catch (Exception e)
            {
                LastError = e.ToString();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Magnitude and phase with no window and no smoothing.
        /// </summary>
        private bool MathBodePlotFuncResponseAndPhase(VScope.Channel channelA, VScope.Channel channelB, VScope.Channel outputChannel)
        {
            bool windowBode = false;
            bool smooth = false;

            return MathBodePlotFunc(channelA, channelB, outputChannel, windowBode, smooth);
        }


        /// <summary>
        /// Magnitude and phase with the engine's windowing turned on.
        /// </summary>
        private bool MathBodePlotFuncResponseAndPhaseWindowed(VScope.Channel channelA, VScope.Channel channelB, VScope.Channel outputChannel)
        {
            bool windowBode = true;
            bool smooth = false;

            return MathBodePlotFunc(channelA, channelB, outputChannel, windowBode, smooth);
        }

        /// <summary>
        /// Magnitude only: after a successful run the phase buffer B is cleared so only the dB
        /// curve remains. The Windowed, Smooth and SmoothWindowed variants below do the same with
        /// the flags set in each.
        /// </summary>
        private bool MathBodePlotFuncResponseOnly(VScope.Channel channelA, VScope.Channel channelB, VScope.Channel outputChannel)
        {
            bool windowBode = false;
            bool smooth = false;

            bool rs = MathBodePlotFunc(channelA, channelB, outputChannel, windowBode, smooth);
            if (rs == true && outputChannel.PointsBufferB != null)
                outputChannel.PointsBufferB.Clear();
            return rs;
        }

        private bool MathBodePlotFuncResponseOnlyWindowed(VScope.Channel channelA, VScope.Channel channelB, VScope.Channel outputChannel)
        {
            bool windowBode = true;
            bool smooth = false;

            bool rs = MathBodePlotFunc(channelA, channelB, outputChannel, windowBode, smooth);
            if (rs == true && outputChannel.PointsBufferB != null)
                outputChannel.PointsBufferB.Clear();
            return rs;
        }

        private bool MathBodePlotFuncResponseOnlySmooth(VScope.Channel channelA, VScope.Channel channelB, VScope.Channel outputChannel)
        {
            bool windowBode = false;
            bool smooth = true;

            bool rs = MathBodePlotFunc(channelA, channelB, outputChannel, windowBode, smooth);
            if (rs == true && outputChannel.PointsBufferB != null)
                outputChannel.PointsBufferB.Clear();
            return rs;
        }

        private bool MathBodePlotFuncResponseOnlySmoothWindowed(VScope.Channel channelA, VScope.Channel channelB, VScope.Channel outputChannel)
        {
            bool windowBode = true;
            bool smooth = true;

            bool rs = MathBodePlotFunc(channelA, channelB, outputChannel, windowBode, smooth);
            if (rs == true && outputChannel.PointsBufferB != null)
                outputChannel.PointsBufferB.Clear();
            return rs;
        }

        // builds the channel choices from the user's enabled probe configuration

        private void CreateListOfChannelChoicesFromEnabledProbes(ref List<ChannelParameters> listOfAvailableChoices)
        {
            // Clears and refills the probe choices from QueryEnabledProbes; if the query fails the
            // list stays empty. Each choice starts unbound (ProbeBufferIndex -1, no callback) and
            // SetupChannels binds it later by matching test point, GSB location and address. With
            // a file loaded and a program other than SC500, names show the axis name instead of
            // the GSB location, and the same names go to the scope's tree view.
            if (listOfAvailableChoices == null)
                listOfAvailableChoices = new List<ChannelParameters>();
            else
                listOfAvailableChoices.Clear();

            // get all the probes that are enabled
            List<ProbeDescription> enabledProbes = null;
            QueryEnabledProbes(ref enabledProbes);

            if (enabledProbes == null)
                return;

            // append axis name (if available) to each enabled channel

            bool hasAxisNames = false;
            List<string> axisNames = new List<string>();
            if (BaseForm.IsFileLoaded == true && BaseForm.ProgramName != BaseForm.ProgramType.SC500)
            {
                hasAxisNames = true;
                foreach (ProbeDescription p in enabledProbes)
                {
                    // Maps the probe's GSB location to a device index, then through
                    // _listOfReassignedIndex to the Tunemaster axis; the location has to be known
                    // to both lookups.
                    int idx = BaseForm.GetGsbLocIndex(p.Gsb_location);
                    idx = BaseForm._listOfReassignedIndex[idx];
                    axisNames.Add(BaseForm.Tunemaster.Axis[idx].name);
                }
            }

            scopeControl1.UpdateTreeViewEnabledProbes(enabledProbes, hasAxisNames, axisNames);

            // now when we need to get probe data, we call the GetProbeBuffer function with the index equal to the index

            for (int i = 0; i < enabledProbes.Count; i++)
            {
                ProbeDescription p = enabledProbes[i];
                
                string enabledName = p.ToString();         // calling ToString on the class-- it's overrided to display some useful info
                if (hasAxisNames == true)
                    enabledName = ReplaceGsbLocWithAxisDesc(enabledName);

                ChannelParameters newTestPoint = new ChannelParameters();

                newTestPoint.Description = enabledName;
                newTestPoint.ProbeTestPoint = p.TestPoint;
                newTestPoint.ProbeScale = p.Scale;
                newTestPoint.ProbeOffset = p.Offset;
                newTestPoint.ProbeWrap = p.Wrap;

                // Left unbound here; SetupChannels assigns the buffer index and callback once the
                // scope has allocated its channels.
                newTestPoint.ProbeBufferIndex = -1;
                newTestPoint.SourceType = ChannelParameters.ChannelSource.FromProbe;
                newTestPoint.UpdateChannelBufferCallback = null;

                newTestPoint.ChildPanelType = typeof(ChildPanelForProbes);
                // store off the internal probe information so that we may establish a probe for display
                newTestPoint.ProbeAddress = p.Buf_pos;
                newTestPoint.ProbeGsbLoc = p.Gsb_location;

                // A test point without a known unit shows an error dialog and rethrows, which ends
                // the choice build.
                try
                {
                    newTestPoint.YAxisUnitsType = ProbeUnits.GetUnit(p.TestPoint);
                }
                catch (Exception e)
                {
                    string return_msg = e.Message + "\n Program will be close";

                    Notification notify = new Notification(this.Text, return_msg, 0, Notification.BitmapType.Error, Location, Size, "Ok", "");
                    notify.ShowDialog();
                    notify.Dispose();

                    throw;
                }


                // For address probes (no test point, read by address), the probe address replaces
                // Buf_pos, so that matching in SetupChannels compares that address.
                if (p.TestPoint == TEST_POINT.NULL_TEST_POINT)
                {
                    // special case: this test point has an address
                    newTestPoint.ProbeAddress = p.ProbeAddress;
                }
                listOfAvailableChoices.Add(newTestPoint);
            }
        }


        /// <summary>
        /// Defers to the base implementation only.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }
        #endregion

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        // this function is called when one of the probes gets updated, or its underlying data has changed (updated data)
        private void scanPackThread_ProbeOrProbeDataChanged(BELVOLIO.ProbeNotificationArgument arg)
        {
            // Handles scan-pack notifications, whose notificationType is a bit set. Status-bar
            // work and channel rebuilds are queued with BeginInvoke so they run on the thread that
            // owns the form; the linear-average reads and SourceDataChanged run directly on the
            // calling thread. DATA_RECEIVED and LINEAR_AVG_BUFFER_CHANGED request a chart update;
            // LINEAR_AVG_MAXCOUNT_CHANGED only refreshes the counters. Exceptions are stored in
            // LastError.
            bool chartNeedsUpdate = false;

            try
            {
                // Status updates are skipped while the form is hidden, but a settings change still
                // rebuilds the channel choices.
                if (this.Visible == true)
                {
                    BeginInvoke((MethodInvoker)delegate
                    {
                        if (tsslVScope != null)
                        {
                            if ((arg.notificationType & ProbeNotificationType.DATA_RECEIVED) != 0)
                            {
                                // update the status bar
                                int nSamplesInProbeBuffers = 0;
                                string s = "";

                                TM2ENGINE_RC rc = BELVOLIO.EI.ProbeMonitor_SamplesInBuffer(ref nSamplesInProbeBuffers);
                                // If both transfer flags are set, the end-of-transfer text
                                // replaces the start-of-transfer text because it is assigned
                                // rather than appended.
                                if ((arg.notificationType & ProbeNotificationType.DATA_START_OF_TRANSFER) != 0)
                                    s += "SOT Detected: ";
                                if ((arg.notificationType & ProbeNotificationType.DATA_END_OF_TRANSFER) != 0)
                                    s = "EndOfTransfer Detected: ";


                                string t = String.Format("No. of points in Buffer = {0}", arg.nPoints);
                                tsslVScope2.Text = s + t;
                                tsslVScope.Invalidate();
                                // The icon advances on every fifth data notification and wraps
                                // after N_IMAGES frames: after 115 notifications the index reaches
                                // 23 and resets to 0.
                                incomingDataIndexChangeCounter++;
                                if (incomingDataIndexChangeCounter >= 5)
                                {
                                    incomingDataIndex++;
                                    incomingDataIndexChangeCounter = 0;
                                }
                                incomingDataIndex = incomingDataIndex >= N_IMAGES ? 0 : incomingDataIndex;
                                tsslIncomingData.Image = listOfIncomingDataImages[incomingDataIndex];
                                _lastDataReceivedAt = Environment.TickCount;
                            }
                            if ((arg.notificationType & ProbeNotificationType.PROBE_SETTTINGS_CHANGED) != 0)
                            {
                                tsslVScope2.Text = String.Format("Probe Settings Changed");
                            }
                        }
                    });

                }

                if ((arg.notificationType & ProbeNotificationType.PROBE_SETTTINGS_CHANGED) != 0)
                {
                    // Rebuilding choices touches the scope control, so it is queued to the form's
                    // thread like the status update.
                    this.BeginInvoke((MethodInvoker)delegate()
                    {
                        SetChannelChoices();
                    });

                }


                if ((arg.notificationType & ProbeNotificationType.DATA_RECEIVED) != 0)
                {
                    chartNeedsUpdate = true;
                }
                if ((arg.notificationType & ProbeNotificationType.LINEAR_AVG_BUFFER_CHANGED) != 0)
                {
                    // Counters are read first, so the averaged sample count matches the buffers
                    // read next.
                    BELVOLIO.EI.ProbeMonitor_GetLinearAvgParameters(ref this._linearAvg_nSamplesInBuffer, ref this._linearAvg_AveragesPerformed, ref this._linearAvg_MaxCount);

                    int probeCount = arg.nProbes;
                    int nRead = 0;

                    // Reads one average buffer per probe reported in arg.nProbes, up to
                    // MAX_SAMPLES_BUFFERED floats each; linearAvgBuffers has eight entries, so
                    // probe indexes run 0 to 7.
                    for (int i = 0; i < probeCount; i++)
                    {
                        rc = BELVOLIO.EI.ProbeMonitor_GetLinearAvgDataFromBuffer(i, linearAvgBuffers[i], MAX_SAMPLES_BUFFERED, ref nRead);
                    }
                    chartNeedsUpdate = true;

                }
                if ((arg.notificationType & ProbeNotificationType.LINEAR_AVG_MAXCOUNT_CHANGED) != 0)
                {
                    BELVOLIO.EI.ProbeMonitor_GetLinearAvgParameters(ref this._linearAvg_nSamplesInBuffer, ref this._linearAvg_AveragesPerformed, ref this._linearAvg_MaxCount);
                }
                if (chartNeedsUpdate)
                {
                    // One refresh covers both new raw data and new averages.
                    scopeControl1.SourceDataChanged(arg.notificationType);
                }
            }
            catch (Exception e)
            {
                LastError = e.ToString();
            }
        }

        // this occurs when the Scan Background thread has finished an operation
        private void scanPackThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On success the display is redrawn and the status shows the engine's sample count;
            // otherwise only "Job failed." is shown.
            if (scanPackThread.JobWasSuccessful == true)
            {
                scopeControl1.RefreshDisplay();
                int nSamplesInProbeBuffers = 0;

                TM2ENGINE_RC rc = BELVOLIO.EI.ProbeMonitor_SamplesInBuffer(ref nSamplesInProbeBuffers);
                tsslVScope2.Text = string.Format("Job Complete: Samples in Buffer={0}", nSamplesInProbeBuffers);
            }
            else
            {
                tsslVScope2.Text = "Job failed.";
            }
        }

        /// <summary>
        /// Target of updateMathChan; pushes the current math list to the scope without rebuilding
        /// it.
        /// </summary>
        private void updateScopeMathChan()
        {
            this.scopeControl1.SetMathChannelChoices(listOfMathChannelChoices);
        }

        /// <summary>
        /// A new device changes the per-device frequency-response and fit entries, so the whole
        /// math list is rebuilt and handed to the scope.
        /// </summary>
        private void Tune_NewDeviceAdded(BELVOLIO.Tune.DeviceIndex deviceIndex)
        {
            // add device or change device then recreate the list of math channel choices (frequency response)

            CreateListOfMathChannelChoices(ref this.listOfMathChannelChoices);
            this.scopeControl1.SetMathChannelChoices(this.listOfMathChannelChoices);
        }

        private void Tune_DeviceWasChanged(BELVOLIO.Tune.DeviceIndex deviceIndex)
        {
            // a device parameter has been changed, refresh display (device name, location etc.)
            scopeControl1.RefreshDisplay();
        }

        /// <summary>
        /// Binds each probe-sourced scope channel to a probe buffer. For every channel 0 to 7 whose
        /// source is FromProbe it finds the enabled probe with the same test point, GSB location
        /// and address; that probe's position n selects GetProbeBufferN and becomes
        /// ProbeBufferIndex, and its name, scale, offset, wrap and units are copied. Channels with
        /// no match lose their callback and stop receiving data; other source types are left alone.
        /// </summary>
        private void SetupChannels()
        {
            // save off the now-available channels
            List<ChannelParameters> currChannelChoice = new List<ChannelParameters>(8);

            // save the current parameters, update new channel Probes
            for (int i = 0; i < 8; i++)
            {
                Channel channel = this.scopeControl1.GetChannelFromList(i);
                if (channel != null)
                {
                    ChannelParameters oldChannel = new ChannelParameters(channel.Parameters);
                    currChannelChoice.Add(oldChannel);
                }
            }

            List<ProbeDescription> newEnabledProbeList = null;
            // A fresh query, so probes that were renumbered or disabled since the choices were
            // built are seen here.
            QueryEnabledProbes(ref newEnabledProbeList);

            int probeIndex = 0;

            for (int i = 0; i < 8; i++)
            {
                Channel channel = this.scopeControl1.GetChannelFromList(i);
                if (channel == null)
                    continue;
                if (channel.Parameters.SourceType != VScope.ChannelParameters.ChannelSource.FromProbe)
                    continue;

                // look for the channel, it's index identifies the probeIndex
                probeIndex = newEnabledProbeList.FindIndex(p => (

                p.TestPoint == channel.Parameters.ProbeTestPoint &&
                channel.Parameters.ProbeGsbLoc == p.Gsb_location &&
                p.ProbeAddress == channel.Parameters.ProbeAddress)); // if match, address is the same

                if (probeIndex != -1)
                {
                    channel.Parameters.UpdateChannelBufferCallback = this.listOfGetProbeBufferDelegates[probeIndex];
                    channel.Parameters.ProbeBufferIndex = probeIndex;
                    // The description is rebuilt from the probe text, then the location is
                    // replaced by the axis name when a file is loaded outside SC500.
                    channel.Parameters.Description = newEnabledProbeList[probeIndex].ToString();

                    // this replaces the name "Axis 1" etc. with the axis name if they have a Master / Slave file
                    if (BaseForm.IsFileLoaded == true && BaseForm.ProgramName != BaseForm.ProgramType.SC500)
                    {
                        channel.Parameters.Description = ReplaceGsbLocWithAxisDesc(channel.Parameters.Description);
                    }
                    channel.Parameters.ProbeScale = newEnabledProbeList[probeIndex].Scale;
                    channel.Parameters.ProbeOffset = newEnabledProbeList[probeIndex].Offset;
                    channel.Parameters.ProbeWrap = newEnabledProbeList[probeIndex].Wrap;

                    try
                    {
                        channel.Parameters.YAxisUnitsType = ProbeUnits.GetUnit(newEnabledProbeList[probeIndex].TestPoint);
                    }
                    catch (Exception e)
                    {
                        string return_msg = e.Message + "\n Program will be close";

                        Notification notify = new Notification(this.Text, return_msg, 0, Notification.BitmapType.Error, Location, Size, "Ok", "");
                        notify.ShowDialog();
                        notify.Dispose();

                        throw;
                    }


                }
                else
                {
                    // GetChannelDescription callback won't be reflected in the UI in the next update
                    channel.Parameters.UpdateChannelBufferCallback = null;
                }
            }
        }

        #region Scope Control Delegates

        // called when the more info button is clicked and the channel control panel is expanded
        private void scopeControl1_ClickedOnMoreInfoButton(int channelIndex)
        {
            // -1 means no channel is selected, so there is nothing to show.
            if (channelIndex == -1)
                return;

            float sampleRate = BaseForm.GetSampleRate(BaseForm.currGsbLocIndex);
            // The dialog gets the GetSampleRate value for the current location; after OK, channels
            // are rebound only if the dialog reports an edit.
            ChannelPropertiesDlg propertiesDlg = new ChannelPropertiesDlg(sampleRate);

            // pass values to the dialog
            Channel c = scopeControl1.GetChannelFromList(channelIndex);
            propertiesDlg.Channel = c;

            DialogResult rc = propertiesDlg.ShowDialog();
            if (rc == DialogResult.OK)
            {
                if (propertiesDlg.ChannelWasEdited == true)
                    SetupChannels();
            }
        }

        // called when the scope control reports changed channel settings
        private void scopeControl1_ChannelSettingsChanged(int channelIndex)
        {
            // Any settings change rebinds every probe channel, not only the one at channelIndex.
            SetupChannels();
        }
        #endregion

        #region TEST FUNCTIONS
        /// <summary>
        /// Scope callback for the time of the last received data, in TickCount milliseconds.
        /// </summary>
        public int TimeProbeDataWasRecieved()
        {
            return this._lastDataReceivedAt;
        }
        #endregion

        #region ScanPack Wrapping support
        /* This function determines what channels are
         * enabled on the device.
         * It can be called at any time to update the list of enabled probes
         */
        public bool QueryEnabledProbes(ref List<BELVOLIO.ProbeDescription> listOfProbes)
        {
            // Asks the engine for every probe in the image into a 64-entry array, converts each to
            // a ProbeDescription and keeps only enabled ones. On a non-success code it returns
            // false and leaves listOfProbes untouched, possibly null; otherwise the list is
            // allocated or cleared first. The address is kept only for NULL_TEST_POINT probes and
            // set to 0 otherwise, which is the value SetupChannels compares. Exceptions set
            // LastError and return false.
            bool rc = true;

            BELVOLIO.Probe_exhaustive_setting_t[] allocatedPcArr = new BELVOLIO.Probe_exhaustive_setting_t[64];

            try
            {
                // call ScanPack wrapper to get list of enabled probes
                // (up to 8 probes)
                // requires an array 64 elements wide

                int nProbesReturned = 0;

                BELVOLIO.TM2ENGINE_RC tm2ec = BELVOLIO.EI.ProbeMonitor_GetTotalProbesFromImage(allocatedPcArr, 64, ref nProbesReturned);
                if (tm2ec != BELVOLIO.TM2ENGINE_RC.SUCCESS)
                {
                    return false;
                }

                if (listOfProbes == null)
                    listOfProbes = new List<BELVOLIO.ProbeDescription>();
                else
                    listOfProbes.Clear();

                // convert each returned Probe to our ProbeDescription upon reception
                for (int i = 0; i < nProbesReturned; i++)
                {
                    BELVOLIO.ProbeDescription pd = new BELVOLIO.ProbeDescription();
                    pd.TestPoint = (BELVOLIO.TEST_POINT)allocatedPcArr[i].test_point_code;
                    pd.Chan = allocatedPcArr[i].chan;
                    pd.AxisIndex = allocatedPcArr[i].axisIndex;
                    pd.Gsb_location = allocatedPcArr[i].gsb_location;
                    pd.ProbeIndex = allocatedPcArr[i].probeIndex;
                    pd.Scale = allocatedPcArr[i].scale;
                    pd.Offset = allocatedPcArr[i].offset;
                    // Engine flags are integers; any nonzero value counts as true.
                    pd.Wrap = allocatedPcArr[i].wrap == 0 ? false : true;
                    pd.Enabled = allocatedPcArr[i].enable == 0 ? false : true;

                    if (pd.TestPoint == BELVOLIO.TEST_POINT.NULL_TEST_POINT)
                    {
                        pd.ProbeAddress = allocatedPcArr[i].address;
                    }
                    else
                        pd.ProbeAddress = 0;

                    if (pd.Enabled == true)
                        listOfProbes.Add(pd);
                }
            }
            catch (Exception e)
            {
                LastError = e.ToString();
                rc = false;
                string t = e.ToString() ;
            }

            return rc;
        }

        /* This function transfers probe data from the engine out to the callable testpoints
         * NOTE: The data comes back with Y axis units according to the test point.  (A/D, D/A, etc.)  No scaling necessary, data intrinsically calibrated
         */
        private int TakeSnapshotOfProbes()
        {
            // For each probe in the internal list, ask ScanPackWrapper to get that buffer
            int nProbesInBuffer = 0;
            // Copies each engine probe buffer into _ListOfProbeBuffers as (time, amplitude,
            // status) points under the list lock. Time is sample index times the GetSampleRate
            // value, so with 0.001 the fifth sample (index 4) sits at 0.004. Status is 1 when the
            // sample's status word shares any bit with the scope's ProbeStatusMask. Returns the
            // point count of the last probe read, or 0 when there are no probes.
            int nPoints = 0;

            float sampleRate = BaseForm.GetSampleRate(BaseForm.currGsbLocIndex);

            // The loop indexes _ListOfProbeBuffers directly, which holds eight lists, so the
            // engine's probe count must not exceed eight.
            rc = BELVOLIO.EI.ProbeMonitor_GetNumberOfProbesInBuffer(ref nProbesInBuffer);

            for (int i = 0; i < nProbesInBuffer; i++)
            {
                // Each call reuses tempBuffer and tempIntBuffer and is capped at tempBufferSize
                // points.
                rc = BELVOLIO.EI.ProbeMonitor_GetSyncedProbeDataFromBuffer(i, tempBuffer, tempIntBuffer, tempBufferSize, ref nPoints);

						lock (this._ListOfProbeBuffers)
						{
							// Cleared and refilled inside the lock, so
							// GetPointsFromProbeBufferSYNC, which takes the same lock, sees either
							// the old points or the complete new set.
							this._ListOfProbeBuffers[i].Clear();
							int nSamples = 0;
							int nLimit = nPoints > MAX_SAMPLES_BUFFERED ? MAX_SAMPLES_BUFFERED : nPoints;
                            for (nSamples = 0; nSamples < nLimit; nSamples++)
							{
								double time = (double)nSamples * sampleRate ; // secs or ms
                                double amp = (double)tempBuffer[nSamples];
								int status = (tempIntBuffer[nSamples] & scopeControl1.ProbeStatusMask) > 0 ? 1 : 0;

                                double status2 = (double)status;

                                this._ListOfProbeBuffers[i].Add(time, amp, status2);
							}
							this.nPointsBufferedForDisplay = nLimit;
						}

            }

            // testing only: dump the probe buffers to a text file
            if (saveDataType > 0 && nProbesInBuffer > 0)
            {
                // The name is S, the saveDataType value and a local timestamp to tenths of a
                // second, placed in saveDataFolder; saveDataType 2 gives a name starting with S2-.
                string file_name = Path.Combine(saveDataFolder, "S" + this.saveDataType.ToString() + DateTime.Now.ToString("-yyyy-MM-dd_HH-mm-ss.f") + ".txt");

                using (StreamWriter w = new StreamWriter(file_name))
                {
                    w.Write("time");

                    for (int probeIndex = 0; probeIndex < nProbesInBuffer; probeIndex++)
                    {
                        w.Write("\t");
                        w.Write("probe_" + probeIndex.ToString());
                    }
                    w.Write("\r\n");
                    // Rows follow probe 0's point count; the time column comes from probe 0 and
                    // each probe adds one amplitude column, so a row reads time, tab, probe 0
                    // value, tab, probe 1 value and so on, under a matching header.
                    for (int dataIndex = 0; dataIndex < this._ListOfProbeBuffers[0].Count; dataIndex++)
                    {
                        for (int probeIndex = 0; probeIndex < nProbesInBuffer; probeIndex++)
                        {
                            if (probeIndex == 0 )
                                w.Write(this._ListOfProbeBuffers[probeIndex][dataIndex].X);
                            w.Write("\t");
                            w.Write(this._ListOfProbeBuffers[probeIndex][dataIndex].Y);
                        }
                        w.Write("\r\n");
                    }
                }

            }

            return nPoints;
        }

        #endregion

        #region Control Events - Linear Average prep to send to ScanPack
        /// <summary>
        /// Full channel refresh, skipped while the scope's data is frozen. Order matters: probe
        /// choices go to the scope first because setting them allocates its channels, then the math
        /// choices, then SetupChannels binds the allocated channels to probe buffers.
        /// </summary>
        public void SetChannelChoices()
        {

            if( scopeControl1._freezeData == true )
                return ;

            // get the channel choices for the test points
            CreateListOfChannelChoicesFromEnabledProbes(ref listOfEnabledProbeTestPoints);
            scopeControl1.SetChannelChoices(listOfEnabledProbeTestPoints); // the scope control allocates the channels when its set

            // insure we get the maths channels
            CreateListOfMathChannelChoices(ref listOfMathChannelChoices);
            scopeControl1.SetMathChannelChoices(listOfMathChannelChoices);

            SetupChannels(); // associate the probe buffers with the channels - then attach the channels to the scope
        }

        /// <summary>
        /// Clears the engine's average buffers and re-reads the counters, so the cached values show
        /// the reset at once instead of waiting for a notification.
        /// </summary>
        public void ResetLinearAverage()
        {
            BELVOLIO.EI.ProbeMonitor_ResetLinearAvgBuffers();
            BELVOLIO.EI.ProbeMonitor_GetLinearAvgParameters(ref this._linearAvg_nSamplesInBuffer, ref this._linearAvg_AveragesPerformed, ref this._linearAvg_MaxCount);

        }


        /// <summary>
        /// Reset button handler; the UI refresh afterwards shows the reset counters.
        /// </summary>
        private void scopeControl1_ResetLinearAverageButtonClick(object sender, EventArgs e)
        {
            ResetLinearAverage();
            scopeControl1.UpdateUIToReflectChannels();
        }

        /// <summary>
        /// Forwards the new maximum to the engine; the cached maximum changes only when a later
        /// notification or a reset re-reads the counters.
        /// </summary>
        private void scopeControl1_LinearAverageMaxCountChanged(object sender, EventArgs e)
        {
            int maxCount = scopeControl1.LinearAverageMaxCount;
            BELVOLIO.EI.ProbeMonitor_SetLinearAvgMaxCount(maxCount);
        }
        #endregion


        /// <summary>
        /// Restores saved geometry once the form loads, after the constructors have set their own
        /// size and location.
        /// </summary>
        private void VScope_Load(object sender, EventArgs e)
        {
            LoadPosAndSize();
        }

        /// <summary>
        /// Detaches from the scan-pack and static tune events; removal works with new delegate
        /// instances because delegates compare equal when target and method match. Then the
        /// oscilloscope window saves its geometry, other titles containing "Plot" raise
        /// NotifyRestoreCmdChan, titles containing " Plot" also raise NotifySwitchToSafeTune, and
        /// NotifyExit is raised for any title when it has subscribers.
        /// </summary>
        private void VScope_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (scanPackThread != null)
            {
                scanPackThread.ProbeOrProbeDataChanged -= new ScanPackWorkerThread.ProbeEventHandler(scanPackThread_ProbeOrProbeDataChanged);
                scanPackThread.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(scanPackThread_RunWorkerCompleted);
            }
            BELVOLIO.Tune.NewDeviceAdded -= new BELVOLIO.Tune.DeviceEventHandler(Tune_NewDeviceAdded);
            BELVOLIO.Tune.DeviceWasChanged -= new BELVOLIO.Tune.DeviceEventHandler(Tune_DeviceWasChanged);

            if (this.Text.Contains("Virtual Oscilloscope"))
                SavePosAndSize();
            else if (this.Text.Contains("Plot") && NotifyRestoreCmdChan != null)
            {
                NotifyRestoreCmdChan();
            }

            if (NotifySwitchToSafeTune != null && this.Text.Contains(" Plot"))
                NotifySwitchToSafeTune();
            if (NotifyExit != null)
                NotifyExit();
        }

        /// <summary>
        /// Only the "Virtual Oscilloscope" window restores size, position and left-panel widths
        /// from settings, moved back on screen when AdjustScreenPosition reports an adjusted point;
        /// other windows use a 201-pixel left panel. The left panel and splitter are then hidden
        /// for any other window, or when the panel is narrower than pnlShow plus 10: with pnlShow
        /// 24 wide, a 30-pixel panel is hidden and narrowed to 24.
        /// </summary>
        private void LoadPosAndSize()
        {
            if (this.Text.Contains("Virtual Oscilloscope"))
            {
                Height = Properties.Settings.Default.VScope_Height;
                Width = Properties.Settings.Default.VScope_Width;
                this.Left = Properties.Settings.Default.VScope_Left;
                this.Top = Properties.Settings.Default.VScope_Top;

                Point pt = new Point();
                if (TM2Common.Utilities.AdjustScreenPosition(this.Left, this.Top, this.Width, this.Height, ref pt))
                {
                    this.Left = pt.X;
                    this.Top = pt.Y;
                }

                scopeControl1.pnlLeft.Width = Properties.Settings.Default.VScope_LeftPanelWidth;
                scopeControl1.pnlLeftWidthBeforeHiding = Properties.Settings.Default.VScope_LeftPanelWidthBeforeHiding;
            }
            else
            {
                // set "no info" show mode
                scopeControl1.pnlLeft.Width = 201;
                scopeControl1.pnlLeftWidthBeforeHiding = 201;
            }

            if (scopeControl1.pnlLeft.Width < (scopeControl1.pnlShow.Width + MAX_CURVES) ||
                this.Text.Contains("Virtual Oscilloscope") == false)
            {
                scopeControl1.pnlLeft.Visible = false;
                scopeControl1.splitterBar.Visible = false;
                scopeControl1.pnlShow.Visible = true;
                scopeControl1.pnlLeft.Width = scopeControl1.pnlShow.Width;  // remove the space on the left issue
            }
        }

        /// <summary>
        /// Writes geometry, panel widths, capture method and page setup back to user settings and
        /// saves them; called only for the oscilloscope window. Quotes are stripped from
        /// captureMethod before storing.
        /// </summary>
        private void SavePosAndSize()
        {
            Properties.Settings.Default.VScope_Height = this.Height;
            Properties.Settings.Default.VScope_Width = this.Width;
            Properties.Settings.Default.VScope_Left = this.Left;
            Properties.Settings.Default.VScope_Top = this.Top;
            Properties.Settings.Default.VScope_LeftPanelWidth = scopeControl1.pnlLeft.Width;
            Properties.Settings.Default.VScope_LeftPanelWidthBeforeHiding = scopeControl1.pnlLeftWidthBeforeHiding;
            Properties.Settings.Default.VScope_CaptureMethod = captureMethod.Replace("\"", "");

            Properties.Settings.Default.VScope_PrintPageLandscape = pageSetupDlg.PageSettings.Landscape;
            Properties.Settings.Default.VScope_PrintPageLeftMargin = pageSetupDlg.PageSettings.Margins.Left;
            Properties.Settings.Default.VScope_PrintPageTopMargin = pageSetupDlg.PageSettings.Margins.Top;
            Properties.Settings.Default.VScope_PrintPageRightMargin = pageSetupDlg.PageSettings.Margins.Right;
            Properties.Settings.Default.VScope_PrintPageBottomMargin = pageSetupDlg.PageSettings.Margins.Bottom;

            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Adds the 23 activity frames in order; the count has to equal N_IMAGES because the data
        /// handler wraps its index at that constant.
        /// </summary>
        private void FillImageList()
        {
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData1);
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData2);
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData3);
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData4);
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData5);
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData6);
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData7);
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData8);
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData9);
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData10);
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData11);
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData12);
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData13);
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData14);
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData15);
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData16);
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData17);
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData18);
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData19);
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData20);
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData21);
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData22);
            listOfIncomingDataImages.Add(TM2Base.Properties.Resources.IncomingData23);
        }

        /// <summary>
        /// Replaces the location part of a probe description with the quoted axis name. It takes
        /// the text before the first comma, reads its third space-separated word as the GSB
        /// location, maps it through GetGsbLocIndex and _listOfReassignedIndex, and replaces that
        /// leading text. Example: "A B 12, rest" becomes the quoted axis name followed by ", rest".
        /// Any parse or lookup failure returns the input unchanged.
        /// </summary>
        private string ReplaceGsbLocWithAxisDesc(string strIn)
        {
            string retval = strIn;
            try
            {
                string[] temp = strIn.Split(new char[] { ',' });
                string[] temp1 = temp[0].Split(new char[] { ' ' });
                uint gsbLoc = System.Convert.ToUInt32(temp1[2]);

                int idx = BaseForm.GetGsbLocIndex(gsbLoc);
                idx = BaseForm._listOfReassignedIndex[idx];

                string axisDescr = "\"" + BaseForm.Tunemaster.Axis[idx].name + "\"";
                // String.Replace acts on every occurrence of the leading text, not only the first.
                retval = strIn.Replace(temp[0], axisDescr);
            }
            catch
            {
                ;
            }

            return retval;
        }

        /// <summary>
        /// Creates the capture, save, page setup, preview and print items and appends them, with
        /// separators, to the scope's File drop-down. Each capture item starts checked when
        /// captureMethod contains its text without '&amp;'. Every item shows its text in the status
        /// bar on hover and resets it to Ready on leave.
        /// </summary>
        private void AddMenuItems()
        {
            ToolStripSeparator tss1 = new ToolStripSeparator();
            ToolStripSeparator tss2 = new ToolStripSeparator();
            ToolStripSeparator tss3 = new ToolStripSeparator();

            tss1.Name = "tssCaptureWindow";
            tss1.Size = new System.Drawing.Size(300, 6);
            tsmiCaptureWindow.Name = "tsmiCaptureWindow";
            tsmiCaptureWindow.Size = new System.Drawing.Size(303, 22);
            tsmiCaptureWindow.Text = "Capture &Window";
            tsmiCaptureWindow.Checked = this.captureMethod.Contains(tsmiCaptureWindow.Text.Replace("&", ""));
            tsmiCaptureWindow.Click += new System.EventHandler(this.tsmiCapture_Click);
            tsmiCaptureWindow.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            tsmiCaptureWindow.MouseLeave += new System.EventHandler(this.SetReady); 

            tsmiCapturePlot.Name = "tsmiCapturePlot";
            tsmiCapturePlot.Size = new System.Drawing.Size(303, 22);
            tsmiCapturePlot.Text = "Capture Plo&t";
            tsmiCapturePlot.Checked = this.captureMethod.Contains(tsmiCapturePlot.Text.Replace("&", ""));
            tsmiCapturePlot.Click += new System.EventHandler(this.tsmiCapture_Click);
            tsmiCapturePlot.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            tsmiCapturePlot.MouseLeave += new System.EventHandler(this.SetReady); 

            tss2.Name = "tssSaveAs";
            tss2.Size = new System.Drawing.Size(300, 6);
            tsmiSaveAs.Image = global::TM2Base.Properties.Resources.SaveAs;
            tsmiSaveAs.Name = "tsmiSaveAs";
            tsmiSaveAs.Size = new System.Drawing.Size(303, 22);
            tsmiSaveAs.Text = "&Save Image As...";
            tsmiSaveAs.Click += new System.EventHandler(this.tsmiSaveAs_Click);
            tsmiSaveAs.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            tsmiSaveAs.MouseLeave += new System.EventHandler(this.SetReady); 

            tss3.Name = "tssPageSetup";
            tss3.Size = new System.Drawing.Size(300, 6);
            tsmiPageSetup.Image = global::TM2Base.Properties.Resources.PrintSetupHS;
            tsmiPageSetup.Name = "tsmiPageSetup";
            tsmiPageSetup.Size = new System.Drawing.Size(303, 22);
            tsmiPageSetup.Text = "Page Set&up...";
            tsmiPageSetup.Click += new System.EventHandler(this.tsmiPageSetup_Click);
            tsmiPageSetup.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            tsmiPageSetup.MouseLeave += new System.EventHandler(this.SetReady); 

            tsmiPreview.Image = global::TM2Base.Properties.Resources.PrintPreviewHS;
            tsmiPreview.Name = "tsmiPreview";
            tsmiPreview.Size = new System.Drawing.Size(303, 22);
            tsmiPreview.Text = "Print Pre&view...";
            tsmiPreview.Click += new System.EventHandler(this.tsmiPreview_Click);
            tsmiPreview.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            tsmiPreview.MouseLeave += new System.EventHandler(this.SetReady); 

            tsmiPrint.Image = global::TM2Base.Properties.Resources.PrintHS;
            tsmiPrint.Name = "tsmiPrint";
            tsmiPrint.Size = new System.Drawing.Size(303, 22);
            tsmiPrint.Text = "&Print...";
            tsmiPrint.Click += new System.EventHandler(this.tsmiPrint_Click);
            tsmiPrint.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            tsmiPrint.MouseLeave += new System.EventHandler(this.SetReady); 

            this.scopeControl1.tsddbFile.DropDownItems.Add(tss1);
            this.scopeControl1.tsddbFile.DropDownItems.Add(this.tsmiCaptureWindow);
            this.scopeControl1.tsddbFile.DropDownItems.Add(this.tsmiCapturePlot);
            this.scopeControl1.tsddbFile.DropDownItems.Add(tss2);
            this.scopeControl1.tsddbFile.DropDownItems.Add(this.tsmiSaveAs);
            this.scopeControl1.tsddbFile.DropDownItems.Add(tss3);
            this.scopeControl1.tsddbFile.DropDownItems.Add(this.tsmiPageSetup);
            this.scopeControl1.tsddbFile.DropDownItems.Add(this.tsmiPreview);
            this.scopeControl1.tsddbFile.DropDownItems.Add(this.tsmiPrint);
        }

        /// <summary>
        /// Builds the Export Curves button, created disabled, and inserts it plus a separator at
        /// toolbar position 5. The separator is inserted second at the same index, so it ends up in
        /// front of the button.
        /// </summary>
        private void AddExportButton()
        {
            ToolStripSeparator tss = new ToolStripSeparator();

            tsBtnExport.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsBtnExport.Image = TM2Base.Properties.Resources.ExportExcel;
            tsBtnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnExport.Name = "tsBtnExport";
            tsBtnExport.AutoSize = false;
            tsBtnExport.Size = new System.Drawing.Size(27, 22);
            tsBtnExport.Text = "Export Curves...";
            tsBtnExport.Enabled = false;
            tsBtnExport.MouseHover += new System.EventHandler(this.tsBtnExport_MouseHover);
            tsBtnExport.MouseLeave += new System.EventHandler(this.SetReady); 
            tsBtnExport.Click += new EventHandler(tsBtnExport_Click);

            tss.Name = "tss4";
            tss.Size = new System.Drawing.Size(6, 25);

            this.scopeControl1.tsScopeCtrlTop.Items.Insert(5, this.tsBtnExport);
            this.scopeControl1.tsScopeCtrlTop.Items.Insert(5, tss);
        }

        private Bitmap AddTextToImage(Bitmap bmp, string filename)
        {
            // copy a source image to the new bitmap
            Bitmap outImage = new System.Drawing.Bitmap(bmp);

            // draw to the new bitmap
            using (Graphics graphCanvas = Graphics.FromImage(outImage))
            {
                Font fontLabel = new Font("Arial", 13);
                Brush brushLabel = new SolidBrush(Color.Black);
                PointF pointLabel = new PointF(10, outImage.Size.Height - this.buttomHeight + MAX_CURVES);

                if (BaseForm.Tunemaster.file_name != null)
                    graphCanvas.DrawString("TM file: " + BaseForm.Tunemaster.file_name, fontLabel, brushLabel, pointLabel);

                string timeStamp = ut.GetTimeStamp();
                string s = " " + timeStamp[timeStamp.Length-1] + "m";
                timeStamp = timeStamp.Remove(timeStamp.LastIndexOf('.')) + s;
                pointLabel.Y += 25;
                graphCanvas.DrawString("This file: " + filename + ", file date: " + timeStamp, fontLabel, brushLabel, pointLabel);
            }
            return outImage;
        }

        /// <summary>
        /// Toggles the clicked capture item and sets the other to the opposite, so exactly one
        /// stays checked, and captureMethod takes the checked item's text without '&amp;'. Example:
        /// clicking a checked Capture Window unchecks it, checks Capture Plot and sets
        /// captureMethod to "Capture Plot". The save and print texts are then rebuilt as in
        /// CreateVScope2.
        /// </summary>
        private void tsmiCapture_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = sender as ToolStripMenuItem;

            tsmi.Checked = !tsmi.Checked;
            if (tsmi.Text.Contains(tsmiCaptureWindow.Text) == true)
            {
                tsmiCapturePlot.Checked = !tsmi.Checked;
                captureMethod = tsmi.Checked == true ? tsmi.Text.Replace("&", "") : tsmiCapturePlot.Text.Replace("&", "");
            }
            else
            {
                tsmiCaptureWindow.Checked = !tsmi.Checked;
                captureMethod = tsmiCaptureWindow.Checked == true ? tsmiCaptureWindow.Text.Replace("&", "") : tsmi.Text.Replace("&", "");
            }
            string s = "\"" + captureMethod.Replace("Capture", "Captured") + "\"";
            s = s.Replace("&", "");
            tsmiSaveAs.Text = "&Save " + s + " to File...";
            tsmiPrint.Text = "&Print " + s;

        }

        /// <summary>
        /// Shows a print preview of either the whole window or the plot panel. Invalidating the
        /// File menu and calling DoEvents first runs pending paint messages before the preview is
        /// set up. The plot region starts 3 pixels right of the panel and 22 down, 29 with a
        /// nonzero theme, and is 2 pixels larger each way.
        /// </summary>
        private void tsmiPreview_Click(object sender, EventArgs e)
        {
            scopeControl1.tsddbFile.Invalidate();
            Application.DoEvents();

            TM2Common.Utilities u = new TM2Common.Utilities();
            string timeStamp = u.GetTimeStamp();
            string s = " " + timeStamp[timeStamp.Length - 1] + "m";
            timeStamp = timeStamp.Remove(timeStamp.LastIndexOf('.')) + s;

            System.Drawing.Point pt;
            System.Drawing.Size sz;

            if (captureMethod.Contains(tsmiCaptureWindow.Text.Replace("&", "")))
            {
                pt = new Point(this.Left, this.Top);
                sz = new Size(this.Width, this.Height);
            }
            else
            {
                int offset = 22;
                offset += BaseForm.GetTheme() == 0 ? 0 : 7;

                pt = new Point(this.Left + scopeControl1.pnlRight.Left + 3, this.Top + scopeControl1.pnlRight.Top + offset);
                sz = new Size(scopeControl1.pnlRight.Width + 2, scopeControl1.pnlRight.Height + 2);
            }

            // The dialog gets the region, the TM file name and the formatted timestamp; its page
            // settings are copied back whatever result it returns.
            using (TM2CustomControls.PrintPreviewEx previewDlg = new TM2CustomControls.PrintPreviewEx(pt, sz, BaseForm.Tunemaster.file_name, timeStamp))
            {
                previewDlg.GetPageSettings(pageSetupDlg.PageSettings);
                DialogResult rc = previewDlg.ShowDialog();
                pageSetupDlg.PageSettings = previewDlg.SetPageSettings();
            }
        }

        /// <summary>
        /// Asks for a bitmap file name starting from the last folder and name, captures the current
        /// region with its text band and saves it there; the folder and the name without extension
        /// are then remembered. The chosen name must contain a '.'.
        /// </summary>
        private void tsmiSaveAs_Click(object sender, EventArgs e)
        {
            string dir = Properties.Settings.Default.VScope_SaveAsDir;
            string file = Properties.Settings.Default.VScope_FilenameOfLastSaveAs;

            bool rc = ut.SaveFileAs(tsmiSaveAs.Text, "Bitmap", "BMP", dir, ref file);
            if (rc == true)
            {
                Bitmap bmp = GetImageWithText(file);
                bmp.Save(file);

                Properties.Settings.Default.VScope_SaveAsDir = Path.GetDirectoryName(file);
                Properties.Settings.Default.VScope_FilenameOfLastSaveAs = file.Remove(file.LastIndexOf('.'));
            }
        }
        /// <summary>
        /// Captures the chosen screen region into a bitmap 60 pixels taller than the region and
        /// adds the text band. It first runs pending messages and waits up to ten 50 ms sleeps for
        /// the form to regain focus, then copies whatever is on screen, so any window covering the
        /// region is captured too.
        /// </summary>
        private Bitmap GetImageWithText(string fn)
        {
            // wait until the form has focus again (after it was moved, or after printing etc.);
            // give up after a short while if focus is never set.
            Application.DoEvents();
            int x = 10;
            while (!this.Focused && x-- > 0)
                System.Threading.Thread.Sleep(50);
            Point pt;
            Size sz;

            if (captureMethod.Contains(tsmiCaptureWindow.Text.Replace("&", "")))
            {
                pt = new Point(this.Left, this.Top);
                sz = new Size(this.Width, this.Height);

                // on Windows 8 and up these numbers are off-by-a-little-bit
                // we need to clip the edges from the image
                OperatingSystem WinVersion = System.Environment.OSVersion;
                // Version 6.2 and later take the client area's left edge and width, and a height
                // reduced by half the width difference: a 690-wide window with a 674-wide client
                // loses 8 pixels of height.
                if (WinVersion != null && WinVersion.Platform == PlatformID.Win32NT &&
                    ((WinVersion.Version.Major == 6 && WinVersion.Version.Minor >= 2) || WinVersion.Version.Major > 6))
                {
                    Rectangle screen = this.RectangleToScreen(this.ClientRectangle);

                    pt = new Point(screen.Left, this.Top);
                    sz = new Size(screen.Size.Width, this.Height - ((this.Width - screen.Width) / 2));
                }

            }
            else
            {
                // Same plot-panel offsets as in tsmiPreview_Click; the two have to change
                // together.
                int offset = 22;
                offset += (BaseForm.GetTheme() == 0) ? 0 : 7;
                pt = new Point(this.Left + scopeControl1.pnlRight.Left + 3, this.Top + scopeControl1.pnlRight.Top + offset);
                sz = new Size(scopeControl1.pnlRight.Width + 2, scopeControl1.pnlRight.Height + 2);
            }

            Bitmap bmp = new System.Drawing.Bitmap(sz.Width, sz.Height + buttomHeight);

            Graphics g = Graphics.FromImage(bmp);
            // CopyFromScreen fills only the top sz area; the extra band stays blank until
            // AddTextToImage draws into its copy.
            g.CopyFromScreen(pt.X, pt.Y, 0, 0, sz);

            bmp = AddTextToImage(bmp, fn);

            return bmp;
        }

        /// <summary>
        /// Captures into theSavedBitmap before printing, since PrintDocPrintPage reads that field;
        /// the last saved file name is used as the label. Printing errors are swallowed.
        /// </summary>
        private void tsmiPrint_Click(object sender, EventArgs e)
        {
            theSavedBitmap = GetImageWithText(Properties.Settings.Default.VScope_FilenameOfLastSaveAs);
            try
            {
                printDoc.Print();
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Scales the saved image to fit the margin bounds with its aspect ratio kept and draws it
        /// at the margins' top-left corner; the side whose ratio to the margins is larger sets the
        /// scale. Example: a 700×600 image in 650×900 margins is wider (1.08 against 0.67), so it
        /// is drawn 650×557 with integer arithmetic.
        /// </summary>
        private void PrintDocPrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Image img = theSavedBitmap;
            int x, y, w, h;
            // Center image on page
            x = e.MarginBounds.X;
            y = e.MarginBounds.Y;
            w = img.Width;
            h = img.Height;

            if ((float)w / e.MarginBounds.Width > (float)h / e.MarginBounds.Height)
            {           // image is wider
                w = e.MarginBounds.Width;
                h = img.Height * e.MarginBounds.Width / img.Width;
            }
            else
            {                                                                       // image is taller
                h = e.MarginBounds.Height;
                w = img.Width * e.MarginBounds.Height / img.Height;
            }
            System.Drawing.Rectangle rect = new Rectangle(x, y, w, h);
            // The whole image into rect; Mono's printer graphics scale this overload to the page's
            // units, but not the one with a source rectangle in pixels.
            e.Graphics.DrawImage(img, rect);
        }
   
        private void tsmiPageSetup_Click(object sender, EventArgs e)
        {
            // Runs pending messages before the modal dialog opens; settings chosen there stay in
            // pageSetupDlg, which shares printDoc.
            Application.DoEvents();
            pageSetupDlg.ShowDialog();
        }

        private void tsBtnExport_MouseHover(object sender, EventArgs e)
        {
            ToolStripButton tsBtn = sender as ToolStripButton;
            tsslVScope.Text = tsBtn.Text;
        }

        /// <summary>
        /// Manual export; passing false means a plot export asks whether to close the window.
        /// </summary>
        private void tsBtnExport_Click(object sender, EventArgs e)
        {
            tsBtnExportClick(sender, false);
        }

        /// <summary>
        /// Exports the checked channels as tab-separated text. Plot and fit windows pick the
        /// extension from the title and, for SC500, SUPPORT and PRODUCTION, build the folder and
        /// file name themselves; production, SC500 and batch support runs skip the save dialog,
        /// others show it. After writing, plot exports raise NotifyPlotExported at once when
        /// automatic or offer to close the window when manual; other windows report the export
        /// directly.
        /// </summary>
        public void tsBtnExportClick(object sender, bool isAutoExport)
        {
            string dir = Properties.Settings.Default.VScope_ExportDir;
            string file = Properties.Settings.Default.VScope_FilenameOfLastExport;


            // For the toolbar button, sender.ToString() returns its text, so Export Curves...
            // becomes Export Curves to File...
            string title = sender.ToString().Replace("...", "") + " to File..."; ;
            string prog = "Excel";
            string ext = "xls";
           
            TM2Common.Utilities ut = new TM2Common.Utilities();

            // Titles ending in " Plot", containing "Customized Plot" or starting with "Fit " count
            // as plots; the first matching keyword picks the extension, so a "Bode Plot" window
            // exports as .bode.
            if (this.Text.EndsWith(" Plot") || this.Text.Contains("Customized Plot") || this.Text.StartsWith("Fit "))
            {
                prog = this.Text;
                if (prog.Contains("Bode Plot"))
                    ext = "bode";
                else if (prog.Contains("Friction Plot"))
                    ext = "friction";
                else if (prog.Contains("Square Wave Plot"))
                    ext = "SquareWave";
                else if (prog.Contains("Step Response Plot"))
                    ext = "StepResponse";
                else if (prog.Contains("Customized Plot"))
                    ext = "customized";
                else if (prog.StartsWith("Fit "))
                    ext = "fit";

                string CustomizedPlotName = string.Empty;

                // Development and support files go to the production plots folder with
                // "Production" replaced, and names start with Dev or Sup instead of a serial
                // number. Example: SC500 at GSB location 3 exporting a Bode Plot writes
                // Dev-3.bode.
                if (BaseForm.ProgramName == BaseForm.ProgramType.SC500 || BaseForm.ProgramName == BaseForm.ProgramType.SUPPORT)
                {
                    string progName = "Dev";
                    if (BaseForm.ProgramName == BaseForm.ProgramType.SC500)
                        dir = BaseForm.Production_PlotsDir.Replace("Production", "Development");
                    else
                    {
                        dir = BaseForm.Production_PlotsDir.Replace("Production", "Support");
                        progName = "Sup";
                    }
                    Directory.CreateDirectory(dir);
                    // A title starting with "Customized Plot" asks for a name and abandons the
                    // export on cancel; otherwise the name is the title text before " Customized
                    // Plot".
                    if (prog.Contains("Customized Plot"))
                    {
                        //ask users to enter plot name
                        if (prog.StartsWith("Customized Plot"))
                        {
                            using (EnterTestPlotName dlg = new EnterTestPlotName())
                            {
                                DialogResult dlgRc = dlg.ShowDialog();
                                if (dlgRc == DialogResult.OK)
                                {
                                    CustomizedPlotName = dlg.GetInputText();
                                }
                                else
                                {
                                    return; // it has exited
                                }
                            }
                        }
                        else
                        {
                            CustomizedPlotName = prog.Remove(prog.IndexOf(" Customized Plot"));
                        }
                        file = string.Format("{0}-{1}-{2}.{3}", progName, BaseForm.currGsbLoc, CustomizedPlotName, ext);
                    }
                    else if(prog.StartsWith("Fit "))
                    {
                        // Fit windows use the whole title as the middle part, so a window titled
                        // Fit 1 at location 3 writes Dev-3-Fit 1.fit.
                        file = string.Format("{0}-{1}-{2}.{3}", progName, BaseForm.currGsbLoc, prog, ext);
                    }                 

                    else
                    {
                        file = string.Format("{0}-{1}.{2}", progName, BaseForm.currGsbLoc, ext);
                    }
                }
                else if (BaseForm.ProgramName == BaseForm.ProgramType.PRODUCTION)
                {
                    dir = BaseForm.Production_PlotsDir;
                    Directory.CreateDirectory(dir);

                    // Same naming rules as above, with BaseForm.SerialNum in place of Dev or Sup.
                    if (prog.Contains("Customized Plot"))
                    {
                        if (prog.StartsWith("Customized Plot"))
                        {
                            using (EnterTestPlotName dlg = new EnterTestPlotName())
                            {
                                DialogResult dlgRc = dlg.ShowDialog();
                                if (dlgRc == DialogResult.OK)
                                {
                                    CustomizedPlotName = dlg.GetInputText();
                                }
                                else
                                {
                                    return; // it has exited
                                }
                            }
                        }
                        else
                        {
                            CustomizedPlotName = prog.Remove(prog.IndexOf(" Customized Plot"));
                        }
                        file = string.Format("{0}-{1}-{2}.{3}", BaseForm.SerialNum, BaseForm.currGsbLoc, CustomizedPlotName, ext);
                    }
                    else if (prog.StartsWith("Fit "))
                    {
                        file = string.Format("{0}-{1}-{2}.{3}", BaseForm.SerialNum, BaseForm.currGsbLoc, prog, ext);
                    }
                    else
                    {
                        file = string.Format("{0}-{1}.{2}", BaseForm.SerialNum, BaseForm.currGsbLoc, ext);
                    }

                }
                // Joins folder and name; for program types not handled above this combines the
                // remembered export folder and last file name.
                file = Path.Combine(dir, file);
            }

            bool rc = false;
            // Plot exports for PRODUCTION, SC500 and batch SUPPORT runs write straight to the
            // built path; everything else goes through the save dialog, whose result decides
            // whether anything is written.
            if (prog.StartsWith("Bode") || prog.StartsWith("Friction") || prog.StartsWith("Step Response") || prog.StartsWith("Square Wave") ||
                prog.StartsWith("Customized") || prog.StartsWith("Fit "))
            {
                if (BaseForm.ProgramName == BaseForm.ProgramType.PRODUCTION ||
                    BaseForm.ProgramName == BaseForm.ProgramType.SC500 ||
                        (BaseForm.ProgramName == BaseForm.ProgramType.SUPPORT && BaseForm.isBatchPlotting))
                {
                    rc = true;
                }   
                else
                {
                    rc = ut.SaveFileAs(title, prog, ext, dir, ref file);
                }
            }
            else
            {
                rc = ut.SaveFileAs(title, prog, ext, dir, ref file);
            }

            if (rc == true)
            {
                // False means no channel was checked; the file has already been created empty by
                // then.
                if (WriteExcelFile(file) == false)
                {
                    string s = "\"Export Curves\" Failed: No active channel, nothing to export.";
                    BaseForm.NotifyError("Error", s, this.Location, this.Size);
                }
                else
                {
                    // On the exit offer, Yes raises the event and closes this window; No leaves it
                    // open without raising it. Automatic exports raise it without asking.
                    if (prog.EndsWith(" Plot") || prog.StartsWith("Fit ") )
                    {
                        if (NotifyPlotExported != null)
                        {
                            string msg = string.Format("Exported {0} to {1}.", prog, file);
                            if (isAutoExport == true)
                            {
                                NotifyPlotExported(msg);
                            }
                            else
                            {
                                msg = string.Format("Exported {0} to:\n{1}   \n\nExit {2} now?", prog, file, prog);
                                Notification offerExit = new Notification("", msg, 7000, Notification.BitmapType.Question, this.Location, this.Size, "Yes", "No");
                                offerExit.ShowDialog();

                                if (offerExit.DialogResult == System.Windows.Forms.DialogResult.Yes)
                                {
                                    NotifyPlotExported(msg);
                                    this.Close();
                                }
                                offerExit.Dispose();
                            }
                        }
                    }
                    else
                    {
                        string msg = string.Format("{0}: Exported data to file {1}", this.Text, file);
                        if (NotifyPlotExported != null)
                            NotifyPlotExported(msg);
                    }
                }

                // The folder and the name without extension are remembered even when writing
                // failed. The name must contain a '.'.
                Properties.Settings.Default.VScope_ExportDir = Path.GetDirectoryName(file);
                Properties.Settings.Default.VScope_FilenameOfLastExport = file.Remove(file.LastIndexOf('.'));

            }



        }

        /// <summary>
        /// Counts files in dir whose name contains a dash followed by the current GSB location and
        /// whose extension contains customized; an error reading the folder gives 0.
        /// </summary>
        private int GetNumberOfCustomizedPlotsForCurrentGsbLoc(string dir)
        {
            int number_of_customized_plots = 0;
            try
            {
                DirectoryInfo info = new DirectoryInfo(dir);
                FileInfo[] files = info.GetFiles();
                foreach (FileInfo f in files)
                {
                    if (f.Name.Contains("-"+BaseForm.currGsbLoc) && f.Extension.Contains("customized"))
                        number_of_customized_plots++;
                }
            }
            catch
            {
                ;
            }
            return number_of_customized_plots;
        }

        /// <summary>
        /// Writes the checked channels as tab-separated text: a curve count, a line with the
        /// scope's axis and scale selections, curve names, point counts, X/Y headers, then one row
        /// per point index up to the longest buffer. The file is created or truncated before the
        /// channel check, so with no checked channel it is left empty and false is returned.
        /// </summary>
        private bool WriteExcelFile(string filename)
        {
            FileStream fileStream = new FileStream(filename, FileMode.Create);
            StreamWriter xl = new StreamWriter(fileStream);

            List<int> channelList = GetIndexesOfActivatedChannels();
            if (channelList.Count <= 0)
            {
                xl.Close();
                return false;
            }

            xl.WriteLine("Number Of Curves = " + channelList.Count.ToString());
            string dataXType = string.Empty;

            // The horizontal list kind is judged by its item count: more than 50 is Generic, 41 to
            // 50 Time, otherwise Frequency.
            if (scopeControl1.tscbHoriz.Items.Count > 50)
                dataXType = "Generic";
            else if (scopeControl1.tscbHoriz.Items.Count > 40)
                dataXType = "Time";
            else
                dataXType = "Frequency";

            string s = "XAxisScale = \"{0}\", H_Scale = \"{1}\", H_List = \"{2}\", V_Scale = \"{3}\"";
            xl.WriteLine(string.Format(s, scopeControl1.tscbXAxis.SelectedItem,
                scopeControl1.tscbHoriz.SelectedItem, dataXType, scopeControl1.tscbVert.SelectedItem));

            string txt = string.Empty;
            int j = 0, k = 0;

            Channel c = new Channel();

            // write names
            for (j = 0; j < channelList.Count; j++)
            {
                k = channelList[j];

                // something to track which curve is floating around in the excel file when someone is just looking at it.
                c = this.scopeControl1.GetChannelFromList(k);
                // Plot windows append their title to each curve name, so the source window shows
                // in the exported file.
                if (this.Text.Contains("Plot"))
                    xl.Write("Curve Name: \"" + c.Parameters.Description + " - " + this.Text + "\"\t\t");
                else
                    xl.Write("Curve Name: \"" + c.Parameters.Description + "\"\t\t");
            }
            xl.WriteLine();

            for (j = 0; j < channelList.Count; j++)
            {
                k = channelList[j];
                c = this.scopeControl1.GetChannelFromList(k);
                // Friction plots report the point count divided by 10 with integer division: 95
                // points report 9.
                if (this.Text.Contains("Friction Plot"))
                    xl.Write("Number of Points: " + (c.PointsBufferA.Count / MAX_CURVES) + "\t\t");
                else
                    xl.Write("Number of Points: " + c.PointsBufferA.Count + "\t\t");
            }
            xl.WriteLine();

            // write headers
            for (j = 0; j < channelList.Count; j++)
            {
                xl.Write("X\tY\t\t");
            }
            xl.WriteLine();

            // find longest pointpair buf length
            int maxPts = 0;
            for (j = 0; j < channelList.Count; j++)
            {
                k = channelList[j];
                c = this.scopeControl1.GetChannelFromList(k);
                if (maxPts < c.PointsBufferA.Count)
                    maxPts = c.PointsBufferA.Count;
            }

            // write rows
            string val = string.Empty;
            // Values are written with ten decimals; a channel past its end writes three tabs so
            // later columns stay aligned.
            for (int i = 0; i < maxPts; i++)
            {
                for (j = 0; j < channelList.Count; j++)
                {
                    k = channelList[j];
                    c = this.scopeControl1.GetChannelFromList(k);
                    if (i < c.PointsBufferA.Count)
                    {
                        val = string.Format("{0:F10}\t{1:F10}\t\t", c.PointsBufferA[i].X, c.PointsBufferA[i].Y);
                        // For friction plots both the values and the line break are written only
                        // on indexes divisible by 10, so indexes 0, 10, 20 and so on form the
                        // rows.
                        if (this.Text.Contains("Friction Plot"))
                        {
                            if (i % MAX_CURVES == 0)
                                xl.Write(val);
                        }
                        else
                            xl.Write(val);
                    }
                    else
                        xl.Write("\t\t\t");
                }
                if (this.Text.Contains("Friction Plot"))
                {
                    if (i % MAX_CURVES == 0)
                        xl.WriteLine();
                }
                else
                    xl.WriteLine();
            }

            xl.Close();
            return true;
        }

        /// <summary>
        /// Maps the four checked channel controls to indexes 0 to 3 and the two checked math
        /// controls to 4 and 5, in that order.
        /// </summary>
        private List<int> GetIndexesOfActivatedChannels()
        {
            List<int> chList = new List<int>();

            ScopeControlPanel sc = scopeControl1.scopeControlPanel1;
            if (sc.ChannelControl1.Checked == true)
                chList.Add(0);
            if (sc.ChannelControl2.Checked == true)
                chList.Add(1);
            if (sc.ChannelControl3.Checked == true)
                chList.Add(2);
            if (sc.ChannelControl4.Checked == true)
                chList.Add(3);

            if (sc.channelControlMath1.Checked == true)
                chList.Add(4);
            if (sc.channelControlMath2.Checked == true)
                chList.Add(5);

            return chList;
        }

        private void tsmi_MouseHover(object sender, System.EventArgs e)
        {
            ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
            tsslVScope.Text = tsmi.Text;
        }
        /// <summary>
        /// Shared MouseLeave handler for the menu items, the export button and the activity icon.
        /// </summary>
        private void SetReady(object sender, System.EventArgs e)
        {
            tsslVScope.Text = "Ready";
        }

        /// <summary>
        /// Shows the scope's receive status when that label is visible, otherwise a fixed message.
        /// </summary>
        private void tsslIncomingData_MouseHover(object sender, System.EventArgs e)
        {
            if (scopeControl1.tslDataReceiveStatus.Visible == true)
                tsslVScope.Text = scopeControl1.tslDataReceiveStatus.Text;
            else
                tsslVScope.Text = "Data is flowing...";
        }

        /// <summary>
        /// Clicks the reset-average button twice and then the scale-both button twice, running
        /// pending messages and sleeping 500 ms before each click, so the calling thread is blocked
        /// for about 2 seconds in total. Each click runs the same handlers as a user click.
        /// </summary>
        public void resetAndScaleBoth()
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(500);
            scopeControl1.tsBtnResetLinearAvg.PerformClick();
            Application.DoEvents();
            System.Threading.Thread.Sleep(500);
            scopeControl1.tsBtnResetLinearAvg.PerformClick();
            Application.DoEvents();
            System.Threading.Thread.Sleep(500);
            scopeControl1.tsBtnScaleBoth.PerformClick();
            Application.DoEvents();
            System.Threading.Thread.Sleep(500);
            scopeControl1.tsBtnScaleBoth.PerformClick();
        }
    }
}
