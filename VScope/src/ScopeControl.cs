/*
 * Holds the state, settings and outward hooks of a ZedGraph-based scope display user control:
 * channel-count and buffer-size constants, events and public delegate fields for the host, axis
 * scaling and cursor fields, and the designer-created toolbar and panel controls. The constructor
 * turns on double-buffered user painting, fills the three-entry per-domain axis table, then runs
 * InitializeComponent. GetDomainSettings and SetDomainSettings read and write one table entry,
 * chosen by casting an AxisDomain value to an index, so one domain's axis units and range are kept
 * apart from the others.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using ZedGraph;
using TM2CustomControls;
using TM2SharedClasses;
using BELVOLIO;

namespace VScope
{
    public partial class ScopeControl : UserControl
    {
        #region Const

        /// <summary>
        /// These three counts are independent literals: TOTAL_CHANNELS equals NUM_CHANNELS plus
        /// NUM_MATH_CHANNELS (4 + 2 = 6), so changing either count means updating the total by hand
        /// as well.
        /// </summary>
        private const int NUM_CHANNELS = 4;
        private const int NUM_MATH_CHANNELS = 2;
        private const int TOTAL_CHANNELS = 6;

        private const int SampleListSize = 10000;
        private const int BufferSize = 400;

        private const int ScopeCurveSize = 1500;

        private const int nOnScreenItems = 5;

        private const string deltaSymbol = "Δ";

        #endregion

        #region Delegates, Events

        // RotationDirectionChanged
        public event RotationDirectionChangedEvent RotationDirectionChanged;

        /// <summary>
        /// TestDelegate and the other delegate-typed members declared as public fields, not events,
        /// can be invoked or replaced by any outside code, and assigning one with = drops whatever
        /// handler was set before.
        /// </summary>
        public TestDelegateDel TestDelegate;

        #region ResetLinearAverageButton

        /// <summary>
        /// User clicked Reset Linear AverageButton.
        /// </summary>
        [Description("User clicked Reset Linear Averaging button."), Bindable(true)]
        public event EventHandler ResetLinearAverageButtonClick;

        #endregion

        #region LinearAverageMaxCountChanged

        // LinearAverageMaxCountChanged
        [Bindable(true), Description("User changed Linear Average Max Count.")]
        public event EventHandler LinearAverageMaxCountChanged;

        #endregion

        /// <summary>
        /// Each of these hooks may be null until the host assigns it, since nothing here gives them
        /// a default.
        /// </summary>
        public GetProbeList QueryEnabledProbesCallback;

        public SnapshotDelegate TakeSnapshotOfProbes;

        #region GetLinearAverageParameters
        
        public GetThreeInts GetLinearAvgParameters;
        #endregion

        public GetInt GetLastTimeProbeDataWasRecieved;

        /// <summary>
        /// Fires when a channel is is selected (clicked on) on channel control
        /// </summary>
        [Bindable(true)]
        [Description("Event raised when user changes the channel current channel.")]
        public event ScopeControlPanel.ChannelSelectedEventHandler ChangedActiveChannel;

        /// <summary>
        /// Fires when the info button on the selected channel control is clicked
        /// </summary>
        [Description("Event raised when user clicks on More Info button.")]
        public event ScopeControlPanel.ChannelSelectedEventHandler ClickedOnMoreInfoButton;

        /// <summary>
        /// Event for when user changes anything on the scope the effects a channel, like editing a channel control
        /// </summary>
        [Bindable(true)]
        [Description("Event raised when user changes something on the scope that effects a channel).")]
        public event ChannelControlEvent ChannelSettingsChanged;

        /// <summary>
        /// Event for when user changes Probe Data Buffering mode(Auto vs Free Run)
        /// </summary>
        [Bindable(true)]
        [Description("Probe Data Buffering mode was changed by user.(Auto vs Free Run)")]
        public event EventHandler ProbeDataBufferingModeChanged;

        #endregion

        #region private variables

        private ZedGraph.GraphPane zedPane;
        /// <summary>
        /// The default of seconds matches both the Time entry set in InitDomainSettings and the
        /// starting xAxisDomain of Time, so the units list and the domain table agree at startup.
        /// </summary>
        private AxisUnits XAxisUnits = AxisUnits.s; // sets original drop-down list value, in UnitsPerDivisionList
        private double xUnitsPerDivision = 1.0; // eg .001
        private double xUnitsPerDivisionScale = 1.0; // eg 1000
        private double xUnitsPerDivisionForTimeDomain = 1.0;
        private double xUnitsPerDivisionForFrequencyDomain = 1.0;
        private double xUnitsPerDivisionForPositionDomain = 1.0;
        /// <summary>
        /// The current and previous strings start out equal and describe the same one-second
        /// division as xUnitsPerDivision of 1.0.
        /// </summary>
        private string xUnitsPerDivisionString = "1sec"; //current
        private string xprevUnitsPerDivisionString = "1sec"; //prev

        public int ProbeStatusMask = 0x80;
        private string title = string.Empty;
        /// <summary>
        /// The ten decimal digit characters in ascending order, held as an array so they can be
        /// passed to character-set searches.
        /// </summary>
        private char[] Numbers = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

        private AxisDomain xAxisDomain = AxisDomain.Time;

        /// <summary>
        /// One entry per AxisDomain, indexed by the enum's integer value; the array length of 3 has
        /// to match the loop bound in InitDomainSettings and the number of domains used as indexes.
        /// </summary>
        DomainInfo[] domainSettings = new DomainInfo[3];

        private double yUnitsPerDivision = 1.0;
        private string yUnitsPerDivisionString = "1";

        // secondary Y axis for the YT graph
        private double yUnitsPerDivision2 = 1.0;

        private int activeLineWidth = 2;
        private int normalLineWidth = 1;

        private double divisionsPerSmallestAxis = 8.0;
        private bool showControlPanel = true;

        public int pnlLeftWidthBeforeHiding;

        private RMSMODE _RMSmode = RMSMODE.AC_RMS;

        /// <summary>
        /// Starts at -1, which is outside the range of any list position, so it cannot be mistaken
        /// for the first channel.
        /// </summary>
        private int activeChannelIndex = -1;
        private int msToWaitBeforeConsideringDataAsStopped = 300;
        private double pixPerUnit;

        private double xAxisLength;
        private double yAxisLength;
        private double _dc_rms;
        private double _ac_rms;
        private double _mean;

        private string lastError = "";

        private Fill _backgroundFill;

        private ColorAndStyle _displayColorAndStyle;
        private List<ColorAndStyle> _listOfBackgroundColors;
        private List<TextAndInt> _listOfBitMasks;

        private int primaryDisplayCurveIndex;

        private List<ChannelControl> listOfChannelControls = new List<ChannelControl>();

        private bool XAxisCenterInView = false;
        private bool YAxisCenterInView = false;

        private ScopeAxisType xAxisType;
        private ScopeAxisType yAxisType;
        private ScopeAxisType yAxisType2;

        private bool XAxisShowNumbers = true;

        private bool YAxisShowNumbers = true;

        /// <summary>
        /// Copies the five stored values of one domain out through out parameters, giving back
        /// whatever SetDomainSettings last wrote for that domain or, before any write, the units
        /// InitDomainSettings set and the DomainInfo defaults for the ranges.
        /// </summary>
        private void GetDomainSettings(AxisDomain axisDomain, out AxisUnits units, out double xmin, out double xmax, out double ymin, out double ymax)
        {
            // AxisDomain is cast straight to an array index, so Time, Frequency and Position must
            // map to 0, 1 and 2; any other value throws IndexOutOfRangeException.
            int domain = (int)axisDomain;
            units = domainSettings[domain].XAxisUnits;
            xmin = domainSettings[domain].XAxisMin;
            xmax = domainSettings[domain].XAxisMax;
            ymin = domainSettings[domain].YAxisMin;
            ymax = domainSettings[domain].YAxisMax;
        }

        /// <summary>
        /// Overwrites all five values of the chosen entry together, so a later GetDomainSettings
        /// for the same domain returns exactly these values, while entries for the other domains
        /// stay untouched.
        /// </summary>
        private void SetDomainSettings(AxisDomain axisDomain, AxisUnits units, double xmin, double xmax, double ymin, double ymax)
        {
            // Fields are assigned through the array element itself.
            int domain = (int)axisDomain;
            domainSettings[domain].XAxisUnits = units;
            domainSettings[domain].XAxisMin = xmin;
            domainSettings[domain].XAxisMax = xmax;
            domainSettings[domain].YAxisMin = ymin;
            domainSettings[domain].YAxisMax = ymax;
        }

        /// <summary>
        /// Marked volatile so a write made on one thread is seen by reads on another without a
        /// lock; it does not make a read followed by a write a single atomic step.
        /// </summary>
        private volatile bool displayNeedsRefresh;
        private TriggerType triggerMode;

        private PointD OnScreenTextLocation = new PointD(0.75, 0.05);
        private double OnScreenTextVerticalSpacing = 0.05;

        private double _timeOffset;

        private bool _dataHasStopped = false;
        /// <summary>
        /// Public and mutable, so code outside the control can set the freeze state directly.
        /// </summary>
        public bool _freezeData = false;
        private bool _suspendRefresh = false;

        private TextObj[] OnScreenTextItems;

        private bool _isVisibleRMS = true;

        #region Cursors

        /// <summary>
        /// draggingCursor is a separate reference next to the two vertical and two horizontal
        /// cursors, so it can point at any one of the four.
        /// </summary>
        private bool m_ShowCursor;
        private ScopeCursor draggingCursor;
        private ScopeCursor VertCursor_A;
        private ScopeCursor VertCursor_B;
        private ScopeCursor HorzCursor_A;
        private ScopeCursor HorzCursor_B;

        #endregion

        /// <summary>
        /// A Stopwatch gives elapsed-time readings at the resolution of the system's
        /// high-resolution timer where one is available.
        /// </summary>
        private Stopwatch hiresClock;

        private List<ChannelParameters> listOfInputChannelChoices = new List<ChannelParameters>();
        private List<ChannelParameters> listChannelChoicesForDev = new List<ChannelParameters>();

        private List<ChannelParameters> listOfMathChannelChoices = new List<ChannelParameters>();

        private List<Channel> listOfChannels = new List<Channel>();

        private List<ProbeDescription> listOfEnabledProbes = new List<ProbeDescription>();
        /// <summary>
        /// Two probe lists of the same type are kept, so an earlier enabled set can be held and
        /// compared with a newer one.
        /// </summary>
        private List<ProbeDescription> listOfEnabledProbesBeforeChange = new List<ProbeDescription>();

        private List<ProbeDescription> sortedEnabledProbeList;

        private List<string> channelNames;
        private List<Color> channelColors;

        /// <summary>
        /// Both math slots start with the label "Empty", a null function delegate and 0, so any
        /// code that runs a slot's function must deal with a null delegate.
        /// </summary>
        private MathFunctionItem math_1_FunctionParameters = new MathFunctionItem("Empty", (MathFunctionItem.MathFunction)null, 0);
        private MathFunctionItem math_2_FunctionParameters = new MathFunctionItem("Empty", (MathFunctionItem.MathFunction)null, 0);

        private int _LinearAverageMaxCount = 999;
        private PointPairList _smoothedPoints = new PointPairList();

        #endregion

        #region Public Properties

        public UnitsPerDivisionList xAxisUnitsList;

        public TimesPerDivisionList _timesList;

        public HzPerDivisionList _freqencyList;

        public GenericUnitsPerDivisionList _genericUnitsPerDivList;

        #endregion

        /// <summary>
        /// The three SetStyle calls are the standard WinForms flicker-reduction setup: painting is
        /// done in the control's own paint handlers, into an off-screen buffer, and background
        /// erasing is folded into WM_PAINT.
        /// </summary>
        public ScopeControl()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // Domain settings are filled before InitializeComponent so the per-domain units
            // already hold seconds, hertz and none by the time the designer-generated setup runs.
            InitDomainSettings();

            InitializeComponent();
        }

        /// <summary>
        /// Creates a fresh DomainInfo for each of the three slots before any units are assigned,
        /// then sets each domain's default units; the ranges keep whatever DomainInfo starts with.
        /// </summary>
        private void InitDomainSettings()
        {
            // The bound is inclusive, so i takes 0, 1 and 2, exactly the three slots of
            // domainSettings; adding a domain means raising both this bound and the array length.
            for (int i = 0, end = 2; i <= end; i++)
                domainSettings[i] = new DomainInfo();

            domainSettings[(int)AxisDomain.Time].XAxisUnits = AxisUnits.s;
            domainSettings[(int)AxisDomain.Frequency].XAxisUnits = AxisUnits.Hz;
            domainSettings[(int)AxisDomain.Position].XAxisUnits = AxisUnits.None;
        }

        #region private methods

        private int _signOfXYPlotRotationDirection;

        #endregion

        /// <summary>
        /// Static, so the value is shared by every ScopeControl in the process, and setting it
        /// through one instance changes it for all.
        /// </summary>
        public static ProgramType ProgramName = ProgramType.DEVELOPMENT;

        private bool flip = false;

        /// <summary>
        /// A sign value is -1, 0 or 1, so -111 cannot equal any real sign, and the first comparison
        /// against a computed sign always counts as a change.
        /// </summary>
        private int prevRotationSign = -111;

        private bool scopeInitialized = false;

        /// <summary>
        /// Two fixed colors, one for a hover state and one for the normal state, held as fields
        /// instead of being written out at each use.
        /// </summary>
        private Color ColorMouseHover = Color.Aqua;
        private Color ColorOriginal = Color.LightSteelBlue;

        #region Controls

        /// <summary>
        /// The designer container that owns components without a window handle, such as
        /// refreshTimer, so they are disposed along with the control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripDropDownButton tsddbOptions;
        private System.Windows.Forms.ToolStripMenuItem tsmiCenter_X_AxisInView;
        private System.Windows.Forms.ToolStripMenuItem tsmiCenter_Y_AxisInView;
        private System.Windows.Forms.ToolStripSeparator tss5;
        private System.Windows.Forms.ToolStripLabel tslHoriz;
        private System.Windows.Forms.ToolStripLabel tslVert;
        private System.Windows.Forms.ToolStripLabel tslXAxis;
        private System.Windows.Forms.ToolStripLabel tslYAxis;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowPointMarks;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowPointTooltips;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread through the message loop, so
        /// its handler can touch the controls directly, but a long-running handler delays painting
        /// and input.
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer;
        private TM2CustomControls.ToolStripEx tsScopeCtrlBottom;
        private ToolStripCheckbox tsckbxCursors;
        private System.Windows.Forms.ToolStripButton tsBtnCursorDeltaX;
        private System.Windows.Forms.ToolStripButton tsBtnCursorDeltaY;
        private System.Windows.Forms.ToolStripLabel tslCursorMsg;
        private System.Windows.Forms.ToolStripButton tsBtnCursorX;
        private System.Windows.Forms.ToolStripButton tsBtnCursorY;
        private System.Windows.Forms.ToolStripButton tsBtnHScale;
        private System.Windows.Forms.ToolStripButton tsBtnVScale;
        private System.Windows.Forms.ToolStripSeparator tss6;
        private System.Windows.Forms.ToolStripSeparator tss7;
        private System.Windows.Forms.ToolStripLabel tslMathLinearAvg;
        private System.Windows.Forms.ToolStripLabel tslLinearAvgCount;
        private System.Windows.Forms.ToolStripButton tsBtnCursorBringToCenter;
        private System.Windows.Forms.ToolStripSeparator tss8;
        private System.Windows.Forms.ToolStripLabel tslTriggering;
        private System.Windows.Forms.ToolStripLabel tslNEquals;
        private System.Windows.Forms.ToolStripLabel tslLinearAvgCnt;
        public System.Windows.Forms.ToolStripLabel tslDataReceiveStatus;
        private System.Windows.Forms.ToolStripSeparator tss9;
        private System.Windows.Forms.ToolStripLabel tslXYRotation;
        private System.Windows.Forms.ToolStripButton tsBtnFreezeData;
        private TM2CustomControls.ToolStripMenuItemList tsmilScopeColor;
        private System.Windows.Forms.ToolStripComboBox cbRMSMode;
        private System.Windows.Forms.ToolStripSeparator tss1;
        private System.Windows.Forms.ToolStripSeparator tss2;
        /// <summary>
        /// Several toolbar items, panels and the graph control are public fields, so the host form
        /// can reach into the control's layout and change it directly.
        /// </summary>
        public System.Windows.Forms.ToolStripButton tsBtnScaleBoth;
        public System.Windows.Forms.ToolStripButton tsBtnResetLinearAvg;
        public ScopeControlPanel scopeControlPanel1;
        public TM2CustomControls.ToolstripNumericUpDown tsNudN;
        public System.Windows.Forms.ToolStripLabel tslDataFrozen;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.ToolStripSeparator tssScopeColor;
        public System.Windows.Forms.Panel pnlLeft;
        public System.Windows.Forms.Splitter splitterBar;
        public System.Windows.Forms.ToolStripComboBox tscbXAxis;
        public System.Windows.Forms.ToolStripDropDownButton tsddbFile;
        public System.Windows.Forms.Panel pnlRight;
        public TM2CustomControls.ToolStripEx tsScopeCtrlTop;
        public System.Windows.Forms.Panel pnlShow;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowStatusBits;
        private TM2CustomControls.ToolStripMenuItemList tsmilStatusBitMask;
        public ToolStripComboBoxWithSelectionChangeCommitted tscbHoriz;
        public ToolStripComboBoxWithSelectionChangeCommitted tscbVert;
        private System.Windows.Forms.ToolStripButton tsBtnImport;
        private System.Windows.Forms.ToolStripSeparator tss3;
        public ZedGraph.ZedGraphControl zedGraphControl1;
        private System.Windows.Forms.ToolStripMenuItem tmsiHideTrace;

        #endregion

    }
}
