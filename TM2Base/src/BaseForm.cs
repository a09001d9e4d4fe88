/*
 * Declares the fields that the other parts of this partial form class share: Win32 imports for
 * screen size, synthetic mouse clicks, input blocking, window lookup and screen-pixel copying;
 * text, timing, paging and step-count constants; static configuration records; and the control
 * fields for the toolbar, status strip, message window, plots and the driver, motor,
 * position-detector, target and autotune tabs. Only declarations and initializers appear here, so
 * each field's starting value is its initializer or else its type's default, such as null, 0 or
 * false. The static fields, DisplayTheme included, exist once per process and are shared by every
 * instance of this class and its subclasses. DisplayTheme is set by a static initializer, so an
 * exception thrown by GetTheme surfaces as a TypeInitializationException the first time the class
 * is used. Protected, internal and public fields are what derived forms and other code can reach,
 * while private ones can be touched only inside this class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using BELVOLIO;
using TM2Common;
using TM2CustomControls;
using TM2SharedClasses;

using VScope;

namespace TM2Base
{
    /// <summary>
    /// It is the immediate sub-class of the System.Windows.Form class. It is the base class of 
    /// all forms within TuneMaster 2.0 product family. 
    /// 
    /// A base class is a class from which other classes are derived.
    /// </summary>
    public partial class BaseForm : Form
    {

        #region declaration of private members
        /// <summary>
        /// Returns the system metric for the index passed in. With SM_CXSCREEN (0) or SM_CYSCREEN
        /// (1), declared below, it gives the primary screen's width or height in pixels, and it
        /// returns 0 if the call fails, so a zero result must not be used as a divisor.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int GetSystemMetrics(int nIndex);
        /// <summary>
        /// Injects a synthetic mouse event into the system input stream. A click needs a LEFTDOWN
        /// followed by a LEFTUP; sending only the down leaves the button logically held. In
        /// absolute mode dx and dy are scaled to 0..65535 across the screen, so a pixel x maps to x
        /// * 65535 / width: on a 1920-pixel-wide screen, x = 960 gives 32767.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern void mouse_event(int dwFlags, int dx, int dy, int cButtons, int dwExtraInfo);
        /// <summary>
        /// Called with true, it stops user keyboard and mouse input from reaching applications
        /// until the same thread calls it with false or exits. Every path, exception paths
        /// included, needs the matching false call, or the user is left without input. It returns
        /// false when the request fails, so the result tells whether input is really blocked.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern bool BlockInput([In, MarshalAs(UnmanagedType.Bool)] bool fBlockIt);
        /// <summary>
        /// Finds a top-level window by class name and title, and a null for either argument matches
        /// any value. It returns IntPtr.Zero when nothing matches, so the handle has to be checked
        /// before it is passed to SetForegroundWindow or GetDC.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern System.IntPtr FindWindow(string strClassName, string strWindowTitle);
        /// <summary>
        /// Public, so derived forms and outside code can call it directly. Windows may refuse to
        /// change the foreground window; the method then returns false and focus stays where it
        /// was.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool SetForegroundWindow(System.IntPtr hWnd);
        /// <summary>
        /// Passing IntPtr.Zero returns a device context for the whole screen. Each context obtained
        /// must be given back through ReleaseDC with the same window handle. SetLastError lets
        /// Marshal.GetLastWin32Error report why a zero handle came back.
        /// </summary>
        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern IntPtr GetDC(IntPtr hWnd);
        /// <summary>
        /// Returns 1 when the context was released and 0 when it was not, carried here in an
        /// IntPtr. It needs the same window handle that was given to GetDC.
        /// </summary>
        [DllImport("user32.dll", ExactSpelling = true)]
        public static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDC);
        /// <summary>
        /// Copies an nWidth by nHeight block of pixels from (xSrc, ySrc) in the source context to
        /// (x, y) in the destination, combining them as the raster operation dwRop says; a nonzero
        /// result means success. With a screen context from GetDC as the source, it reads whatever
        /// is currently shown on screen at that spot.
        /// </summary>
        [DllImport("gdi32.dll", ExactSpelling = true)]
        public static extern IntPtr BitBlt(IntPtr hDestDC, int x, int y, int nWidth, int nHeight, IntPtr hSrcDC, int xSrc, int ySrc, int dwRop);

        /// <summary>
        /// Three spaces; doubleIndent holds six, exactly two of these, so text indented one level
        /// and text indented two levels stay aligned in columns.
        /// </summary>
        private const string singleIndent = "   ";
        private const string doubleIndent = "      ";

        /// <summary>
        /// Private step counts, visible only inside this class. Since they are const, a change here
        /// takes effect only when the project is rebuilt.
        /// </summary>
        private const int NUM_STEPS = 8;
        private const int TOTAL_FIT_STEPS = 5;
        /// <summary>
        /// Other assemblies keep the value that public constants such as READY,
        /// TOTAL_PRODUCTION_FILES, CONNEX_PER_PAGE and CRLF had when they were built, so a change
        /// here reaches those assemblies only after they are rebuilt as well.
        /// </summary>
        public const string READY = "Ready";
        public const int TOTAL_PRODUCTION_FILES = 6;
        /// <summary>
        /// Entries per page. A list of 20 entries needs ceil(20 / 8) = 3 pages, with the last page
        /// holding 20 - 16 = 4 entries; an empty list needs no full page at all.
        /// </summary>
        public const int CONNEX_PER_PAGE = 8;
        /// <summary>
        /// Line-break strings. LF is a bare newline and CRLF is the Windows carriage-return and
        /// newline pair; the doubled forms end a line and add one empty line after it. LF, LFLF and
        /// CRLFLF are protected, for derived forms, while CRLF is public.
        /// </summary>
        protected const string LF = "\n";
        protected const string LFLF = "\n\n";
        public const string CRLF = "\r\n";
        /// <summary>
        /// CR, LF, LF: a Windows line ending followed by a bare newline. Text split on LF therefore
        /// still gets one empty line after the ended line.
        /// </summary>
        protected const string CRLFLF = "\r\n\n";

        /// <summary>
        /// Static, so a single copy of each system configuration record is shared by every form of
        /// this class and its subclasses. A value written by one form is what all the others read,
        /// and they start at their type's default until something assigns them.
        /// </summary>
        public static BELVOLIO.CONFIG_SYSTEM_TYPE initialSys, fittedSys, checkSys;
        /// <summary>
        /// Static like the system records above, so every form works on the same autotune
        /// configuration.
        /// </summary>
        public static BELVOLIO.CONFIG_AUTOTUNE_TYPE autotune;

        private const string TMroot = "root";
        private const int MAX = 16;
        private const int QUEUE_SIZE = 3;

        private const int MOUSEEVENTF_LEFTDOWN = 0x02;
        private const int MOUSEEVENTF_LEFTUP = 0x04;
        /// <summary>
        /// Indexes for GetSystemMetrics: 0 requests the primary screen's width in pixels and 1
        /// requests its height.
        /// </summary>
        private const int SM_CXSCREEN = 0;
        private const int SM_CYSCREEN = 1;
        /// <summary>
        /// The top of mouse_event's scaled absolute range, which runs from 0 to 65535. Dividing by
        /// the screen size from GetSystemMetrics turns pixels into this scale; for example, y = 540
        /// on a 1080-pixel-high screen becomes 540 * 65535 / 1080 = 32767 in integer arithmetic.
        /// </summary>
        private const int MOUSE_MICKEYS = 65535;

        private const int MAX_CURVES = 2;
        /// <summary>
        /// Per-operation time figures, one each for the reset, align, send, flash and burn steps
        /// their names list. They are floats, so values such as 0.5 and 2.5 are held exactly as
        /// written, because both are exact binary fractions.
        /// </summary>
        private const float TIME_RESET_SERVO = 6f;
        private const float TIME_MIRROR_ALIGN = 10f;
        private const float TIME_SEND_TUNE = 8f;
        /// <summary>
        /// The same generate-and-send step has two figures, 2.5 and 0.5, a ratio of 5 to 1; the
        /// code that reads them decides which one applies.
        /// </summary>
        private const float TIME_GEN_AND_SEND_TUNE_LONG = 2.5f;
        private const float TIME_GEN_AND_SEND_TUNE_SHORT = 0.5f;
        private const float TIME_FLASH_SYSTEM_CONFIG = 2.5f;
        private const float TIME_FLASH_DRIVER_CONFIG = 2.5f;
        private const float TIME_FLASH_TUNE = 3f;
        private const float TIME_FLASH_MOTOR = 1.5f;
        private const float TIME_FLASH_DRIVER = 1.5f;
        private const float TIME_FLASH_PD = 1.5f;
        private const float TIME_FLASH_PROBES = 3f;
        private const float TIME_FLASH_TUNEMASTER = 3.5f;
        private const float TIME_FLASH_DOMAIN_CFG = 3.5f;
        private const float TIME_BURN_DSP = 7f;
        /// <summary>
        /// Paired with max_iterations. A loop that waits wait_interval on each try for at most
        /// max_iterations tries ends after at most 20 * 500 = 10 000 of the same unit, so raising
        /// either constant lengthens the worst-case wait in proportion.
        /// </summary>
        private const int wait_interval = 20;
        private const int max_iterations = 500;
        /// <summary>
        /// A gap of 100, five times wait_interval, in whatever unit the code reading it uses.
        /// </summary>
        private const int waitTimeBetnDataCollection = 100;
        private const int TOTAL_TEST_PLOT_STEPS = 6;
        /// <summary>
        /// A bare file name with no folder, so it resolves against whatever directory the code
        /// combines it with, or against the process's current directory if it is opened as is.
        /// </summary>
        private const string GcxFileForEncoderTrim = "EncoderTrim.gcx";
        /// <summary>
        /// Equal in value to MAX but declared separately, so changing one of the two constants does
        /// not change the other.
        /// </summary>
        private const int TOTAL_TRIM_STEPS = 16;

        /// <summary>
        /// A sum of ToolStrip item widths, and so a count of pixels; it starts at 0 before any
        /// width is added.
        /// </summary>
        private int totalWidthsOfOtherCtrlsOnToolStrip = 0;

        //... for StandardQuery mode -- CI
        BELVOLIO.SyncDomainDescriptor[] curSyncDomains = null;
        /// <summary>
        /// Count for the curSyncDomains array. As a uint it cannot go negative, and it starts at 0
        /// while the array starts null, so code should check the array for null before indexing
        /// into it with this count.
        /// </summary>
        uint nSyncDomains;

        /// <summary>
        /// Null until a worker is assigned. It is protected, so derived forms can start the worker
        /// or reach it.
        /// </summary>
        protected ScanPackWorkerThread scanPackThread = null;

        /// <summary>
        /// Describe the page currently shown: how many entries it holds and the first and last
        /// positions it covers. All three start at 0 until paging code sets them.
        /// </summary>
        private int NumberOfItemsOnCurrentPage;
        private int StartIndex;
        private int EndIndex;
        protected int nProbes; //...number of probes used to run the application.
        /// <summary>
        /// Starts at 0; protected, so derived forms can read and set it.
        /// </summary>
        protected int nConnectedDevices;
        protected int topY; //..where almost items begin on a form/tab page.
        /// <summary>
        /// Together with topY it gives item k a top edge at topY + k * period. With topY = 10 and
        /// period = 30, the third item (k = 2) starts at 70.
        /// </summary>
        protected int period; //..vertical distance between the upper/lower edges of each item; 
        protected int pnlLeftTopwidth; //... this is width of the panel that displays signal generator on TuneMaster, limit switches on ConnectMaster, and mechanical difference between a and b.

        /// <summary>
        /// An int that starts at 0 rather than a bool, so it can hold a count or more than two
        /// states.
        /// </summary>
        private int _waitingOnHardware = 0;

        /// <summary>
        /// Bits are tested separately: a value of 1 has only the first bit set, 2 has only the
        /// second, and 3 has both. A check such as (prevLineContainsLF &amp; 2) != 0 reads the
        /// second bit whatever the first bit holds.
        /// </summary>
        int prevLineContainsLF = 0; //...1st Bit:line having a potential problem; 2nd Bit: line without problems; 

        /// <summary>
        /// Starts false, so a newly constructed form reports no unsaved changes.
        /// </summary>
        private bool _isFileDirty = false; //...flag checking if the loaded file is modified.
        /// <summary>
        /// Volatile makes each read see the latest value written by any thread instead of a cached
        /// copy. It does not make a read followed by a write atomic, so two threads that both test
        /// and then set the flag can still interleave.
        /// </summary>
        private volatile bool isStatusMsgAvailable = false;

        /// <summary>
        /// Starts false; protected, so derived forms can switch it on.
        /// </summary>
        protected bool enable_extended = false;

        /// <summary>
        /// Starts as the enum's zero value, as every unassigned enum field does, whether or not
        /// SPK_RC names a member with the value 0.
        /// </summary>
        private BELVOLIO.SPK_RC rcBridgeStatus_Saved;
        /// <summary>
        /// Private and not created here, so it is null until something assigns it.
        /// </summary>
        private ComboBoxEx cbTarget;

        /// <summary>
        /// Both windows start null. isMessageLogWindowOpened is a separate flag, so the message
        /// log's open state is tracked apart from whether its reference is null.
        /// </summary>
        TM2Common.HelpForm MessageLog = null;
        TM2Common.HelpForm MatrixSpy = null;
        bool isMessageLogWindowOpened = false;

        /// <summary>
        /// This field is used to change the appearance of the displayed 'images' by setting its
        /// value to different theme.
        /// </summary>
        public static Theme DisplayTheme = GetTheme();

        /// <summary>
        /// The value of the current theme is available through this field. 
        /// This field's information is used by all Forms that are displayed on screen.
        /// </summary>
        readonly Image LED_Green = global::TM2Base.Properties.Resources.LED_Green;
        /// <summary>
        /// Field initializers run before the constructor, which assigns the same project
        /// resources again.
        /// </summary>
        readonly Image LED_Yellow = global::TM2Base.Properties.Resources.LED_Yellow;
        /// <summary>
        /// readonly only fixes the reference after construction. An Image is disposable, and
        /// disposing it through any holder affects every other holder of that same object.
        /// </summary>
        readonly Image LED_Red = global::TM2Base.Properties.Resources.LED_Red;
        /// <summary>
        /// Taken from the project resources, as are the other images.
        /// </summary>
        readonly Image LED_DarkRed = global::TM2Base.Properties.Resources.LED_DarkRed;
        readonly Image LED_DarkGray = global::TM2Base.Properties.Resources.LED_DarkGray;
        readonly Image LED_DarkGreen = global::TM2Base.Properties.Resources.LED_DarkGreen;
        /// <summary>
        /// Two separate images kept in two fields, so code can switch a display between them.
        /// </summary>
        readonly Image Disconnected_1 = global::TM2Base.Properties.Resources.Disconnected_1;
        readonly Image Disconnected_2 = global::TM2Base.Properties.Resources.Disconnected_2;

        /// <summary>
        /// Each starts null until a window of its type is assigned, so code that uses them must
        /// handle the null case.
        /// </summary>
        FunctionGenerator fg = null;
        ProbeSetForm psf = null;
        VScope2Form vsf = null;

        /// <summary>
        /// Null until a buffer is created, so appending to it before then throws a
        /// NullReferenceException.
        /// </summary>
        private System.Text.StringBuilder retrievedBuffer = null;
        /// <summary>
        /// Volatile for the same reason as isStatusMsgAvailable: one thread can set it and another
        /// can see the change without a stale cached copy.
        /// </summary>
        private volatile bool isTMRetrieveInProgress = false;
        /// <summary>
        /// Both result codes start at their success values, so reading them before any operation
        /// has run reports success.
        /// </summary>
        private BELVOLIO.TM2ENGINE_RC rc_tm2 = BELVOLIO.TM2ENGINE_RC.SUCCESS;
        private BELVOLIO.SPK_RC rc = BELVOLIO.SPK_RC.SPK_OPERATION_OK;
        /// <summary>
        /// One pressed-state flag per picture-box button, each starting false. Each flag is a
        /// separate field, so a flag left true for one button does not affect any other.
        /// </summary>
        private bool bExpandMouseDown = false;
        private bool bContractMouseDown = false;
        private bool bLockUnlockMouseDown = false;
        private bool bResetServoMouseDown = false;
        private bool bMirrorAlignMouseDown = false;
        private bool bCalcEncoderCoeffsDown = false;
        /// <summary>
        /// Null until a viewer is assigned.
        /// </summary>
        private ViewPDF vp = null;
        /// <summary>
        /// TabControl indices start at 0, so 0 names the first fit page and an eight-page control
        /// runs from 0 to 7.
        /// </summary>
        private int currATFitsTabPageIndex = 0;
        /// <summary>
        /// Starts false, so until a check sets it the selected sync domain counts as available.
        /// </summary>
        private bool isSelectedSyncDomainNotAvail = false;
        private NodeNumber nn;
        private System.ComponentModel.IContainer components;
        #endregion private members...

        #region declaration of protected members.
        /// <summary>
        /// Protected fields can be reached from derived forms, so renaming or retyping one affects
        /// every subclass, while private fields such as btnNext below are seen only by this class.
        /// </summary>
        protected Button btnExit;
        protected GroupBox gbBodePlot;
        protected Label lblCmdChan;
        protected Label lblServoStatus;
        protected Label lblGsbLoc;

        /// <summary>
        /// Private, unlike most controls around them, so derived forms cannot reach the page
        /// buttons directly.
        /// </summary>
        private Button btnNext;
        private Button btnPrev;

        protected Label lblPageTitle;
        protected GroupBox gbCmdCenter;

        private ToolStripDropDownButton tsddbTools;
        private ToolStripMenuItem tsmiReleaseNote;
        private ToolStripMenuItem tsmiUserManual;
        private ToolStripMenuItem tsmiAppNotes;
        private ToolStripMenuItem tsmiSystemInfo;
        private ToolStripSeparator tssAbout;
        private ToolStripSeparator tss5;
        private ToolStripSeparator tss6;
        protected GroupBox gbMessageWindow;
        protected RichTextBox rtbMessageWindow;
        protected LinkLabel linkLabelShowHideGrid;
        protected LinkLabel linkLabelLinearLogScale;
        protected Button btnProbeSetup;
        protected GroupBox gbVScope;
        protected GroupBox gbAdvancedParams;
        /// <summary>
        /// An ErrorProvider shows an icon beside a control whose error text has been set through
        /// SetError, and setting that text to an empty string removes the icon again.
        /// </summary>
        private ErrorProvider errProviderTuneGen;
        protected System.Windows.Forms.TabControl tabControlAdvParams;
        protected TM2CustomControls.TabPageEx tabTargets;
        protected TM2CustomControls.TabPageEx tabDriver;
        protected TM2CustomControls.TabPageEx tabPositionDetector;
        protected TM2CustomControls.TabPageEx tabAutoTune;
        protected System.Windows.Forms.ToolStripSeparator tss1;
        private ToolStripButton tsBtnSaveAs;
        protected System.Windows.Forms.ToolStripSeparator tss2;
        protected System.Windows.Forms.ToolStripButton tsBtnSave;
        protected System.Windows.Forms.Button btnVScope;
        protected System.Windows.Forms.Button btnFuncGen;
        private System.Windows.Forms.ToolStripMenuItem tsmiGet;
        protected System.Windows.Forms.ToolStripSeparator tssSetupTuneMaster;
        private System.Windows.Forms.ToolStripSeparator tssFlash;
        private System.Windows.Forms.ToolStripMenuItem tsmiRetrieveTuneMaster;
        private System.Windows.Forms.ToolStripMenuItem tsmiFlash;
        private System.Windows.Forms.ToolStripSeparator tssFirmware;
        private System.Windows.Forms.ToolStripMenuItem tsmiMakeSelections;
        private System.Windows.Forms.ToolStripMenuItem tsmiFlashSelectedItems;
        /// <summary>
        /// A ToolTip holds text for each control, set through SetToolTip, so a single instance can
        /// serve all the servo status pictures.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTipServoStatus;
        private System.Windows.Forms.ToolStripMenuItem tsmiUpdateFPGA_n_Nios;
        private System.Windows.Forms.ToolStripMenuItem tsmiGetAvailableDevices;
        private System.Windows.Forms.ToolStripMenuItem tsmiGetBridgeStatus;
        private System.Windows.Forms.ToolStripSeparator tssUpdateFPGA;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowFirmwareVersions;
        private System.Windows.Forms.ToolStripSeparator tss4;
        private System.Windows.Forms.ToolStripMenuItem tsmiGetSyncDomains;
        protected System.Windows.Forms.ToolStripSeparator tssReassignGsbLocation;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeviceManager;
        protected System.Windows.Forms.PictureBox pbContract;
        private System.Windows.Forms.ToolStripStatusLabel tsslDateTime;
        private ProgressBar.ProgressPainter progressPainter;
        private ProgressBar.PlainBorderPainter plainBorderPainter;
        private ProgressBar.PlainBackgroundPainter plainBackgroundPainter;
        protected System.Windows.Forms.Label lblSyncDomain;
        /// <summary>
        /// Public, so code outside the class can change it. Windows Forms controls must be used
        /// only on the thread that created them, so other threads have to marshal through Invoke or
        /// BeginInvoke.
        /// </summary>
        public System.Windows.Forms.ToolStripStatusLabel tsslMsg;
        private System.Windows.Forms.ToolStripSeparator tssDeviceManager2;
        protected System.Windows.Forms.PictureBox pbExpand;
        private System.Windows.Forms.ToolStripSplitButton tsSplitBtnOpen;
        private TM2CustomControls.ToolStripMenuItemList tsmilRecentTuneMasterFiles;
        protected System.Windows.Forms.ToolStripButton tsBtnLoad;
        private System.Windows.Forms.ToolStripSeparator tssDeviceManager1;
        private ToolStripMenuItem tsmiNotepad;
        /// <summary>
        /// Protected, so derived forms fill and read the sync-domain choice.
        /// </summary>
        protected ComboBoxEx cbSyncDomain;
        protected ToolStripMenuItem tsmiDomainConfiguration;
        protected ToolStripMenuItem tsmiUpdateDSP;
        protected Panel pnlNodes;
        /// <summary>
        /// Eight node-number controls named 1 to 8. Code that picks one from a zero-based index i
        /// needs field i + 1.
        /// </summary>
        protected NodeNumber nnGsbLoc8;
        protected NodeNumber nnGsbLoc7;
        protected NodeNumber nnGsbLoc6;
        protected NodeNumber nnGsbLoc5;
        protected NodeNumber nnGsbLoc4;
        protected NodeNumber nnGsbLoc3;
        protected NodeNumber nnGsbLoc2;
        protected NodeNumber nnGsbLoc1;
        /// <summary>
        /// One status picture for each of the eight node slots above, numbered the same way.
        /// </summary>
        protected PictureBoxEx pbServoStatus8;
        protected PictureBoxEx pbServoStatus7;
        protected PictureBoxEx pbServoStatus6;
        protected PictureBoxEx pbServoStatus5;
        protected PictureBoxEx pbServoStatus4;
        protected PictureBoxEx pbServoStatus3;
        protected PictureBoxEx pbServoStatus2;
        protected PictureBoxEx pbServoStatus1;
        protected StatusStrip ssBaseForm;
        protected GradientPanelControl.GradientPanel graPnlBase;
        private PictureBox pbGrayScale;
        protected Button btnClear;
        protected Button btnViewLog;
        protected Label lblAPDeviceName;
        protected TextBox tbAPDeviceName;
        protected Button btnAutoCharacterize;
        private ToolStripSeparator tssGet;
        private ToolStripSeparator tssEditSyncDomainName;
        private ToolStripMenuItem tsmiAbout;
        private ToolStripMenuItem tsmiEditSyncDomainName;
        private ToolStripDropDownButton tsddbHelp;
        private ToolStripMenuItem tsmiFirmware;
        protected ToolStripMenuItem tsmiSetupTuneMaster;
        private TM2CustomControls.ToolStripEx tsBaseForm;
        /// <summary>
        /// Public like tsslMsg, so the same thread rule holds for any outside code that writes the
        /// file name.
        /// </summary>
        public TM2CustomControls.ToolstripRichTextBox tsRtbFilename;
        private ToolStripSplitButton tsSplitBtnUndo;
        protected System.Windows.Forms.ToolStripSeparator tss3;
        protected ComboBoxEx cbCmdChan;
        /// <summary>
        /// Declared out of order, 2 to 5, then 1, then 8 to 6. The order of field declarations has
        /// no effect on how the fields are used.
        /// </summary>
        protected NodeNumber nnCmdChan2;
        protected NodeNumber nnCmdChan3;
        protected NodeNumber nnCmdChan4;
        protected NodeNumber nnCmdChan5;
        protected NodeNumber nnCmdChan1;
        protected NodeNumber nnCmdChan8;
        protected NodeNumber nnCmdChan7;
        protected NodeNumber nnCmdChan6;
        /// <summary>
        /// Context menu for the message window; tsmiCopy below is its copy item.
        /// </summary>
        private ContextMenuStrip cmsMsgWindow;
        private ToolStripMenuItem tsmiCopy;
        protected Button btnBodePlot;
        protected Button btnFrictionPlot;
        private ToolStripSeparator tssFrictionPlot;
        private ToolStripMenuItem tsmiFrictionPlot;
        private ToolStripMenuItem tsmiBodePlot;
        protected PictureBox pbLightning2Logo;
        /// <summary>
        /// Public chart control. After curves or scales change, ZedGraph needs AxisChange to
        /// recompute the axes and Invalidate to repaint, or the chart keeps showing the old view.
        /// </summary>
        public ZedGraph.ZedGraphControl zgPlot;
        protected Label lblFreqRespPlot;
        protected Button btnCustomizedPlot;
        protected ToolStripMenuItem tsmiCustomizedPlot;
        protected Button btnStepResponsePlot;
        protected Button btnSquareWavePlot;
        private ToolStripMenuItem tsmiSquareWavePlot;
        private ToolStripMenuItem tsmiStepResponsePlot;
        /// <summary>
        /// Batch-run button; cmsBtnBatchRun below is a context menu declared alongside it.
        /// </summary>
        protected Button btnBatchRun;
        protected ToolStripMenuItem tsmiBatchRunAllPlots;
        protected ToolStripStatusLabel tsslAppNum;
        protected System.Windows.Forms.ToolStripSeparator tssCreatePlotSettingsFile;
        protected System.Windows.Forms.ToolStripMenuItem tsmiCreatePlotSettingsFile;
        protected System.Windows.Forms.ContextMenuStrip cmsBtnBatchRun;
        /// <summary>
        /// Operation-mode menu with two items, tsmiOperator and tsmiSuperUser.
        /// </summary>
        protected ContextMenuStrip cmsOperationMode;
        protected ToolStripMenuItem tsmiOperator;
        protected ToolStripMenuItem tsmiSuperUser;
        /// <summary>
        /// Toolbar buttons for the same tools as btnFuncGen, btnProbeSetup, btnVScope and
        /// btnAutoCharacterize, so the two sets of controls offer the same actions.
        /// </summary>
        protected ToolStripButton tsBtnFuncGen;
        protected ToolStripButton tsBtnProbeSetup;
        protected ToolStripButton tsBtnVScope;
        protected ToolStripButton tsBtnAutoCharacterize;
        protected ToolStripSeparator tss8;
        protected CheckBox ckbxAutoSend;
        protected ToolStripSeparator tssOpenMatrixSpy;
        protected ToolStripMenuItem tsmiOpenMatrixSpy;
        protected System.Windows.Forms.ToolStripMenuItem tsmiReassignGsbLocation;

        /// <summary>
        /// Starts at 0 and is protected, so derived forms can set it.
        /// </summary>
        protected float processRunTime;

        protected int nCustomizedPlots = 0; //... number of plots to display on TuneMaster for a particular application.

        /// <summary>
        /// Driver tab controls. Each numeric setting has a Label and a NumericUpDownEx named alike,
        /// so adding or removing a setting means changing both of them.
        /// </summary>
        private Panel pnlDriverTop;
        private Label lblDriverDeadbandTime;
        private NumericUpDownEx nudDriverDeadbandTime;
        private Label lblDriverBridgeCapacitance;
        private NumericUpDownEx nudDriverBridgeCapacitance;
        private Label lblDriverDesc;
        private TextBox tbDriverDesc;
        private Label lblDriverType;
        private TextBox tbDriverType;
        private Label lblDriverMaxCurrent;
        private Label lblDriverControlDb;
        private Label lblDriverMaxAngle;
        private Label lblDriverMaxDisturbance;
        private Label lblDriverMinAngle;
        private Label lblDriverMaxCoilTemp;
        private Label lblDriverWarningCoilTemp;
        private Label lblDriverMaxTemp;
        private Label lblDriverDerateTemp;
        private Label lblDriverDt;
        private NumericUpDownEx nudDriverMaxCurrent;
        private NumericUpDownEx nudDriverControlDb;
        private NumericUpDownEx nudDriverMaxTemp;
        private NumericUpDownEx nudDriverMaxAngle;
        private NumericUpDownEx nudDriverDisturbance;
        private NumericUpDownEx nudDriverMinAngle;
        private NumericUpDownEx nudDriverMaxCoilTemp;
        private NumericUpDownEx nudDriverWarningCoilTemp;
        private NumericUpDownEx nudDriverDt;
        private NumericUpDownEx nudDriverDerateTemp;
        /// <summary>
        /// Flash, load and save buttons for the driver settings; the motor, target and
        /// position-detector tabs each declare their own set.
        /// </summary>
        private System.Windows.Forms.Button btnFlashDriver;
        private System.Windows.Forms.Button btnDriverLoad;
        private System.Windows.Forms.Button btnDriverSave;
        /// <summary>
        /// A plain TabPage, while the neighbouring tabs are TabPageEx, so members that exist only
        /// on TabPageEx are not available on this one.
        /// </summary>
        protected System.Windows.Forms.TabPage tabMotor;
        private GradientPanelControl.GradientPanel grpTargets;
        protected Label lblFlashToRun;
        protected Label lblAPSelectOverlay;
        private Button btnFlashTarget;
        private Button btnTargetsLoad;
        private Button btnTargetsSave;
        protected Label lblAPTarget;
        protected ComboBoxEx cbAPTarget;
        private GradientPanelControl.GradientPanel grpMotor;
        private Label lblMotorDesc;
        private TextBox tbMotorDesc;
        private Label lblMotorType;
        private TextBox tbMotorType;
        private Button btnFlashMotor;
        private Button btnMotorLoad;
        private Button btnMotorSave;
        private GradientPanelControl.GradientPanel grpDriver;
        /// <summary>
        /// Estimator settings grouped apart from the main driver fields; each has a label and a
        /// numeric control.
        /// </summary>
        private GroupBox gbDriverSecret;
        private Label lblDriverSecretEstimRotorThermalTimeConst;
        private NumericUpDownEx nudDriverSecretEstimRotorThermalTimeConst;
        private NumericUpDownEx nudDriverSecretEstimThreshCurrent;
        private NumericUpDownEx nudDriverSecretEstimKResistance;
        private Label lblDriverSecretEstimCapacityHeat;
        private NumericUpDownEx nudDriverSecretEstimCapacityHeat;
        private Label lblDriverSecretEstimResistanceThermal;
        private NumericUpDownEx nudDriverSecretEstimResistanceThermal;
        private Label lblDriverSecretEstimTempAmbient;
        private NumericUpDownEx nudDriverSecretEstimTempAmbient;
        private Label lblDriverSecretEstimThreshCurrent;
        private Label lblDriverSecretEstimKCurrent;
        private Label lblDriverSecretEstimKResistance;
        private NumericUpDownEx nudDriverSecretEstimKCurrent;
        /// <summary>
        /// Current-sensor settings come in A and B pairs for gain match and feedback compensation,
        /// plus crossover gain and offset.
        /// </summary>
        private GroupBox groupCurrentSensor;
        private Label lblFBCompB;
        private Label lblFBCompA;
        private Label lblGainMatchB;
        private NumericUpDownEx nudCurSenseFBCompB;
        private Label lblXOverOffset;
        private NumericUpDownEx nudCurSenseFBCompA;
        private Label lblXOverGain;
        private NumericUpDownEx nudCurSenseGainMatchB;
        private NumericUpDownEx nudCurSenseGainMatchA;
        private NumericUpDownEx nudCurSenseXoverOffset;
        private NumericUpDownEx nudCurSenseXoverGain;
        private Label lblGainMatchA;
        private GroupBox grpTemp;
        /// <summary>
        /// Voltage settings: nominal, maximum, start and stop, each with a label and a numeric
        /// control.
        /// </summary>
        private GroupBox grpVoltage;
        private Label lblDriverNominalVoltage;
        private Label lblDriverMaxVoltage;
        private Label lblDriverStartVoltage;
        private Label lblDriverStopVoltage;
        private NumericUpDownEx nudDriverNominalVoltage;
        private NumericUpDownEx nudDriverMaxVoltage;
        private NumericUpDownEx nudDriverStartVoltage;
        private NumericUpDownEx nudDriverStopVoltage;
        private GradientPanelControl.GradientPanel grpPD;
        private GroupBox groupBox2;
        /// <summary>
        /// Nominal gain and offset for phases A and B, with suffixes 0 and 1 giving two sets of
        /// four. These are the same 0 and 1 suffixes that btnTrim0 and btnTrim1 carry.
        /// </summary>
        private NumericUpDownEx nudEncoderPDNominalPhAOffset0;
        private Label lblEncoderPDNominalPhAOffset0;
        private NumericUpDownEx nudEncoderPDNominalPhAGain0;
        private Label lblEncoderPDNominalPhAGain0;
        private NumericUpDownEx nudEncoderPDNominalPhBOffset0;
        private Label lblEncoderPDNominalPhBOffset0;
        private NumericUpDownEx nudEncoderPDNominalPhBGain0;
        private Label lblEncoderPDNominalPhBGain0;
        private NumericUpDownEx nudEncoderPDNominalPhAOffset1;
        private Label lblEncoderPDNominalPhAOffset1;
        private NumericUpDownEx nudEncoderPDNominalPhAGain1;
        private Label lblEncoderPDNominalPhAGain1;
        private NumericUpDownEx nudEncoderPDNominalPhBGain1;
        private Label lblEncoderPDNominalPhBGain1;
        private NumericUpDownEx nudEncoderPDNominalPhBOffset1;
        private Label lblEncoderPDNominalPhBOffset1;
        private GroupBox gbEncoderPD;
        /// <summary>
        /// Picture boxes used as buttons; their pressed state is kept in bCalcEncoderCoeffsDown and
        /// bLockUnlockMouseDown.
        /// </summary>
        private System.Windows.Forms.PictureBox pbCalcEncoderCoeffs;
        private System.Windows.Forms.PictureBox pbLockUnlock;
        private Label lblEncoderPDHarmK;
        private NumericUpDownEx nudEncoderPDLines;
        private NumericUpDownEx nudEncoderPDHarmK;
        private Label lblEncoderPDrMagK;
        private Label lblEncoderPDLines;
        private NumericUpDownEx nudEncoderPDMagK;
        private NumericUpDownEx nudEncoderPDPhaseK;
        private Label lblEncoderPDPhaseK;
        private Label lblEncoderPDOffsetK;
        private Label lblEncoderPDVelProp;
        private NumericUpDownEx nudEncoderPDOffsetK;
        private Label lblEncoderPDVelK;
        /// <summary>
        /// internal rather than private, so any code in this assembly can reach this one control,
        /// unlike its neighbours.
        /// </summary>
        internal NumericUpDownEx nudEncoderPDVelProp;
        private NumericUpDownEx nudEncoderPDVelK;
        private Label lblEncoderPDPosK;
        private Label lblEncoderPDHarmonic;
        private NumericUpDownEx nudEncoderPDPosK;
        private NumericUpDownEx nudEncoderPDHarmonic;
        private Label lblEncoderPDMaxDiscrepancy;
        private Label lblEncoderPDZeroPhase1;
        private NumericUpDownEx nudEncoderPDMaxDiscrepancy;
        private Label lblEncoderPDMaxDelta;
        private NumericUpDownEx nudEncoderPDMaxDelta;
        private NumericUpDownEx nudEncoderPDZeroPhase1;
        private Label lblEncoderPDZeroPhase0;
        private NumericUpDownEx nudEncoderPDLrValue0;
        private NumericUpDownEx nudEncoderPDZeroPhase0;
        private Label lblEncoderPDLrValue0;
        private NumericUpDownEx nudEncoderPDLrValue1;
        private Label lblEncoderPDLrValue1;
        private Label lblMaxInnovationVel;
        private NumericUpDownEx nudEncoderPDLed0;
        private NumericUpDownEx nudEncoderPDLed1;
        private Label lblEncoderPDLed1;
        /// <summary>
        /// Trim buttons for the sets numbered 0 and 1, plus a button to finish trimming.
        /// </summary>
        private Button btnDoneTrimming;
        private Button btnTrim1;
        private Button btnTrim0;
        private Button btnLoadPDfromDSP;
        private Label lblPDDesc;
        private TextBox tbPDDesc;
        private Label lblPDType;
        private TextBox tbPDType;
        private Button btnFlashPD;
        private Button btnPositionDetectorLoad;
        private Button btnPositionDetectorSave;
        /// <summary>
        /// Analog position-detector settings, among them four PDtoRadians coefficients numbered 0
        /// to 3.
        /// </summary>
        private GroupBox gbAnalogPD;
        private NumericUpDownEx nudAnalogPDTransresistance;
        private Label lblAnalogPDTransresistance;
        private NumericUpDownEx nudAnalogPDDifferentialGain;
        private Label lblAnalogPDDifferentialGain;
        private NumericUpDownEx nudAnalogPDH11;
        private NumericUpDownEx nudAnalogPDRadianPerVolt;
        private Label lblAnalogPDH11;
        private Label lblAnalogPDRadianPerVolt;
        private NumericUpDownEx nudAnalogPDCModeCurrentSetpoint;
        private Label lblAnalogPDCModeCurrentSetpoint;
        private NumericUpDownEx nudAnalogPDAgcNominalVoltage;
        private Label lblAnalogPDAgcNominalVoltage;
        private NumericUpDownEx nudAnalogPDGainVsAgcVoltage;
        private Label lblAnalogPDGainVsAgcVoltage;
        private NumericUpDownEx nudAnalogPDAgcLimitHi;
        private Label lblAnalogPDAgcLimitHi;
        private NumericUpDownEx nudAnalogPDAgcLimitLo;
        private Label lblAnalogPDAgcLimitLo;
        private NumericUpDownEx nudAnalogPDPDtoRadians0;
        private Label lblAnalogPDPDtoRadians0;
        private NumericUpDownEx nudAnalogPDPDtoRadians2;
        private Label lblAnalogPDPDtoRadians2;
        private NumericUpDownEx nudAnalogPDPDtoRadians1;
        private Label lblAnalogPDPDtoRadians1;
        private Label lblAnalogPDPDtoRadians3;
        private NumericUpDownEx nudAnalogPDPDtoRadians3;
        private NumericUpDownEx nudAnalogPDRadianPerPsVolt;
        private Label lblAnalogPDRadianPerPsVolt;
        /// <summary>
        /// The same motor-model parameter names, such as P0 to P3, Z0 to Z3, Q0 to Q3, spring
        /// constant and Tc terms, recur in three sets: nudMotor, nudATRange and nudATAdjChk. A
        /// parameter added to one set therefore has counterparts in the other two.
        /// </summary>
        private GroupBox groupMotor;
        private Label lblMMZ1;
        private Label lblMMP3;
        private Label lblMMTc_rolloff;
        private Label lblMMSpringConst;
        private Label lblMMTc_gain;
        private Label lblMMTc_offset;
        private Label lblMMQ3;
        private Label lblMMQ2;
        private Label lblMMQ1;
        private Label lblMMZ3;
        private Label lblMMZ2;
        private Label lblMMP2;
        private Label lblMMQ0;
        private Label lblMMZ0;
        private Label lblMMP0;
        private Label lblMMP1;
        private Label lblMMInductance_e;
        private Label lblMMResistance_e;
        private Label lblMMDamping;
        private Label lblMMTorqueConst_e;
        private Label lblMMTorqueConst;
        private Label lblMMInductance;
        private Label lblMMResistance;
        private NumericUpDownEx nudMotorSpringConst;
        private NumericUpDownEx nudMotorTcRolloff;
        private NumericUpDownEx nudMotorTcGain;
        private NumericUpDownEx nudMotorTcOffset;
        private NumericUpDownEx nudMotorQ3;
        private NumericUpDownEx nudMotorQ2;
        private NumericUpDownEx nudMotorQ1;
        private NumericUpDownEx nudMotorZ3;
        private NumericUpDownEx nudMotorResistance;
        private NumericUpDownEx nudMotorZ2;
        private NumericUpDownEx nudMotorP2;
        private NumericUpDownEx nudMotorQ0;
        private NumericUpDownEx nudMotorP3;
        private NumericUpDownEx nudMotorZ0;
        private NumericUpDownEx nudMotorP0;
        private NumericUpDownEx nudMotorZ1;
        private NumericUpDownEx nudMotorP1;
        private NumericUpDownEx nudMotorInductance_e;
        private NumericUpDownEx nudMotorResistance_e;
        private NumericUpDownEx nudMotorDamping;
        private NumericUpDownEx nudMotorTorqueConst_e;
        private NumericUpDownEx nudMotorTorqueConst;
        private NumericUpDownEx nudMotorInductance;
        /// <summary>
        /// Temperature coefficients for the L, R, Kt and Mod terms, each with a label and a numeric
        /// control.
        /// </summary>
        private GroupBox grpTempCoeff;
        private Label lblDriverSecretEstimTempCoeffMod;
        private NumericUpDownEx nudDriverSecretEstimTempCoeffMod;
        private NumericUpDownEx nudDriverSecretEstimTempCoeffR;
        private Label lblDriverSecretEstimTempCoeffKt;
        private NumericUpDownEx nudDriverSecretEstimTempCoeffKt;
        private Label lblDriverSecretEstimTempCoeffL;
        private Label lblDriverSecretEstimTempCoeffR;
        private NumericUpDownEx nudDriverSecretEstimTempCoeffL;
        private GroupBox groupAutoTune;
        private GradientPanelControl.GradientPanel grpAutoTune;
        private TextBox tbAutoTune;
        private Label lblATNumFits;
        private Label lblATNumPasses;
        private Button btnAutoTuneLoad;
        /// <summary>
        /// Drop-down choices for the number of autotune passes and fits.
        /// </summary>
        private ComboBoxEx cbATNumPasses;
        private ComboBoxEx cbATNumFits;
        private Button btnAutoTuneSave;
        private FontDialog fontDialog1;
        /// <summary>
        /// Holds fit pages tabFit1 to tabFit8; their zero-based index is what
        /// currATFitsTabPageIndex holds.
        /// </summary>
        protected TabControl tabControlFits;
        private TabPage tabFit1;
        private GradientPanelControl.GradientPanel grpFit;
        private Label lblATRangeQ3;
        private NumericUpDownEx nudATRangeQ3;
        private Label lblATRangeQ2;
        private NumericUpDownEx nudATRangeQ2;
        private Label lblATRangeQ1;
        private NumericUpDownEx nudATRangeQ1;
        private Label lblATRangeZ3;
        private NumericUpDownEx nudATRangeZ3;
        private Label lblATRangeZ2;
        private NumericUpDownEx nudATRangeZ2;
        private Label lblATRangeP2;
        private NumericUpDownEx nudATRangeP2;
        private Label lblATRangeQ0;
        private NumericUpDownEx nudATRangeQ0;
        private Label lblATRangeP3;
        private NumericUpDownEx nudATRangeP3;
        private Label lblATRangeZ0;
        private NumericUpDownEx nudATRangeZ0;
        private Label lblATRangeP0;
        private NumericUpDownEx nudATRangeP0;
        private Label lblATRangeZ1;
        private NumericUpDownEx nudATRangeZ1;
        private Label lblATRangeP1;
        private NumericUpDownEx nudATRangeP1;
        private GroupBox grpAutoTuneRange;
        private Label lblATRangeTcRolloff;
        private Label lblATRangeTcGain;
        private Label lblATRangeTcOffset;
        private NumericUpDownEx nudATRangeSpringConst;
        private NumericUpDownEx nudATRangeTcRolloff;
        private NumericUpDownEx nudATRangeTcGain;
        private NumericUpDownEx nudATRangeTcOffset;
        private Label lblATRangeInertia;
        private NumericUpDownEx nudATRangeInertia;
        private Label lblATRangeDamping;
        private NumericUpDownEx nudATRangeDamping;
        private NumericUpDownEx nudATRangeResistance;
        private Label lblATRangeInductance_e;
        private NumericUpDownEx nudATRangeInductance_e;
        private Label lblATRangeResistance_e;
        private NumericUpDownEx nudATRangeResistance_e;
        private Label lblATRangeTorqueConst_e;
        private NumericUpDownEx nudATRangeTorqueConst_e;
        private Label lblATRangeTorqueConst;
        private NumericUpDownEx nudATRangeTorqueConst;
        private Label lblATRangeInductance;
        private Label lblATRangeResistance;
        private NumericUpDownEx nudATRangeInductance;
        private Label lblATRangeSpringConst;
        /// <summary>
        /// Public, so code outside the class can read or set the probe test points and the Bode
        /// type.
        /// </summary>
        public ComboBoxEx cbATProbeTestPoint2;
        public ComboBoxEx cbATProbeTestPoint1;
        public ComboBoxEx cbATBodeType;
        private NumericUpDownEx nudATMaxFreq;
        private Label lblATMaxFreq;
        private NumericUpDownEx nudATMinFreq;
        private Label lblATMinFreq;
        private NumericUpDownEx nudATQuenchFactor;
        private Label lblATQuenchFactor;
        private NumericUpDownEx nudATFitIterationCount;
        private Label lblATFitIterationCount;
        private Label lblATProbeTestPoint2;
        private Label lblATProbeTestPoint1;
        private NumericUpDownEx nudATProbeScale2;
        private Label lblATProbeScale2;
        private NumericUpDownEx nudATProbeScale1;
        private Label lblATProbeScale1;
        /// <summary>
        /// Only amplitudes 6, 7 and 8 have their own fields, along with chirp, walk and random
        /// amplitudes.
        /// </summary>
        private NumericUpDownEx nudATStimAmplitude8;
        private Label lblATStimAmplitude8;
        private NumericUpDownEx nudATStimAmplitude7;
        private Label lblATStimAmplitude7;
        private NumericUpDownEx nudATStimAmplitude6;
        private Label lblATStimAmplitude6;
        private NumericUpDownEx nudATChirpFroll;
        private Label lblATChirpFroll;
        private NumericUpDownEx nudATWalkAmplitude;
        private Label lblATWalkAmplitude;
        private NumericUpDownEx nudATChirpAmplitude;
        private Label lblATChirpAmplitude;
        private NumericUpDownEx nudATChirpFMax;
        private Label lblATChirpFMax;
        private NumericUpDownEx nudATStimLoopCount;
        private NumericUpDownEx nudATRandomAmplitude;
        private NumericUpDownEx nudATStimLength;
        private Label lblATRandomAmplitude;
        private Label lblATBodeType;
        private Label lblATStimLoopCount;
        private Label lblATStimLength;
        private TabPage tabFit2;
        private TabPage tabFit3;
        private TabPage tabFit4;
        private TabPage tabFit5;
        private TabPage tabFit6;
        private TabPage tabFit7;
        private TabPage tabFit8;
        /// <summary>
        /// Two pages, tabATAdjust and tabATCheck, holding the third set of motor-model controls.
        /// </summary>
        private TabControl tabControlATAdjChk;
        private TM2CustomControls.TabPageEx tabATAdjust;
        private GradientPanelControl.GradientPanel grpAdjust;
        private Label lblATAdjChkExplanation;
        private Label lblATAdjChkTcRolloff;
        private Label lblATAdjChkSpringConst;
        private Label lblATAdjChkTcGain;
        private Label lblATAdjChkTcOffset;
        private NumericUpDownEx nudATAdjChkSpringConst;
        private NumericUpDownEx nudATAdjChkTcRolloff;
        private NumericUpDownEx nudATAdjChkTcGain;
        private NumericUpDownEx nudATAdjChkTcOffset;
        private Label lblATAdjChkInertia;
        private NumericUpDownEx nudATAdjChkInertia;
        private Label lblATAdjChkQ3;
        private NumericUpDownEx nudATAdjChkQ3;
        private Label lblATAdjChkQ2;
        private NumericUpDownEx nudATAdjChkQ2;
        private Label lblATAdjChkQ1;
        private NumericUpDownEx nudATAdjChkQ1;
        private Label lblATAdjChkZ3;
        private NumericUpDownEx nudATAdjChkZ3;
        private NumericUpDownEx nudATAdjChkResistance;
        private Label lblATAdjChkZ2;
        private NumericUpDownEx nudATAdjChkZ2;
        private Label lblATAdjChkP2;
        private NumericUpDownEx nudATAdjChkP2;
        private Label lblATAdjChkQ0;
        private NumericUpDownEx nudATAdjChkQ0;
        private Label lblATAdjChkP3;
        private NumericUpDownEx nudATAdjChkP3;
        private Label lblATAdjChkZ0;
        private NumericUpDownEx nudATAdjChkZ0;
        private Label lblATAdjChkP0;
        private NumericUpDownEx nudATAdjChkP0;
        private Label lblATAdjChkZ1;
        private NumericUpDownEx nudATAdjChkZ1;
        private Label lblATAdjChkP1;
        private NumericUpDownEx nudATAdjChkP1;
        private Label lblATAdjChkInductance_e;
        private NumericUpDownEx nudATAdjChkInductance_e;
        private Label lblATAdjChkResistance_e;
        private NumericUpDownEx nudATAdjChkResistance_e;
        private Label lblATAdjChkDamping;
        private NumericUpDownEx nudATAdjChkDamping;
        private Label lblATAdjChkTorqueConst_e;
        private NumericUpDownEx nudATAdjChkTorqueConst_e;
        private Label lblATAdjChkTorqueConst;
        private NumericUpDownEx nudATAdjChkTorqueConst;
        private Label lblATAdjChkInductance;
        private Label lblATAdjChkResistance;
        private NumericUpDownEx nudATAdjChkInductance;
        private TM2CustomControls.TabPageEx tabATCheck;
        private GroupBox groupBox1;
        /// <summary>
        /// Target estimator settings: RMS values for current, velocity, position, offset current,
        /// voltage, disturbance and four resonances numbered 0 to 3.
        /// </summary>
        private GroupBox gbTargetsSecret;
        private NumericUpDownEx nudTargetsSecretVelFbRelativeBw;
        private NumericUpDownEx nudTargetsSecretKtOverJComp;
        private Button btnTargetsResetCovariance;
        private Label lblTargetsSecretVelFbRelativeBw;
        private Label lblTargetsSecretResRms3;
        private NumericUpDownEx nudTargetsSecretResRms3;
        private Label lblTargetsSecretCoilRComp;
        private NumericUpDownEx nudTargetsSecretCoilRComp;
        private Label lblTargetsSecretKtOverJComp;
        private Label lblTargetsSecretResRms0;
        private NumericUpDownEx nudTargetsSecretResRms0;
        private Label lblTargetsSecretResRms1;
        private NumericUpDownEx nudTargetsSecretResRms1;
        private Label lblTargetsSecretResRms2;
        private NumericUpDownEx nudTargetsSecretResRms2;
        private Label lblTargetsSecretDistRms;
        private NumericUpDownEx nudTargetsSecretDistRms;
        private Label lblTargetsSecretVoltRms;
        private NumericUpDownEx nudTargetsSecretVoltRms;
        private Label lblTargetsSecretIoffRms;
        private NumericUpDownEx nudTargetsSecretIoffRms;
        private Label lblTargetsSecretPosRms;
        private NumericUpDownEx nudTargetsSecretPosRms;
        private Label lblTargetsSecretVelRms;
        private NumericUpDownEx nudTargetsSecretVelRms;
        private Label lblTargetsSecretCurrentRms;
        private NumericUpDownEx nudTargetsSecretCurrentRms;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Main target settings: feedforwards, load vector entries 0 to 4, resonance damping and
        /// phase 0 to 3, filters, bandwidth and damping.
        /// </summary>
        private NumericUpDownEx nudTargetsAccelCntrl;
        private NumericUpDownEx nudTargetsLoadVect3;
        private NumericUpDownEx nudTargetsLoadVect4;
        private NumericUpDownEx nudTargetsLoadVect1;
        private NumericUpDownEx nudTargetsLoadVect2;
        private NumericUpDownEx nudTargetsPostLimFilt;
        private Label lblTargetsLimitRes;
        private NumericUpDownEx nudTargetsLimitRes;
        private Label lblTargetsAckPosition;
        private Label lblTargetsLoadVect3;
        private Label lblTargetsLoadVect4;
        private Label lblTargetsLoadVect1;
        private Label lblTargetsLoadVect2;
        private Label lblTargetsAckVelocity;
        private NumericUpDownEx nudTargetsAckVelocity;
        private NumericUpDownEx nudTargetsAckPosition;
        private Label lblTargetsPostLimFilt;
        private Label lblTargetsCmdOffset;
        private NumericUpDownEx nudTargetsCmdOffset;
        private Label lblTargetsCmdGain;
        private NumericUpDownEx nudTargetsCmdGain;
        private Label lblTargetsVelCntrl;
        private Label lblTargetsAccelCntrl;
        private NumericUpDownEx nudTargetsVelCntrl;
        private NumericUpDownEx nudTargetsNoiseCntrl;
        private NumericUpDownEx nudTargetsLoadVect0;
        private NumericUpDownEx nudTargetsResDamp1;
        private NumericUpDownEx nudTargetsResDamp2;
        private NumericUpDownEx nudTargetsResDamp3;
        private NumericUpDownEx nudTargetsResDamp0;
        private NumericUpDownEx nudTargetsPreLimFilt;
        private NumericUpDownEx nudTargetsTorqueCancel;
        private NumericUpDownEx nudTargetsPositionFF;
        private NumericUpDownEx nudTargetsVelocityFF;
        private NumericUpDownEx nudTargetsAccelFF;
        private NumericUpDownEx nudTargetsFeedForward3;
        private NumericUpDownEx nudTargetsFeedForward4;
        /// <summary>
        /// A TextBox rather than a numeric control, so its value arrives as text and must be parsed
        /// before use.
        /// </summary>
        private TextBox tbTargetsK42;
        private Label lblTargetsK42;
        private Label lblTargetsLoadVect0;
        private Label lblTargetsPreLimFilt;
        private Label lblTargetsPositionFF;
        private Label lblTargetsVelocityFF;
        private Label lblTargetsAccelFF;
        private Label lblTargetsFeedForward3;
        private Label lblTargetsFeedForward4;
        /// <summary>
        /// Public, so code outside the class can change this label's text or visibility.
        /// </summary>
        public Label lblTargetsTorqueCancel;
        private Label lblTargetsResPhase1;
        private NumericUpDownEx nudTargetsResPhase1;
        private Label lblTargetsResDamp1;
        private Label lblTargetsResPhase2;
        private NumericUpDownEx nudTargetsResPhase2;
        private Label lblTargetsResDamp2;
        private Label lblTargetsResPhase3;
        private NumericUpDownEx nudTargetsResPhase3;
        private Label lblTargetsResDamp3;
        private Label lblTargetsCurCntrl;
        private NumericUpDownEx nudTargetsCurLoopRelbw;
        private Label lblTargetsIntegratorBW;
        private Label lblTargetsNoiseCntrl;
        private Label lblTargetsResPhase0;
        private NumericUpDownEx nudTargetsResPhase0;
        private Label lblTargetsResDamp0;
        private Label lblTargetsDamping;
        private Label lblTargetsBandwidth;
        private NumericUpDownEx nudTargetsDamping;
        private NumericUpDownEx nudTargetsBandwidth;
        protected PictureBoxEx pictureBoxEx1;
        /// <summary>
        /// A plain ComboBox, while the other drop-downs here are ComboBoxEx.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbInertiaTorqueRel;
        private System.Windows.Forms.Label lblMMInertia;
        private NumericUpDownEx nudMotorInertia;
        private NumericUpDownEx nudTargetsIntegratorBW;
        /// <summary>
        /// Tune group that repeats some target and motor settings, such as bandwidth, damping,
        /// filters, gain match and feedback compensation, inertia and electrical terms, through
        /// separate controls.
        /// </summary>
        protected GroupBox gbTunes;
        private Label lblTuneFBCompB;
        private Label lblTuneGainMatchB;
        private NumericUpDownEx nudFBCompB;
        private NumericUpDownEx nudFBCompA;
        private NumericUpDownEx nudGainMatchB;
        private NumericUpDownEx nudGainMatchA;
        private Label lblTuneGainMatchA;
        private NumericUpDownEx nudPostLimFilt;
        private Label lblPostLimFilt;
        private Label lblDamping;
        private NumericUpDownEx nudDamping;
        private NumericUpDownEx nudPreLimFilt;
        private Label lblPreLimFilt;
        /// <summary>
        /// Protected, so derived forms can read or set the tune bandwidth.
        /// </summary>
        protected Label lblBandwidth;
        protected NumericUpDownEx nudBandwidth;
        protected Label lblTPSelectOverlay;
        protected Label lblTPTarget;
        protected ComboBoxEx cbTPTarget;
        private Label lblTuneFBCompA;
        private GroupBox gbTarget;
        private GroupBox gbDriver;
        private GroupBox gbMotor;
        private Label lblTCRolloff;
        private NumericUpDownEx nudTCRolloff;
        private Label lblInductance_e;
        private Label lblResistance_e;
        private Label lblTorqueConst_e;
        private NumericUpDownEx nudInductance_e;
        private NumericUpDownEx nudResistance_e;
        private NumericUpDownEx nudTorque_e;
        private Label lblInertia;
        private NumericUpDownEx nudInertia;
        /// <summary>
        /// Labels with generic numbered names; their text is set elsewhere.
        /// </summary>
        private Label label3;
        private Label label4;
        private NumericUpDownEx nudAckVel;
        private NumericUpDownEx nudAckPos;
        private Label label1;
        private NumericUpDownEx nudCmdOffset;
        private Label lblCmdGain;
        private NumericUpDownEx nudCmdGain;
        private ToolStripMenuItem tsmiFlashSupport;
        private Button btnFlashTargets;
        private ToolStripMenuItem tsmiGetDspErrorCode;
        private ToolStripMenuItem tsmiRunGcxWithFrictionTest;
        /// <summary>
        /// An int that starts at 0.
        /// </summary>
        int step;
        private FrictionTest frictionTestDlg;
        private ToolStripSeparator toolStripSeparator1;
        private Label label2;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label11;
        private ToolStripMenuItem tsmiRunHealthMonitor;
        /// <summary>
        /// Starts at -1, outside every zero-based index, so a test for &gt;= 0 tells whether a
        /// position has been stored.
        /// </summary>
        private int indexOnList = -1;

        /// <summary>
        /// Both start null and must be created before any Add. On a Dictionary, Add throws when the
        /// key is already present, and reading a missing key through the indexer throws
        /// KeyNotFoundException, so TryGetValue or ContainsKey is the check to use first.
        /// </summary>
        private List<UInt32> listOfOriginalCmdChans = null;
        private Dictionary<UInt32, UInt32> dicOfStartupCmdChans = null;
        /// <summary>
        /// One indicator per node slot, numbered 1 to 8 like the node controls above, under a
        /// shared label.
        /// </summary>
        protected Label lblAutoChared;
        private PictureBox pbAutoChared1;
        private PictureBox pbAutoChared2;
        private PictureBox pbAutoChared3;
        private PictureBox pbAutoChared4;
        private PictureBox pbAutoChared5;
        private PictureBox pbAutoChared6;
        private PictureBox pbAutoChared7;
        private PictureBox pbAutoChared8;
        /// <summary>
        /// The same eight slots as PictureBoxEx, while the other indicator rows use plain
        /// PictureBox.
        /// </summary>
        private Label lblMirrorAlignment;
        private PictureBoxEx pbMirrorAlignment1;
        private PictureBoxEx pbMirrorAlignment2;
        private PictureBoxEx pbMirrorAlignment3;
        private PictureBoxEx pbMirrorAlignment4;
        private PictureBoxEx pbMirrorAlignment5;
        private PictureBoxEx pbMirrorAlignment6;
        private PictureBoxEx pbMirrorAlignment7;
        private PictureBoxEx pbMirrorAlignment8;
        /// <summary>
        /// Friction-plot indicators, one for each of the eight slots.
        /// </summary>
        protected Label lblFrictionPlot;
        private PictureBox pbFrictionPlot1;
        private PictureBox pbFrictionPlot2;
        private PictureBox pbFrictionPlot3;
        private PictureBox pbFrictionPlot4;
        private PictureBox pbFrictionPlot5;
        private PictureBox pbFrictionPlot6;
        private PictureBox pbFrictionPlot7;
        private PictureBox pbFrictionPlot8;
        /// <summary>
        /// Bode-plot indicators, one for each of the eight slots.
        /// </summary>
        protected Label lblBodePlot;
        private PictureBox pbBodePlot1;
        private PictureBox pbBodePlot2;
        private PictureBox pbBodePlot3;
        private PictureBox pbBodePlot4;
        private PictureBox pbBodePlot5;
        private PictureBox pbBodePlot6;
        private PictureBox pbBodePlot7;
        private PictureBox pbBodePlot8;
        /// <summary>
        /// Step-response indicators, one for each of the eight slots.
        /// </summary>
        protected Label lblStepResponsePlot;
        private PictureBox pbStepResponsePlot1;
        private PictureBox pbStepResponsePlot2;
        private PictureBox pbStepResponsePlot3;
        private PictureBox pbStepResponsePlot4;
        private PictureBox pbStepResponsePlot5;
        private PictureBox pbStepResponsePlot6;
        private PictureBox pbStepResponsePlot7;
        private PictureBox pbStepResponsePlot8;
        /// <summary>
        /// Square-wave indicators, one for each of the eight slots.
        /// </summary>
        protected Label lblSquareWavePlot;
        private PictureBox pbSquareWavePlot1;
        private PictureBox pbSquareWavePlot2;
        private PictureBox pbSquareWavePlot3;
        private PictureBox pbSquareWavePlot4;
        private PictureBox pbSquareWavePlot5;
        private PictureBox pbSquareWavePlot6;
        private PictureBox pbSquareWavePlot7;
        private PictureBox pbSquareWavePlot8;
        /// <summary>
        /// Customized-plot row: each of the eight slots has both a label and a picture, unlike the
        /// rows above.
        /// </summary>
        protected Label lblCustomizedPlot;
        private Label lblCustomizedPlot1;
        private Label lblCustomizedPlot2;
        private Label lblCustomizedPlot3;
        private Label lblCustomizedPlot4;
        private Label lblCustomizedPlot5;
        private Label lblCustomizedPlot6;
        private Label lblCustomizedPlot7;
        private Label lblCustomizedPlot8;
        private PictureBox pbCustomizedPlot1;
        private PictureBox pbCustomizedPlot2;
        private PictureBox pbCustomizedPlot3;
        private PictureBox pbCustomizedPlot4;
        private PictureBox pbCustomizedPlot5;
        private PictureBox pbCustomizedPlot6;
        private PictureBox pbCustomizedPlot7;
        private PictureBox pbCustomizedPlot8;
        /// <summary>
        /// This is an array of plots seleced by a general-purpose dialog for computation using 
        /// model-fitting algorithm to fit any or all the coefficent numbers of the encoder model.  
        /// However, the array, -- bodeBuffer, is global-based.  Therefore, based on a request, any 
        /// given application can either use the data gathered by its inherited class (which is by 
        /// default)or utilize the array -- bodeBuffer to do its computation.
        /// 
        /// The array -- bodeBuffer has the size of SIZE_CHIRP_FRAME -- 64 frames x NUM_CHIRP_CYCLES
        /// -- 8 Cycles/Frame
        /// 
        /// </summary>
        public static float[] bodeBuffer = null;

        /// <summary>
        /// This is list of objects with their method as a delegate.  Once a new set of numbers is
        /// generated, the array of numbers is passed to VScope to update its graph.
        /// </summary>
        public static List<VScope.ChannelParameters.UpdateChannelBufferDelegate> listOfFitBodePlotDelegates = null;

        /// <summary>
        /// Starts false, so the other position-detector controls begin unlocked.
        /// </summary>
        bool isOtherPDControlsLocked = false;
        #endregion protected members...
    }
}
