/*
 * Shows one axis's auto-characterization outcome as a side-by-side table of Initial, Fitted,
 * Current and Delta values for twelve scalar motor parameters and four resonances, each with a
 * pole, a zero and a q. The constructor fills the columns in a fixed order: initial values first,
 * then fitted values with their pass/fail icons and per-field U/R buttons, then current values and
 * deltas. InitialSys and FittedResults act as fixed references while CurrSys is the working copy.
 * Update All, Revert All and each U/R button change CurrSys, redraw through
 * FillCurrentAndDeltaValues, which recomputes passedAllChecks, and then announce the new system
 * through the static CurrentSystemHasChanged event. Closing saves the window position, writes a
 * screenshot and raises ExitMessage with the verdict when someone listens, and exports and closes
 * the fit scopes held in BaseForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using TM2Base.Properties;
using VScope;
using Drawing = System.Drawing;
using WinForms = System.Windows.Forms;
using BELVOLIO;

namespace TM2Base
{
    /// <summary>
    /// A fixed-size window: MinimumSize equals MaximumSize and the maximize box is off. This keeps
    /// the hard-coded control positions, and the button offsets computed from label positions, in
    /// place.
    /// </summary>
    public class AutoCharResult : Form
    {
        #region Fields
        /// <summary>
        /// Index into BaseForm.Tunemaster.Axis. It picks the axis name for the title and the check
        /// tolerances that every refresh reads, so it must stay a valid index for the life of the
        /// form.
        /// </summary>
        private int AxisIndex;
        /// <summary>
        /// Custom format with no digits after the decimal point, so poles, zeros and q values show
        /// as whole numbers; for example 1234.6 shows as 1235. All three value columns use it for
        /// the resonance rows.
        /// </summary>
        private const string fmtWholeInteger = "0.";
        /// <summary>
        /// Nine fixed decimals, used for inductance, inductance_e, inertia and damping in every
        /// column; for example 0.0000125 shows as 0.000012500.
        /// </summary>
        private const string fmtPrecision9 = "F9";
        /// <summary>
        /// Three fixed decimals, used for resistance and resistance_e; for example 1.5 shows as
        /// 1.500.
        /// </summary>
        private const string fmtPrecision3 = "F3";
        /// <summary>
        /// A null format makes float.ToString use its general format, the same output as a call
        /// with no argument. The torque constants, spring constant and tc_ fields are printed that
        /// way elsewhere, and their U/R handlers pass this so both paths match.
        /// </summary>
        private const string fmtDefault = null;
        /// <summary>
        /// Also the design-time text of every delta label. Each delta label is then set or hidden
        /// by the first FillCurrentAndDeltaValues call in the constructor.
        /// </summary>
        private const string fmtDelta = "0.000";
        /// <summary>
        /// The working system shown in the Current column. It starts as a deep clone of the
        /// caller's current system, is replaced by clones on Update All and Revert All and by the
        /// raw motor on a motor change, and has single fields written in place through ref
        /// arguments.
        /// </summary>
        private CONFIG_SYSTEM_TYPE CurrSys;
        /// <summary>
        /// Source of the value for every U button and for Update All. The Fitted column is filled
        /// from it once, in the constructor.
        /// </summary>
        private CONFIG_SYSTEM_TYPE FittedResults;
        /// <summary>
        /// Baseline for every comparison and the source for every R button and for Revert All.
        /// Deviations are relative to these values, so a zero here makes that field always report
        /// no change.
        /// </summary>
        private CONFIG_SYSTEM_TYPE InitialSys;
        /// <summary>
        /// The overall verdict. FillCurrentAndDeltaValues resets it to true and every failing field
        /// clears it, and the closing handler turns it into the "passed" or "failed" result sent
        /// with ExitMessage.
        /// </summary>
        private bool passedAllChecks;

        /// <summary>
        /// Its Click closes the form, and its DialogResult of OK is what a modal caller receives on
        /// exit.
        /// </summary>
        private Button btnExit;
        private Label lblCurrentRight;
        private Label lblInertia;
        private Label lblTc_rolloff;
        private Label lblSpringConst;
        private Label lblTc_gain;
        private Label lblTc_offset;
        private Label lblQ4;
        private Label lblQ3;
        private Label lblQ2;
        private Label lblZero4;
        private Label lblZero3;
        private Label lblPole3;
        private Label lblQ1;
        private Label lblPole4;
        private Label lblZero1;
        private Label lblPole1;
        private Label lblZero2;
        private Label lblPole2;
        private Label lblInductance_e;
        private Label lblResistance_e;
        private Label lblDamping;
        private Label lblTorqueConst_e;
        private Label lblTorqueConst;
        private Label lblInductance;
        private Label lblResistance;
        private Panel pnlCompare;
        private Label lblInitialLeft;
        private Label lblInitialTorqueConst_e;
        private Label lblInitialInertia;
        private Label lblInitialDamping;
        private Label lblInitialSpringConst;
        private Label lblInitialTc_offset;
        private Label lblInitialTc_gain;
        private Label lblInitialTc_rolloff;
        private Label lblInitialResistance_e;
        private Label lblInitialInductance_e;
        private Label lblInitialInductance;
        private Label lblInitialTorqueConst;
        private Label lblInitialResistance;
        private Label lblInitialPole4;
        private Label lblInitialRight;
        private Label lblInitialPole3;
        private Label lblInitialZero1;
        private Label lblInitialZero3;
        private Label lblInitialZero2;
        private Label lblInitialZero4;
        private Label lblInitialQ1;
        private Label lblInitialQ3;
        private Label lblInitialQ2;
        private Label lblInitialQ4;
        private Label lblInitialPole2;
        private Label lblInitialPole1;
        private Label lblFittedRight;
        private Label lblCurrentResistance;
        private Label lblFittedResistance_e;
        private Label lblCurrentResistance_e;
        private Label lblFittedInductance_e;
        private Label lblCurrentInductance_e;
        private Label lblFittedInductance;
        private Label lblCurrentInductance;
        private Label lblFittedTorqueConst;
        private Label lblCurrentTorqueConst;
        private Label lblFittedTorqueConst_e;
        private Label lblCurrentTorqueConst_e;
        private Label lblCurrentInertia;
        private Label lblFittedDamping;
        private Label lblCurrentDamping;
        private Label lblFittedSpringConst;
        private Label lblCurrentSpringConst;
        private Label lblFittedTc_offset;
        private Label lblCurrentTc_offset;
        private Label lblFittedTc_gain;
        private Label lblCurrentTc_gain;
        private Label lblFittedTc_rolloff;
        private Label lblCurrentTc_rolloff;
        private Label lblFittedPole1;
        private Label lblCurrentPole1;
        private Label lblFittedPole4;
        private Label lblCurrentPole4;
        private Label lblFittedPole3;
        private Label lblCurrentPole3;
        private Label lblFittedZero1;
        private Label lblCurrentZero1;
        private Label lblFittedZero3;
        private Label lblCurrentZero3;
        private Label lblFittedZero2;
        private Label lblCurrentZero2;
        private Label lblFittedZero4;
        private Label lblCurrentZero4;
        private Label lblFittedQ1;
        private Label lblCurrentQ1;
        private Label lblFittedQ3;
        private Label lblCurrentQ3;
        private Label lblFittedQ2;
        private Label lblCurrentQ2;
        private Label lblFittedQ4;
        private Label lblCurrentQ4;
        private Label lblFittedPole2;
        private Label lblCurrentPole2;
        private Label lblFittedLeft;
        private Label lblCurrentLeft;
        private Label lblFittedResistance;
        private Label lblFittedInertia;
        private TM2CustomControls.LineSeparator lineSeparatorMiddle;
        private GradientPanelControl.GradientPanel graPnlAutoChar;
        private Label lblCheck;
        private StatusStrip ssAutoCharResult;
        private ToolStripStatusLabel tsslMsg;
        /// <summary>
        /// None of the U/R button fields is created by InitializeComponent. Each stays null unless
        /// Create_U_R_Buttons builds it, which happens only for a field whose fitted value differs
        /// from a non-zero initial value.
        /// </summary>
        private Button btn_R_Resistance;
        private Button btn_U_Resistance;
        private Button btn_R_Inductance;
        private Button btn_U_Inductance;
        private Button btn_R_TorqueConst;
        private Button btn_U_TorqueConst;
        private Button btn_R_Resistance_e;
        private Button btn_U_Resistance_e;
        private Button btn_R_Inductance_e;
        private Button btn_U_Inductance_e;
        private Button btn_R_TorqueConst_e;
        private Button btn_U_TorqueConst_e;
        private Button btn_R_Inertia;
        private Button btn_U_Inertia;
        private Button btn_R_Damping;
        private Button btn_U_Damping;
        private Button btn_R_SpringConst;
        private Button btn_U_SpringConst;
        private Button btn_R_Tc_offset;
        private Button btn_U_Tc_offset;
        private Button btn_R_Tc_gain;
        private Button btn_U_Tc_gain;
        private Button btn_R_Tc_rolloff;
        private Button btn_U_Tc_rolloff;
        private Button btn_R_Pole1;
        private Button btn_U_Pole1;
        private Button btn_R_Pole2;
        private Button btn_U_Pole2;
        private Button btn_R_Pole3;
        private Button btn_U_Pole3;
        private Button btn_R_Pole4;
        private Button btn_U_Pole4;
        private Button btn_R_Zero1;
        private Button btn_U_Zero1;
        private Button btn_R_Zero2;
        private Button btn_U_Zero2;
        private Button btn_R_Zero3;
        private Button btn_U_Zero3;
        private Button btn_R_Zero4;
        private Button btn_U_Zero4;
        private Button btn_R_Q1;
        private Button btn_U_Q1;
        private Button btn_R_Q2;
        private Button btn_U_Q2;
        private Button btn_R_Q3;
        private Button btn_U_Q3;
        private Button btn_R_Q4;
        private Button btn_U_Q4;
        /// <summary>
        /// Column headers. The scalar table on the left and the resonance table on the right each
        /// have their own set, split by lineSeparatorMiddle.
        /// </summary>
        private Label lblDeltaLeft;
        private Label lblDeltaResistance;
        private Label lblDeltaInductance;
        private Label lblDeltaPole1;
        private Label lblDeltaRight;
        private Label lblDeltaInductance_e;
        private Label lblDeltaTc_gain;
        private Label lblDeltaTc_offset;
        private Label lblDeltaSpringConst;
        private Label lblDeltaDamping;
        private Label lblDeltaPole2;
        private Label lblDeltaPole3;
        private Label lblDeltaPole4;
        private Label lblDeltaZero1;
        private Label lblDeltaZero2;
        private Label lblDeltaZero3;
        private Label lblDeltaZero4;
        private Label lblDeltaQ1;
        private Label lblDeltaQ2;
        private Label lblDeltaQ3;
        private Label lblDeltaQ4;
        private Label lblDeltaTorqueConst;
        private Label lblDeltaResistance_e;
        private Label lblDeltaTorqueConst_e;
        private Label lblDeltaTc_rolloff;
        private Label lblDeltaInertia;
        /// <summary>
        /// Shown only to a super user. ShowURButtons also reaches it because it is a plain Button
        /// inside pnlCompare.
        /// </summary>
        private Button btnRevertAll;
        private Button btnUpdateAll;
        /// <summary>
        /// Fixed caption beside lblCheck, which holds the verdict text.
        /// </summary>
        private Label lblCheckStatus;
        /// <summary>
        /// Docked to fill pnlCompare. The constructor sends it to the back once the dynamic buttons
        /// and icons exist.
        /// </summary>
        private TM2CustomControls.DoubleLinedBorder dlbInner;
        private TM2CustomControls.DoubleLinedBorder dlbOuter;
        #endregion Fields

        #region Delegate&Event Declarations
        /// <summary>
        /// Raised once as the form closes, with a text naming the saved screenshot, the word
        /// "passed" or "failed", and BaseForm._axisId.
        /// </summary>
        public delegate void ExitMessageEventHandler(string message, string result, int index);
        /// <summary>
        /// Carries a short text of what changed, such as "Update All" or "Update resistance to
        /// 1.500", together with the resulting system.
        /// </summary>
        public delegate void SystemChangedEventHandler(string prompt, CONFIG_SYSTEM_TYPE cst);
        /// <summary>
        /// Static, so subscriptions outlive any single form instance and every open result form
        /// raises to the same subscribers.
        /// </summary>
        public static event ExitMessageEventHandler ExitMessage;
        /// <summary>
        /// Raised after each change made through a button, once the Current column has been
        /// redrawn. A motor change from BaseForm refreshes the form without raising it.
        /// </summary>
        public static event SystemChangedEventHandler CurrentSystemHasChanged;
        #endregion Delegate&Event Declarations

        /// <summary>
        /// The passed argument is the caller's verdict, shown until the next refresh. isSuperUser
        /// chooses between the editing buttons and the pass/fail icons.
        /// </summary>
        public AutoCharResult(int axisIndex, CONFIG_SYSTEM_TYPE currSys, CONFIG_SYSTEM_TYPE fittedResults, CONFIG_SYSTEM_TYPE initialSys,
                                CONFIG_SYSTEM_TYPE checkSys, bool passed,bool isSuperUser)
        {
            // Must run first, because every label, panel and the status strip used below is
            // created here.
            InitializeComponent();
            AxisIndex = axisIndex;
            // Replaces the title set in InitializeComponent. Example: location 3 and an axis named
            // X give "Auto Characterization Results - GsbLocation 3, X".
            Text = string.Format("Auto Characterization Results - GsbLocation {0}, {1}", BaseForm.currGsbLoc, BaseForm.Tunemaster.Axis[AxisIndex].name);
            InitialSys = initialSys;
            FittedResults = fittedResults;
            // CurrSys is deep-copied while InitialSys and FittedResults are stored as given. Only
            // CurrSys is edited in place by the U/R handlers, which write into CurrSys.res.
            DeepClone_Sys(ref CurrSys, currSys);
            // The Initial column is written only here and never refreshed, since InitialSys is not
            // reassigned after this point.
            FillInitialValues(InitialSys);
            // This must run before FillCurrentAndDeltaValues. SetFitted creates the pass/fail
            // PictureBoxes and assigns them to the pb fields. SetCurrSysAndDelta then sets the
            // image on those same instances, which are the ones shown in the panel.
            FillFittedValuesAndCreate_U_R_Buttons(FittedResults, InitialSys);
            // First draw of the Current and Delta columns. It also replaces each icon image, so
            // the icons show how the current values compare, not the fitted ones.
            FillCurrentAndDeltaValues(CurrSys, InitialSys);
            // This overwrites the passedAllChecks value that FillCurrentAndDeltaValues just
            // computed, so the label set next reflects the caller's verdict. Later refreshes
            // recompute it from CurrSys.
            passedAllChecks = passed;
            // Only the text is set here. The colour stays as set by FillCurrentAndDeltaValues on
            // the line above, so the two can disagree until the next refresh.
            lblCheck.Text = passedAllChecks ? "Passed All Checks!" : "Didn't Pass All Checks!";
            // When the motor changes elsewhere, the new configuration replaces CurrSys by plain
            // assignment, without a deep clone. Its res array is then shared with whatever the
            // event raiser holds, so the U/R buttons write into it.
            BaseForm.MotorChangedEventHandler motorChanged = new BaseForm.MotorChangedEventHandler((Motor) =>
            {
                CurrSys = Motor;
                // Redraws only the Current and Delta columns. The fitted colours and the set of
                // U/R buttons stay as built for the original comparison, and no
                // CurrentSystemHasChanged is raised.
                FillCurrentAndDeltaValues(CurrSys, InitialSys);
            });
            // These handlers are subscribed to static events of BaseForm and are removed when the
            // form closes, so the closed form is not kept alive by them.
            BaseForm.MotorHasChanged += motorChanged;
            // Lets BaseForm switch between the super-user and normal display while the form is
            // open.
            BaseForm.OperationModeChanged += SetOperationMode;
            // FormClosed follows FormClosing, so the saving and export in
            // AutoCharResult_FormClosing run while these handlers are still attached.
            FormClosed += (s, e) =>
            {
                BaseForm.MotorHasChanged -= motorChanged;
                BaseForm.OperationModeChanged -= SetOperationMode;
            };
            // The docked inner border is pushed behind the labels and buttons so it does not cover
            // them in the panel.
            dlbInner.SendToBack();
            // Applied last, after every dynamic button and icon exists, so the visibility pass
            // reaches all of them.
            SetOperationMode(isSuperUser);
        }

        /// <summary>
        /// Also the handler for BaseForm.OperationModeChanged, so it can run many times; each run
        /// sets all three groups again from the one flag.
        /// </summary>
        private void SetOperationMode(bool isSuperUser)
        {
            // Update All, Revert All and the per-field U/R buttons are shown only to a super user.
            // The pass/fail icons are shown only to other users, so the two sets never appear
            // together.
            btnUpdateAll.Visible = btnRevertAll.Visible = isSuperUser;
            // ShowURButtons hides every Button in pnlCompare whose text is not "Exit", which
            // includes Update All and Revert All. They are made visible again on the line above
            // only because it runs first with the same flag.
            ShowURButtons(isSuperUser);
            ShowPassFailSymbols(!isSuperUser);
        }

        #region Methods
        /// <summary>
        /// Replaces target with a copy of source whose res array is new, so changing CurrSys.res
        /// entries later cannot write into the source's array. The assignment after it replaces the
        /// freshly constructed value, so only the array reallocation matters. The copy loop reads
        /// exactly four entries of source.res. A source whose res holds fewer than four entries
        /// throws, and a fifth or later entry is not copied.
        /// </summary>
        private void DeepClone_Sys(ref CONFIG_SYSTEM_TYPE target, CONFIG_SYSTEM_TYPE source)
        {
            target = new CONFIG_SYSTEM_TYPE();
            target = source;
            // The new array is allocated before the loop, so the later per-field writes land in
            // CurrSys's own array and not in the caller's. Without this, the U and R buttons would
            // also change FittedResults or InitialSys when CurrSys was cloned from them.
            target.res = new RESONANCE_TYPE[4];
            for (int i = 0; i < 4; ++i)
            {
                target.res[i].pole = source.res[i].pole;
                target.res[i].zero = source.res[i].zero;
                target.res[i].q = source.res[i].q;
            }
        }

        /// <summary>
        /// One icon holder per compared field, 24 in all. SetFitted replaces each with a new
        /// instance placed in the panel, and SetCurrSysAndDelta later only swaps that instance's
        /// image.
        /// </summary>
        private PictureBox pbResistance = new PictureBox();
        private PictureBox pbInductance = new PictureBox();
        private PictureBox pbTorqueConst = new PictureBox();
        private PictureBox pbResistance_e = new PictureBox();
        private PictureBox pbInductance_e = new PictureBox();
        private PictureBox pbTorqueConst_e = new PictureBox();
        private PictureBox pbInertia = new PictureBox();
        private PictureBox pbDamping = new PictureBox();
        private PictureBox pbSpringConst = new PictureBox();
        private PictureBox pbTc_offset = new PictureBox();
        private PictureBox pbTc_gain = new PictureBox();
        private PictureBox pbTc_rolloff = new PictureBox();
        private PictureBox pbPole1 = new PictureBox();
        private PictureBox pbPole2 = new PictureBox();
        private PictureBox pbPole3 = new PictureBox();
        private PictureBox pbPole4 = new PictureBox();
        private PictureBox pbZero1 = new PictureBox();
        private PictureBox pbZero2 = new PictureBox();
        private PictureBox pbZero3 = new PictureBox();
        private PictureBox pbZero4 = new PictureBox();
        private PictureBox pbQ1 = new PictureBox();
        private PictureBox pbQ2 = new PictureBox();
        private PictureBox pbQ3 = new PictureBox();
        private PictureBox pbQ4 = new PictureBox();
        /// <summary>
        /// Used for a failing field in the fitted, current and delta labels, and for the failed
        /// verdict label.
        /// </summary>
        private Drawing::Color clrAlarm = Color.Red;
        /// <summary>
        /// Neutral colour for a Current value that equals its initial value.
        /// </summary>
        private Drawing::Color clrText = Color.Navy;
        /// <summary>
        /// Create_PassFail_Symbol compares the fitted label's colour against this to choose the
        /// icon, so the label colour and its first icon always agree.
        /// </summary>
        private Drawing::Color clrPassed = Color.DarkGreen;

        /// <summary>
        /// Builds the fixed layout. The scalar table sits in the left half of pnlCompare with
        /// columns at x 114, 205, 295 and 382 for Initial, Fitted, Current and Delta, and the
        /// resonance table in the right half at 554, 616, 675 and 739. Fitted and Current labels
        /// get their field name in Tag, which the U/R hover text and the update prompt read; every
        /// placeholder text is overwritten by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AutoCharResult));
            ssAutoCharResult = new StatusStrip();
            tsslMsg = new ToolStripStatusLabel();
            graPnlAutoChar = new GradientPanelControl.GradientPanel();
            lblCheckStatus = new System.Windows.Forms.Label();
            lblCheck = new System.Windows.Forms.Label();
            btnExit = new Button();
            pnlCompare = new Panel();
            lblDeltaTc_gain = new Label();
            lblDeltaTc_offset = new Label();
            lblDeltaSpringConst = new Label();
            lblDeltaDamping = new Label();
            lblDeltaPole2 = new Label();
            lblDeltaPole3 = new Label();
            lblDeltaPole4 = new Label();
            lblDeltaZero1 = new Label();
            lblDeltaZero2 = new Label();
            lblDeltaZero3 = new Label();
            lblDeltaZero4 = new Label();
            lblDeltaQ1 = new Label();
            lblDeltaQ2 = new Label();
            lblDeltaQ3 = new Label();
            lblDeltaQ4 = new Label();
            lblDeltaTorqueConst = new Label();
            lblDeltaResistance_e = new Label();
            lblDeltaTorqueConst_e = new Label();
            lblDeltaTc_rolloff = new Label();
            lblDeltaInertia = new Label();
            lblDeltaInductance_e = new Label();
            lblDeltaRight = new Label();
            lblDeltaPole1 = new Label();
            lblDeltaInductance = new Label();
            lblDeltaResistance = new Label();
            lblDeltaLeft = new Label();
            lblInitialPole4 = new Label();
            lblInitialRight = new Label();
            lblInitialPole3 = new Label();
            lblInitialZero1 = new Label();
            lblInitialZero3 = new Label();
            lblInitialZero2 = new Label();
            lblInitialZero4 = new Label();
            lblInitialQ1 = new Label();
            lblInitialQ3 = new Label();
            lblInitialQ2 = new Label();
            lblInitialQ4 = new Label();
            lblInitialPole2 = new Label();
            lblInitialPole1 = new Label();
            lblInitialLeft = new Label();
            lblInitialTorqueConst_e = new Label();
            lblInitialInertia = new Label();
            lblInitialDamping = new Label();
            lblInitialSpringConst = new Label();
            lblInitialTc_offset = new Label();
            lblInitialTc_gain = new Label();
            lblInitialTc_rolloff = new Label();
            lblInitialResistance_e = new Label();
            lblInitialInductance_e = new Label();
            lblInitialInductance = new Label();
            lblInitialTorqueConst = new Label();
            lblInitialResistance = new Label();
            btnRevertAll = new Button();
            btnUpdateAll = new Button();
            lineSeparatorMiddle = new TM2CustomControls.LineSeparator();
            lblFittedInertia = new Label();
            lblFittedResistance = new Label();
            lblFittedLeft = new Label();
            lblFittedPole4 = new Label();
            lblCurrentLeft = new Label();
            lblCurrentPole4 = new Label();
            lblFittedRight = new Label();
            lblFittedPole3 = new Label();
            lblCurrentRight = new Label();
            lblCurrentPole3 = new Label();
            lblFittedZero1 = new Label();
            lblCurrentZero1 = new Label();
            lblFittedZero3 = new Label();
            lblCurrentZero3 = new Label();
            lblFittedZero2 = new Label();
            lblCurrentZero2 = new Label();
            lblFittedZero4 = new Label();
            lblCurrentZero4 = new Label();
            lblFittedQ1 = new Label();
            lblCurrentQ1 = new Label();
            lblFittedQ3 = new Label();
            lblCurrentQ3 = new Label();
            lblFittedQ2 = new Label();
            lblCurrentQ2 = new Label();
            lblFittedQ4 = new Label();
            lblCurrentQ4 = new Label();
            lblFittedPole2 = new Label();
            lblCurrentPole2 = new Label();
            lblFittedTorqueConst_e = new Label();
            lblCurrentTorqueConst_e = new Label();
            lblCurrentInertia = new Label();
            lblFittedDamping = new Label();
            lblCurrentDamping = new Label();
            lblFittedSpringConst = new Label();
            lblCurrentSpringConst = new Label();
            lblFittedTc_offset = new Label();
            lblCurrentTc_offset = new Label();
            lblFittedTc_gain = new Label();
            lblCurrentTc_gain = new Label();
            lblFittedTc_rolloff = new Label();
            lblCurrentTc_rolloff = new Label();
            lblFittedPole1 = new Label();
            lblCurrentPole1 = new Label();
            lblFittedResistance_e = new Label();
            lblCurrentResistance_e = new Label();
            lblFittedInductance_e = new Label();
            lblCurrentInductance_e = new Label();
            lblFittedInductance = new Label();
            lblCurrentInductance = new Label();
            lblFittedTorqueConst = new Label();
            lblCurrentTorqueConst = new Label();
            lblCurrentResistance = new Label();
            lblInertia = new Label();
            lblResistance = new Label();
            lblTc_rolloff = new Label();
            lblSpringConst = new Label();
            lblTc_gain = new Label();
            lblTc_offset = new Label();
            lblQ4 = new Label();
            lblQ3 = new Label();
            lblQ2 = new Label();
            lblZero4 = new Label();
            lblZero3 = new Label();
            lblPole3 = new Label();
            lblQ1 = new Label();
            lblPole4 = new Label();
            lblZero1 = new Label();
            lblPole1 = new Label();
            lblZero2 = new Label();
            lblPole2 = new Label();
            lblInductance_e = new Label();
            lblResistance_e = new Label();
            lblDamping = new Label();
            lblTorqueConst_e = new Label();
            lblTorqueConst = new Label();
            lblInductance = new Label();
            dlbInner = new TM2CustomControls.DoubleLinedBorder();
            dlbOuter = new TM2CustomControls.DoubleLinedBorder();
            ssAutoCharResult.SuspendLayout();
            graPnlAutoChar.SuspendLayout();
            pnlCompare.SuspendLayout();
            SuspendLayout();
            // 
            // ssAutoCharResult
            // 
            ssAutoCharResult.Items.AddRange(new ToolStripItem[] { tsslMsg });
            ssAutoCharResult.Location = new Drawing::Point(0, 423);
            ssAutoCharResult.Name = "ssAutoCharResult";
            ssAutoCharResult.Size = new Drawing::Size(854, 22);
            ssAutoCharResult.SizingGrip = false;
            ssAutoCharResult.TabIndex = 313;
            ssAutoCharResult.Text = "statusStrip1";
            // 
            // tsslMsg
            // 
            tsslMsg.Name = "tsslMsg";
            tsslMsg.Size = new Drawing::Size(39, 17);
            tsslMsg.Text = "Ready";
            //
            //labels
            //
            lblCheckStatus.AutoSize = true;
            lblCheckStatus.BackColor = Drawing::Color.Transparent;
            lblCheckStatus.Font = new Drawing::Font("Segoe UI Semibold", 11.25F, Drawing::FontStyle.Bold, Drawing::GraphicsUnit.Point, ((byte)(0)));
            lblCheckStatus.ForeColor = SystemColors.ActiveCaptionText;
            lblCheckStatus.Location = new Drawing::Point(11, 384);
            lblCheckStatus.Name = "lblCheckStatus";
            lblCheckStatus.Size = new Drawing::Size(99, 20);
            lblCheckStatus.TabIndex = 314;
            lblCheckStatus.Text = "Check Status:";
            //
            // lblCheck
            //
            lblCheck.AutoSize = true;
            lblCheck.BackColor = Drawing::Color.Transparent;
            lblCheck.Font = new Drawing::Font("Segoe UI Semibold", 11.25f, Drawing::FontStyle.Bold, Drawing::GraphicsUnit.Point, ((byte)(0)));
            lblCheck.ForeColor = Drawing::Color.LimeGreen;
            lblCheck.Location = new Drawing::Point(116, 384);
            lblCheck.Name = "lblCheck";
            lblCheck.Size = new Drawing::Size(91, 20);
            lblCheck.TabIndex = 312;
            lblCheck.Text = "CheckResult";
            // 
            // graPnlAutoChar
            // 
            graPnlAutoChar.Controls.Add(lblCheckStatus);
            graPnlAutoChar.Controls.Add(lblCheck);
            graPnlAutoChar.Controls.Add(btnExit);
            graPnlAutoChar.Controls.Add(pnlCompare);
            graPnlAutoChar.Controls.Add(dlbOuter);
            graPnlAutoChar.Location = new Drawing::Point(0, 0);
            graPnlAutoChar.Name = "graPnlAutoChar";
            graPnlAutoChar.Size = new Drawing::Size(862, 424);
            graPnlAutoChar.TabIndex = 0;
            //
            // btnExit
            //
            btnExit.DialogResult = DialogResult.OK;
            btnExit.Font = new Drawing::Font("Segoe UI Semibold", 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnExit.Image = TM2Base.Properties.Resources.Door;
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Drawing::Point(758, 372);
            btnExit.Name = "btnExit";
            btnExit.Size = new Drawing::Size(94, 42);
            btnExit.TabIndex = 0;
            btnExit.Text = "   Exit";
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new System.EventHandler(btnExit_Click);
            btnExit.MouseLeave += new System.EventHandler(SetReady);
            btnExit.MouseHover += new System.EventHandler(btnExit_MouseHover);
            //
            // pnlCompare
            //
            pnlCompare.Anchor = (AnchorStyles)(WinForms.AnchorStyles.Left | WinForms.AnchorStyles.Right | WinForms.AnchorStyles.Top);
            pnlCompare.BackColor = Drawing::Color.Gainsboro;
            pnlCompare.Controls.Add(lblDeltaTc_gain);
            pnlCompare.Controls.Add(lblDeltaTc_offset);
            pnlCompare.Controls.Add(lblDeltaSpringConst);
            pnlCompare.Controls.Add(lblDeltaDamping);
            pnlCompare.Controls.Add(lblDeltaPole2);
            pnlCompare.Controls.Add(lblDeltaPole3);
            pnlCompare.Controls.Add(lblDeltaPole4);
            pnlCompare.Controls.Add(lblDeltaZero1);
            pnlCompare.Controls.Add(lblDeltaZero2);
            pnlCompare.Controls.Add(lblDeltaZero3);
            pnlCompare.Controls.Add(lblDeltaZero4);
            pnlCompare.Controls.Add(lblDeltaQ1);
            pnlCompare.Controls.Add(lblDeltaQ2);
            pnlCompare.Controls.Add(lblDeltaQ3);
            pnlCompare.Controls.Add(lblDeltaQ4);
            pnlCompare.Controls.Add(lblDeltaTorqueConst);
            pnlCompare.Controls.Add(lblDeltaResistance_e);
            pnlCompare.Controls.Add(lblDeltaTorqueConst_e);
            pnlCompare.Controls.Add(lblDeltaTc_rolloff);
            pnlCompare.Controls.Add(lblDeltaInertia);
            pnlCompare.Controls.Add(lblDeltaInductance_e);
            pnlCompare.Controls.Add(lblDeltaRight);
            pnlCompare.Controls.Add(lblDeltaPole1);
            pnlCompare.Controls.Add(lblDeltaInductance);
            pnlCompare.Controls.Add(lblDeltaResistance);
            pnlCompare.Controls.Add(lblDeltaLeft);
            pnlCompare.Controls.Add(lblInitialPole4);
            pnlCompare.Controls.Add(lblInitialRight);
            pnlCompare.Controls.Add(lblInitialPole3);
            pnlCompare.Controls.Add(lblInitialZero1);
            pnlCompare.Controls.Add(lblInitialZero3);
            pnlCompare.Controls.Add(lblInitialZero2);
            pnlCompare.Controls.Add(lblInitialZero4);
            pnlCompare.Controls.Add(lblInitialQ1);
            pnlCompare.Controls.Add(lblInitialQ3);
            pnlCompare.Controls.Add(lblInitialQ2);
            pnlCompare.Controls.Add(lblInitialQ4);
            pnlCompare.Controls.Add(lblInitialPole2);
            pnlCompare.Controls.Add(lblInitialPole1);
            pnlCompare.Controls.Add(lblInitialLeft);
            pnlCompare.Controls.Add(lblInitialTorqueConst_e);
            pnlCompare.Controls.Add(lblInitialInertia);
            pnlCompare.Controls.Add(lblInitialDamping);
            pnlCompare.Controls.Add(lblInitialSpringConst);
            pnlCompare.Controls.Add(lblInitialTc_offset);
            pnlCompare.Controls.Add(lblInitialTc_gain);
            pnlCompare.Controls.Add(lblInitialTc_rolloff);
            pnlCompare.Controls.Add(lblInitialResistance_e);
            pnlCompare.Controls.Add(lblInitialInductance_e);
            pnlCompare.Controls.Add(lblInitialInductance);
            pnlCompare.Controls.Add(lblInitialTorqueConst);
            pnlCompare.Controls.Add(lblInitialResistance);
            pnlCompare.Controls.Add(btnRevertAll);
            pnlCompare.Controls.Add(btnUpdateAll);
            pnlCompare.Controls.Add(lineSeparatorMiddle);
            pnlCompare.Controls.Add(lblFittedInertia);
            pnlCompare.Controls.Add(lblFittedResistance);
            pnlCompare.Controls.Add(lblFittedLeft);
            pnlCompare.Controls.Add(lblFittedPole4);
            pnlCompare.Controls.Add(lblCurrentLeft);
            pnlCompare.Controls.Add(lblCurrentPole4);
            pnlCompare.Controls.Add(lblFittedRight);
            pnlCompare.Controls.Add(lblFittedPole3);
            pnlCompare.Controls.Add(lblCurrentRight);
            pnlCompare.Controls.Add(lblCurrentPole3);
            pnlCompare.Controls.Add(lblFittedZero1);
            pnlCompare.Controls.Add(lblCurrentZero1);
            pnlCompare.Controls.Add(lblFittedZero3);
            pnlCompare.Controls.Add(lblCurrentZero3);
            pnlCompare.Controls.Add(lblFittedZero2);
            pnlCompare.Controls.Add(lblCurrentZero2);
            pnlCompare.Controls.Add(lblFittedZero4);
            pnlCompare.Controls.Add(lblCurrentZero4);
            pnlCompare.Controls.Add(lblFittedQ1);
            pnlCompare.Controls.Add(lblCurrentQ1);
            pnlCompare.Controls.Add(lblFittedQ3);
            pnlCompare.Controls.Add(lblCurrentQ3);
            pnlCompare.Controls.Add(lblFittedQ2);
            pnlCompare.Controls.Add(lblCurrentQ2);
            pnlCompare.Controls.Add(lblFittedQ4);
            pnlCompare.Controls.Add(lblCurrentQ4);
            pnlCompare.Controls.Add(lblFittedPole2);
            pnlCompare.Controls.Add(lblCurrentPole2);
            pnlCompare.Controls.Add(lblFittedTorqueConst_e);
            pnlCompare.Controls.Add(lblCurrentTorqueConst_e);
            pnlCompare.Controls.Add(lblCurrentInertia);
            pnlCompare.Controls.Add(lblFittedDamping);
            pnlCompare.Controls.Add(lblCurrentDamping);
            pnlCompare.Controls.Add(lblFittedSpringConst);
            pnlCompare.Controls.Add(lblCurrentSpringConst);
            pnlCompare.Controls.Add(lblFittedTc_offset);
            pnlCompare.Controls.Add(lblCurrentTc_offset);
            pnlCompare.Controls.Add(lblFittedTc_gain);
            pnlCompare.Controls.Add(lblCurrentTc_gain);
            pnlCompare.Controls.Add(lblFittedTc_rolloff);
            pnlCompare.Controls.Add(lblCurrentTc_rolloff);
            pnlCompare.Controls.Add(lblFittedPole1);
            pnlCompare.Controls.Add(lblCurrentPole1);
            pnlCompare.Controls.Add(lblFittedResistance_e);
            pnlCompare.Controls.Add(lblCurrentResistance_e);
            pnlCompare.Controls.Add(lblFittedInductance_e);
            pnlCompare.Controls.Add(lblCurrentInductance_e);
            pnlCompare.Controls.Add(lblFittedInductance);
            pnlCompare.Controls.Add(lblCurrentInductance);
            pnlCompare.Controls.Add(lblFittedTorqueConst);
            pnlCompare.Controls.Add(lblCurrentTorqueConst);
            pnlCompare.Controls.Add(lblCurrentResistance);
            pnlCompare.Controls.Add(lblInertia);
            pnlCompare.Controls.Add(lblResistance);
            pnlCompare.Controls.Add(lblTc_rolloff);
            pnlCompare.Controls.Add(lblSpringConst);
            pnlCompare.Controls.Add(lblTc_gain);
            pnlCompare.Controls.Add(lblTc_offset);
            pnlCompare.Controls.Add(lblQ4);
            pnlCompare.Controls.Add(lblQ3);
            pnlCompare.Controls.Add(lblQ2);
            pnlCompare.Controls.Add(lblZero4);
            pnlCompare.Controls.Add(lblZero3);
            pnlCompare.Controls.Add(lblPole3);
            pnlCompare.Controls.Add(lblQ1);
            pnlCompare.Controls.Add(lblPole4);
            pnlCompare.Controls.Add(lblZero1);
            pnlCompare.Controls.Add(lblPole1);
            pnlCompare.Controls.Add(lblZero2);
            pnlCompare.Controls.Add(lblPole2);
            pnlCompare.Controls.Add(lblInductance_e);
            pnlCompare.Controls.Add(lblResistance_e);
            pnlCompare.Controls.Add(lblDamping);
            pnlCompare.Controls.Add(lblTorqueConst_e);
            pnlCompare.Controls.Add(lblTorqueConst);
            pnlCompare.Controls.Add(lblInductance);
            pnlCompare.Controls.Add(dlbInner);
            pnlCompare.Location = new Drawing::Point(7, 9);
            pnlCompare.Name = "pnlCompare";
            pnlCompare.Size = new Drawing::Size(845, 354);
            pnlCompare.TabIndex = 304;
            // 
            // lblDeltaTc_gain
            // 
            lblDeltaTc_gain.AllowDrop = true;
            lblDeltaTc_gain.AutoSize = true;
            lblDeltaTc_gain.BackColor = Drawing::Color.Transparent;
            lblDeltaTc_gain.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaTc_gain.ForeColor = Drawing::Color.Navy;
            lblDeltaTc_gain.Location = new Drawing::Point(382, 260);
            lblDeltaTc_gain.Name = "lblDeltaTc_gain";
            lblDeltaTc_gain.Size = new Drawing::Size(39, 17);
            lblDeltaTc_gain.TabIndex = 557;
            lblDeltaTc_gain.Tag = "";
            lblDeltaTc_gain.Text = fmtDelta;
            // 
            // lblDeltaTc_offset
            // 
            lblDeltaTc_offset.AllowDrop = true;
            lblDeltaTc_offset.AutoSize = true;
            lblDeltaTc_offset.BackColor = Drawing::Color.Transparent;
            lblDeltaTc_offset.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaTc_offset.ForeColor = Drawing::Color.Navy;
            lblDeltaTc_offset.Location = new Drawing::Point(382, 238);
            lblDeltaTc_offset.Name = "lblDeltaTc_offset";
            lblDeltaTc_offset.Size = new Drawing::Size(39, 17);
            lblDeltaTc_offset.TabIndex = 556;
            lblDeltaTc_offset.Tag = "";
            lblDeltaTc_offset.Text = fmtDelta;
            // 
            // lblDeltaSpringConst
            // 
            lblDeltaSpringConst.AllowDrop = true;
            lblDeltaSpringConst.AutoSize = true;
            lblDeltaSpringConst.BackColor = Drawing::Color.Transparent;
            lblDeltaSpringConst.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaSpringConst.ForeColor = Drawing::Color.Navy;
            lblDeltaSpringConst.Location = new Drawing::Point(382, 216);
            lblDeltaSpringConst.Name = "lblDeltaSpringConst";
            lblDeltaSpringConst.Size = new Drawing::Size(39, 17);
            lblDeltaSpringConst.TabIndex = 555;
            lblDeltaSpringConst.Tag = "";
            lblDeltaSpringConst.Text = fmtDelta;
            // 
            // lblDeltaDamping
            // 
            lblDeltaDamping.AllowDrop = true;
            lblDeltaDamping.AutoSize = true;
            lblDeltaDamping.BackColor = Drawing::Color.Transparent;
            lblDeltaDamping.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaDamping.ForeColor = Drawing::Color.Navy;
            lblDeltaDamping.Location = new Drawing::Point(382, 194);
            lblDeltaDamping.Name = "lblDeltaDamping";
            lblDeltaDamping.Size = new Drawing::Size(39, 17);
            lblDeltaDamping.TabIndex = 554;
            lblDeltaDamping.Tag = "";
            lblDeltaDamping.Text = fmtDelta;
            // 
            // lblDeltaPole2
            // 
            lblDeltaPole2.AllowDrop = true;
            lblDeltaPole2.AutoSize = true;
            lblDeltaPole2.BackColor = Drawing::Color.Transparent;
            lblDeltaPole2.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaPole2.ForeColor = Drawing::Color.Navy;
            lblDeltaPole2.Location = new Drawing::Point(739, 62);
            lblDeltaPole2.Name = "lblDeltaPole2";
            lblDeltaPole2.Size = new Drawing::Size(39, 17);
            lblDeltaPole2.TabIndex = 553;
            lblDeltaPole2.Tag = "";
            lblDeltaPole2.Text = fmtDelta;
            // 
            // lblDeltaPole3
            // 
            lblDeltaPole3.AllowDrop = true;
            lblDeltaPole3.AutoSize = true;
            lblDeltaPole3.BackColor = Drawing::Color.Transparent;
            lblDeltaPole3.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaPole3.ForeColor = Drawing::Color.Navy;
            lblDeltaPole3.Location = new Drawing::Point(739, 85);
            lblDeltaPole3.Name = "lblDeltaPole3";
            lblDeltaPole3.Size = new Drawing::Size(39, 17);
            lblDeltaPole3.TabIndex = 552;
            lblDeltaPole3.Tag = "";
            lblDeltaPole3.Text = fmtDelta;
            // 
            // lblDeltaPole4
            // 
            lblDeltaPole4.AllowDrop = true;
            lblDeltaPole4.AutoSize = true;
            lblDeltaPole4.BackColor = Drawing::Color.Transparent;
            lblDeltaPole4.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaPole4.ForeColor = Drawing::Color.Navy;
            lblDeltaPole4.Location = new Drawing::Point(739, 106);
            lblDeltaPole4.Name = "lblDeltaPole4";
            lblDeltaPole4.Size = new Drawing::Size(39, 17);
            lblDeltaPole4.TabIndex = 551;
            lblDeltaPole4.Tag = "";
            lblDeltaPole4.Text = fmtDelta;
            // 
            // lblDeltaZero1
            // 
            lblDeltaZero1.AllowDrop = true;
            lblDeltaZero1.AutoSize = true;
            lblDeltaZero1.BackColor = Drawing::Color.Transparent;
            lblDeltaZero1.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaZero1.ForeColor = Drawing::Color.Navy;
            lblDeltaZero1.Location = new Drawing::Point(739, 128);
            lblDeltaZero1.Name = "lblDeltaZero1";
            lblDeltaZero1.Size = new Drawing::Size(39, 17);
            lblDeltaZero1.TabIndex = 550;
            lblDeltaZero1.Tag = "";
            lblDeltaZero1.Text = fmtDelta;
            // 
            // lblDeltaZero2
            // 
            lblDeltaZero2.AllowDrop = true;
            lblDeltaZero2.AutoSize = true;
            lblDeltaZero2.BackColor = Drawing::Color.Transparent;
            lblDeltaZero2.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaZero2.ForeColor = Drawing::Color.Navy;
            lblDeltaZero2.Location = new Drawing::Point(739, 150);
            lblDeltaZero2.Name = "lblDeltaZero2";
            lblDeltaZero2.Size = new Drawing::Size(39, 17);
            lblDeltaZero2.TabIndex = 549;
            lblDeltaZero2.Tag = "";
            lblDeltaZero2.Text = fmtDelta;
            // 
            // lblDeltaZero3
            // 
            lblDeltaZero3.AllowDrop = true;
            lblDeltaZero3.AutoSize = true;
            lblDeltaZero3.BackColor = Drawing::Color.Transparent;
            lblDeltaZero3.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaZero3.ForeColor = Drawing::Color.Navy;
            lblDeltaZero3.Location = new Drawing::Point(739, 172);
            lblDeltaZero3.Name = "lblDeltaZero3";
            lblDeltaZero3.Size = new Drawing::Size(39, 17);
            lblDeltaZero3.TabIndex = 548;
            lblDeltaZero3.Tag = "";
            lblDeltaZero3.Text = fmtDelta;
            // 
            // lblDeltaZero4
            // 
            lblDeltaZero4.AllowDrop = true;
            lblDeltaZero4.AutoSize = true;
            lblDeltaZero4.BackColor = Drawing::Color.Transparent;
            lblDeltaZero4.Font = new Drawing::Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaZero4.ForeColor = Drawing::Color.Navy;
            lblDeltaZero4.Location = new Drawing::Point(739, 193);
            lblDeltaZero4.Name = "lblDeltaZero4";
            lblDeltaZero4.Size = new Drawing::Size(40, 16);
            lblDeltaZero4.TabIndex = 547;
            lblDeltaZero4.Tag = "";
            lblDeltaZero4.Text = fmtDelta;
            // 
            // lblDeltaQ1
            // 
            lblDeltaQ1.AllowDrop = true;
            lblDeltaQ1.AutoSize = true;
            lblDeltaQ1.BackColor = Drawing::Color.Transparent;
            lblDeltaQ1.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaQ1.ForeColor = Drawing::Color.Navy;
            lblDeltaQ1.Location = new Drawing::Point(739, 216);
            lblDeltaQ1.Name = "lblDeltaQ1";
            lblDeltaQ1.Size = new Drawing::Size(39, 17);
            lblDeltaQ1.TabIndex = 546;
            lblDeltaQ1.Tag = "";
            lblDeltaQ1.Text = fmtDelta;
            // 
            // lblDeltaQ2
            // 
            lblDeltaQ2.AllowDrop = true;
            lblDeltaQ2.AutoSize = true;
            lblDeltaQ2.BackColor = Drawing::Color.Transparent;
            lblDeltaQ2.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaQ2.ForeColor = Drawing::Color.Navy;
            lblDeltaQ2.Location = new Drawing::Point(739, 238);
            lblDeltaQ2.Name = "lblDeltaQ2";
            lblDeltaQ2.Size = new Drawing::Size(39, 17);
            lblDeltaQ2.TabIndex = 545;
            lblDeltaQ2.Tag = "";
            lblDeltaQ2.Text = fmtDelta;
            // 
            // lblDeltaQ3
            // 
            lblDeltaQ3.AllowDrop = true;
            lblDeltaQ3.AutoSize = true;
            lblDeltaQ3.BackColor = Drawing::Color.Transparent;
            lblDeltaQ3.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaQ3.ForeColor = Drawing::Color.Navy;
            lblDeltaQ3.Location = new Drawing::Point(739, 260);
            lblDeltaQ3.Name = "lblDeltaQ3";
            lblDeltaQ3.Size = new Drawing::Size(39, 17);
            lblDeltaQ3.TabIndex = 544;
            lblDeltaQ3.Tag = "";
            lblDeltaQ3.Text = fmtDelta;
            // 
            // lblDeltaQ4
            // 
            lblDeltaQ4.AllowDrop = true;
            lblDeltaQ4.AutoSize = true;
            lblDeltaQ4.BackColor = Drawing::Color.Transparent;
            lblDeltaQ4.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaQ4.ForeColor = Drawing::Color.Navy;
            lblDeltaQ4.Location = new Drawing::Point(739, 281);
            lblDeltaQ4.Name = "lblDeltaQ4";
            lblDeltaQ4.Size = new Drawing::Size(39, 17);
            lblDeltaQ4.TabIndex = 543;
            lblDeltaQ4.Tag = "";
            lblDeltaQ4.Text = fmtDelta;
            // 
            // lblDeltaTorqueConst
            // 
            lblDeltaTorqueConst.AllowDrop = true;
            lblDeltaTorqueConst.AutoSize = true;
            lblDeltaTorqueConst.BackColor = Drawing::Color.Transparent;
            lblDeltaTorqueConst.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaTorqueConst.ForeColor = Drawing::Color.Navy;
            lblDeltaTorqueConst.Location = new Drawing::Point(382, 85);
            lblDeltaTorqueConst.Name = "lblDeltaTorqueConst";
            lblDeltaTorqueConst.Size = new Drawing::Size(39, 17);
            lblDeltaTorqueConst.TabIndex = 542;
            lblDeltaTorqueConst.Tag = "";
            lblDeltaTorqueConst.Text = fmtDelta;
            // 
            // lblDeltaResistance_e
            // 
            lblDeltaResistance_e.AllowDrop = true;
            lblDeltaResistance_e.AutoSize = true;
            lblDeltaResistance_e.BackColor = Drawing::Color.Transparent;
            lblDeltaResistance_e.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaResistance_e.ForeColor = Drawing::Color.Navy;
            lblDeltaResistance_e.Location = new Drawing::Point(382, 106);
            lblDeltaResistance_e.Name = "lblDeltaResistance_e";
            lblDeltaResistance_e.Size = new Drawing::Size(39, 17);
            lblDeltaResistance_e.TabIndex = 541;
            lblDeltaResistance_e.Tag = "";
            lblDeltaResistance_e.Text = fmtDelta;
            // 
            // lblDeltaTorqueConst_e
            // 
            lblDeltaTorqueConst_e.AllowDrop = true;
            lblDeltaTorqueConst_e.AutoSize = true;
            lblDeltaTorqueConst_e.BackColor = Drawing::Color.Transparent;
            lblDeltaTorqueConst_e.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaTorqueConst_e.ForeColor = Drawing::Color.Navy;
            lblDeltaTorqueConst_e.Location = new Drawing::Point(382, 150);
            lblDeltaTorqueConst_e.Name = "lblDeltaTorqueConst_e";
            lblDeltaTorqueConst_e.Size = new Drawing::Size(39, 17);
            lblDeltaTorqueConst_e.TabIndex = 540;
            lblDeltaTorqueConst_e.Tag = "";
            lblDeltaTorqueConst_e.Text = fmtDelta;
            // 
            // lblDeltaTc_rolloff
            // 
            lblDeltaTc_rolloff.AllowDrop = true;
            lblDeltaTc_rolloff.AutoSize = true;
            lblDeltaTc_rolloff.BackColor = Drawing::Color.Transparent;
            lblDeltaTc_rolloff.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaTc_rolloff.ForeColor = Drawing::Color.Navy;
            lblDeltaTc_rolloff.Location = new Drawing::Point(382, 282);
            lblDeltaTc_rolloff.Name = "lblDeltaTc_rolloff";
            lblDeltaTc_rolloff.Size = new Drawing::Size(39, 17);
            lblDeltaTc_rolloff.TabIndex = 539;
            lblDeltaTc_rolloff.Tag = "";
            lblDeltaTc_rolloff.Text = fmtDelta;
            // 
            // lblDeltaInertia
            // 
            lblDeltaInertia.AllowDrop = true;
            lblDeltaInertia.AutoSize = true;
            lblDeltaInertia.BackColor = Drawing::Color.Transparent;
            lblDeltaInertia.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaInertia.ForeColor = Drawing::Color.Navy;
            lblDeltaInertia.Location = new Drawing::Point(382, 172);
            lblDeltaInertia.Name = "lblDeltaInertia";
            lblDeltaInertia.Size = new Drawing::Size(39, 17);
            lblDeltaInertia.TabIndex = 538;
            lblDeltaInertia.Tag = "";
            lblDeltaInertia.Text = fmtDelta;
            // 
            // lblDeltaInductance_e
            // 
            lblDeltaInductance_e.AutoSize = true;
            lblDeltaInductance_e.BackColor = Drawing::Color.Transparent;
            lblDeltaInductance_e.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaInductance_e.ForeColor = Drawing::Color.Navy;
            lblDeltaInductance_e.Location = new Drawing::Point(382, 128);
            lblDeltaInductance_e.Name = "lblDeltaInductance_e";
            lblDeltaInductance_e.Size = new Drawing::Size(39, 17);
            lblDeltaInductance_e.TabIndex = 537;
            lblDeltaInductance_e.Tag = "";
            lblDeltaInductance_e.Text = fmtDelta;
            // 
            // lblDeltaRight
            // 
            lblDeltaRight.Anchor = (AnchorStyles)(WinForms.AnchorStyles.Left | WinForms.AnchorStyles.Right | WinForms.AnchorStyles.Top);
            lblDeltaRight.AutoSize = true;
            lblDeltaRight.BackColor = Drawing::Color.Transparent;
            lblDeltaRight.Font = new Drawing::Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaRight.ForeColor = Drawing::Color.Black;
            lblDeltaRight.Location = new Drawing::Point(750, 15);
            lblDeltaRight.Name = "lblDeltaRight";
            lblDeltaRight.Size = new Drawing::Size(17, 17);
            lblDeltaRight.TabIndex = 536;
            lblDeltaRight.Text = "∆";
            lblDeltaRight.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblDeltaPole1
            // 
            lblDeltaPole1.AllowDrop = true;
            lblDeltaPole1.AutoSize = true;
            lblDeltaPole1.BackColor = Drawing::Color.Transparent;
            lblDeltaPole1.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaPole1.ForeColor = Drawing::Color.Navy;
            lblDeltaPole1.Location = new Drawing::Point(739, 40);
            lblDeltaPole1.Name = "lblDeltaPole1";
            lblDeltaPole1.Size = new Drawing::Size(39, 17);
            lblDeltaPole1.TabIndex = 535;
            lblDeltaPole1.Tag = "";
            lblDeltaPole1.Text = fmtDelta;
            // 
            // lblDeltaInductance
            // 
            lblDeltaInductance.AutoSize = true;
            lblDeltaInductance.BackColor = Drawing::Color.Transparent;
            lblDeltaInductance.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaInductance.ForeColor = Drawing::Color.Navy;
            lblDeltaInductance.Location = new Drawing::Point(382, 62);
            lblDeltaInductance.Name = "lblDeltaInductance";
            lblDeltaInductance.Size = new Drawing::Size(39, 17);
            lblDeltaInductance.TabIndex = 534;
            lblDeltaInductance.Tag = "";
            lblDeltaInductance.Text = fmtDelta;
            // 
            // lblDeltaResistance
            // 
            lblDeltaResistance.AutoSize = true;
            lblDeltaResistance.BackColor = Drawing::Color.Transparent;
            lblDeltaResistance.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaResistance.ForeColor = Drawing::Color.Navy;
            lblDeltaResistance.Location = new Drawing::Point(382, 40);
            lblDeltaResistance.Name = "lblDeltaResistance";
            lblDeltaResistance.Size = new Drawing::Size(39, 17);
            lblDeltaResistance.TabIndex = 533;
            lblDeltaResistance.Tag = "";
            lblDeltaResistance.Text = fmtDelta;
            // 
            // lblDeltaLeft
            // 
            lblDeltaLeft.Anchor = (AnchorStyles)(WinForms.AnchorStyles.Left | WinForms.AnchorStyles.Right | WinForms.AnchorStyles.Top);
            lblDeltaLeft.AutoSize = true;
            lblDeltaLeft.BackColor = Drawing::Color.Transparent;
            lblDeltaLeft.Font = new Drawing::Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblDeltaLeft.ForeColor = Drawing::Color.Black;
            lblDeltaLeft.Location = new Drawing::Point(393, 15);
            lblDeltaLeft.Name = "lblDeltaLeft";
            lblDeltaLeft.Size = new Drawing::Size(17, 17);
            lblDeltaLeft.TabIndex = 530;
            lblDeltaLeft.Text = "∆";
            lblDeltaLeft.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblInitialPole4
            // 
            lblInitialPole4.AutoSize = true;
            lblInitialPole4.BackColor = Drawing::Color.Transparent;
            lblInitialPole4.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialPole4.ForeColor = Drawing::Color.Navy;
            lblInitialPole4.Location = new Drawing::Point(554, 106);
            lblInitialPole4.Name = "lblInitialPole4";
            lblInitialPole4.Size = new Drawing::Size(45, 17);
            lblInitialPole4.TabIndex = 529;
            lblInitialPole4.Text = "pole 4";
            // 
            // lblInitialRight
            // 
            lblInitialRight.Anchor = (AnchorStyles)(WinForms.AnchorStyles.Left | WinForms.AnchorStyles.Right | WinForms.AnchorStyles.Top);
            lblInitialRight.AutoSize = true;
            lblInitialRight.BackColor = Drawing::Color.Transparent;
            lblInitialRight.Font = new Drawing::Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblInitialRight.ForeColor = Drawing::Color.Black;
            lblInitialRight.Location = new Drawing::Point(554, 15);
            lblInitialRight.Name = "lblInitialRight";
            lblInitialRight.Size = new Drawing::Size(41, 17);
            lblInitialRight.TabIndex = 517;
            lblInitialRight.Text = "Initial";
            lblInitialRight.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblInitialPole3
            // 
            lblInitialPole3.AutoSize = true;
            lblInitialPole3.BackColor = Drawing::Color.Transparent;
            lblInitialPole3.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialPole3.ForeColor = Drawing::Color.Navy;
            lblInitialPole3.Location = new Drawing::Point(554, 85);
            lblInitialPole3.Name = "lblInitialPole3";
            lblInitialPole3.Size = new Drawing::Size(45, 17);
            lblInitialPole3.TabIndex = 528;
            lblInitialPole3.Text = "pole 3";
            // 
            // lblInitialZero1
            // 
            lblInitialZero1.AutoSize = true;
            lblInitialZero1.BackColor = Drawing::Color.Transparent;
            lblInitialZero1.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialZero1.ForeColor = Drawing::Color.Navy;
            lblInitialZero1.Location = new Drawing::Point(554, 128);
            lblInitialZero1.Name = "lblInitialZero1";
            lblInitialZero1.Size = new Drawing::Size(45, 17);
            lblInitialZero1.TabIndex = 527;
            lblInitialZero1.Text = "zero 1";
            // 
            // lblInitialZero3
            // 
            lblInitialZero3.AutoSize = true;
            lblInitialZero3.BackColor = Drawing::Color.Transparent;
            lblInitialZero3.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialZero3.ForeColor = Drawing::Color.Navy;
            lblInitialZero3.Location = new Drawing::Point(554, 172);
            lblInitialZero3.Name = "lblInitialZero3";
            lblInitialZero3.Size = new Drawing::Size(45, 17);
            lblInitialZero3.TabIndex = 526;
            lblInitialZero3.Text = "zero 3";
            // 
            // lblInitialZero2
            // 
            lblInitialZero2.AutoSize = true;
            lblInitialZero2.BackColor = Drawing::Color.Transparent;
            lblInitialZero2.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialZero2.ForeColor = Drawing::Color.Navy;
            lblInitialZero2.Location = new Drawing::Point(554, 150);
            lblInitialZero2.Name = "lblInitialZero2";
            lblInitialZero2.Size = new Drawing::Size(45, 17);
            lblInitialZero2.TabIndex = 525;
            lblInitialZero2.Text = "zero 2";
            // 
            // lblInitialZero4
            // 
            lblInitialZero4.AutoSize = true;
            lblInitialZero4.BackColor = Drawing::Color.Transparent;
            lblInitialZero4.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialZero4.ForeColor = Drawing::Color.Navy;
            lblInitialZero4.Location = new Drawing::Point(554, 194);
            lblInitialZero4.Name = "lblInitialZero4";
            lblInitialZero4.Size = new Drawing::Size(45, 17);
            lblInitialZero4.TabIndex = 524;
            lblInitialZero4.Text = "zero 4";
            // 
            // lblInitialQ1
            // 
            lblInitialQ1.AutoSize = true;
            lblInitialQ1.BackColor = Drawing::Color.Transparent;
            lblInitialQ1.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialQ1.ForeColor = Drawing::Color.Navy;
            lblInitialQ1.Location = new Drawing::Point(554, 216);
            lblInitialQ1.Name = "lblInitialQ1";
            lblInitialQ1.Size = new Drawing::Size(23, 17);
            lblInitialQ1.TabIndex = 523;
            lblInitialQ1.Text = "q1";
            // 
            // lblInitialQ3
            // 
            lblInitialQ3.AutoSize = true;
            lblInitialQ3.BackColor = Drawing::Color.Transparent;
            lblInitialQ3.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialQ3.ForeColor = Drawing::Color.Navy;
            lblInitialQ3.Location = new Drawing::Point(554, 260);
            lblInitialQ3.Name = "lblInitialQ3";
            lblInitialQ3.Size = new Drawing::Size(23, 17);
            lblInitialQ3.TabIndex = 522;
            lblInitialQ3.Text = "q3";
            // 
            // lblInitialQ2
            // 
            lblInitialQ2.AutoSize = true;
            lblInitialQ2.BackColor = Drawing::Color.Transparent;
            lblInitialQ2.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialQ2.ForeColor = Drawing::Color.Navy;
            lblInitialQ2.Location = new Drawing::Point(554, 238);
            lblInitialQ2.Name = "lblInitialQ2";
            lblInitialQ2.Size = new Drawing::Size(23, 17);
            lblInitialQ2.TabIndex = 521;
            lblInitialQ2.Text = "q2";
            // 
            // lblInitialQ4
            // 
            lblInitialQ4.AutoSize = true;
            lblInitialQ4.BackColor = Drawing::Color.Transparent;
            lblInitialQ4.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialQ4.ForeColor = Drawing::Color.Navy;
            lblInitialQ4.Location = new Drawing::Point(554, 282);
            lblInitialQ4.Name = "lblInitialQ4";
            lblInitialQ4.Size = new Drawing::Size(23, 17);
            lblInitialQ4.TabIndex = 520;
            lblInitialQ4.Text = "q4";
            // 
            // lblInitialPole2
            // 
            lblInitialPole2.AutoSize = true;
            lblInitialPole2.BackColor = Drawing::Color.Transparent;
            lblInitialPole2.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialPole2.ForeColor = Drawing::Color.Navy;
            lblInitialPole2.Location = new Drawing::Point(554, 62);
            lblInitialPole2.Name = "lblInitialPole2";
            lblInitialPole2.Size = new Drawing::Size(45, 17);
            lblInitialPole2.TabIndex = 519;
            lblInitialPole2.Text = "pole 2";
            // 
            // lblInitialPole1
            // 
            lblInitialPole1.AutoSize = true;
            lblInitialPole1.BackColor = Drawing::Color.Transparent;
            lblInitialPole1.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialPole1.ForeColor = Drawing::Color.Navy;
            lblInitialPole1.Location = new Drawing::Point(554, 40);
            lblInitialPole1.Name = "lblInitialPole1";
            lblInitialPole1.Size = new Drawing::Size(45, 17);
            lblInitialPole1.TabIndex = 518;
            lblInitialPole1.Text = "pole 1";
            // 
            // lblInitialLeft
            // 
            lblInitialLeft.Anchor = (AnchorStyles)(WinForms.AnchorStyles.Left | WinForms.AnchorStyles.Right | WinForms.AnchorStyles.Top);
            lblInitialLeft.AutoSize = true;
            lblInitialLeft.BackColor = Drawing::Color.Transparent;
            lblInitialLeft.Font = new Drawing::Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblInitialLeft.ForeColor = Drawing::Color.Black;
            lblInitialLeft.Location = new Drawing::Point(114, 15);
            lblInitialLeft.Name = "lblInitialLeft";
            lblInitialLeft.Size = new Drawing::Size(41, 17);
            lblInitialLeft.TabIndex = 504;
            lblInitialLeft.Text = "Initial";
            lblInitialLeft.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblInitialTorqueConst_e
            // 
            lblInitialTorqueConst_e.AutoSize = true;
            lblInitialTorqueConst_e.BackColor = Drawing::Color.Transparent;
            lblInitialTorqueConst_e.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialTorqueConst_e.ForeColor = Drawing::Color.Navy;
            lblInitialTorqueConst_e.Location = new Drawing::Point(114, 150);
            lblInitialTorqueConst_e.Name = "lblInitialTorqueConst_e";
            lblInitialTorqueConst_e.Size = new Drawing::Size(94, 17);
            lblInitialTorqueConst_e.TabIndex = 516;
            lblInitialTorqueConst_e.Text = "torque const_e";
            // 
            // lblInitialInertia
            // 
            lblInitialInertia.AutoSize = true;
            lblInitialInertia.BackColor = Drawing::Color.Transparent;
            lblInitialInertia.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialInertia.ForeColor = Drawing::Color.Navy;
            lblInitialInertia.Location = new Drawing::Point(114, 172);
            lblInitialInertia.Name = "lblInitialInertia";
            lblInitialInertia.Size = new Drawing::Size(44, 17);
            lblInitialInertia.TabIndex = 515;
            lblInitialInertia.Text = "inertia";
            // 
            // lblInitialDamping
            // 
            lblInitialDamping.AutoEllipsis = true;
            lblInitialDamping.AutoSize = true;
            lblInitialDamping.BackColor = Drawing::Color.Transparent;
            lblInitialDamping.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialDamping.ForeColor = Drawing::Color.Navy;
            lblInitialDamping.Location = new Drawing::Point(114, 194);
            lblInitialDamping.Name = "lblInitialDamping";
            lblInitialDamping.Size = new Drawing::Size(60, 17);
            lblInitialDamping.TabIndex = 514;
            lblInitialDamping.Text = "damping";
            // 
            // lblInitialSpringConst
            // 
            lblInitialSpringConst.AutoSize = true;
            lblInitialSpringConst.BackColor = Drawing::Color.Transparent;
            lblInitialSpringConst.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialSpringConst.ForeColor = Drawing::Color.Navy;
            lblInitialSpringConst.Location = new Drawing::Point(114, 216);
            lblInitialSpringConst.Name = "lblInitialSpringConst";
            lblInitialSpringConst.Size = new Drawing::Size(80, 17);
            lblInitialSpringConst.TabIndex = 513;
            lblInitialSpringConst.Text = "spring const";
            // 
            // lblInitialTc_offset
            // 
            lblInitialTc_offset.AutoSize = true;
            lblInitialTc_offset.BackColor = Drawing::Color.Transparent;
            lblInitialTc_offset.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialTc_offset.ForeColor = Drawing::Color.Navy;
            lblInitialTc_offset.Location = new Drawing::Point(114, 238);
            lblInitialTc_offset.Name = "lblInitialTc_offset";
            lblInitialTc_offset.Size = new Drawing::Size(56, 17);
            lblInitialTc_offset.TabIndex = 512;
            lblInitialTc_offset.Text = "tc_offset";
            // 
            // lblInitialTc_gain
            // 
            lblInitialTc_gain.AutoSize = true;
            lblInitialTc_gain.BackColor = Drawing::Color.Transparent;
            lblInitialTc_gain.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialTc_gain.ForeColor = Drawing::Color.Navy;
            lblInitialTc_gain.Location = new Drawing::Point(114, 260);
            lblInitialTc_gain.Name = "lblInitialTc_gain";
            lblInitialTc_gain.Size = new Drawing::Size(48, 17);
            lblInitialTc_gain.TabIndex = 511;
            lblInitialTc_gain.Text = "tc_gain";
            // 
            // lblInitialTc_rolloff
            // 
            lblInitialTc_rolloff.AutoSize = true;
            lblInitialTc_rolloff.BackColor = Drawing::Color.Transparent;
            lblInitialTc_rolloff.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialTc_rolloff.ForeColor = Drawing::Color.Navy;
            lblInitialTc_rolloff.Location = new Drawing::Point(114, 282);
            lblInitialTc_rolloff.Name = "lblInitialTc_rolloff";
            lblInitialTc_rolloff.Size = new Drawing::Size(58, 17);
            lblInitialTc_rolloff.TabIndex = 510;
            lblInitialTc_rolloff.Text = "tc_rolloff";
            // 
            // lblInitialResistance_e
            // 
            lblInitialResistance_e.AutoSize = true;
            lblInitialResistance_e.BackColor = Drawing::Color.Transparent;
            lblInitialResistance_e.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialResistance_e.ForeColor = Drawing::Color.Navy;
            lblInitialResistance_e.Location = new Drawing::Point(114, 106);
            lblInitialResistance_e.Name = "lblInitialResistance_e";
            lblInitialResistance_e.Size = new Drawing::Size(78, 17);
            lblInitialResistance_e.TabIndex = 509;
            lblInitialResistance_e.Text = "resistance_e";
            // 
            // lblInitialInductance_e
            // 
            lblInitialInductance_e.AutoSize = true;
            lblInitialInductance_e.BackColor = Drawing::Color.Transparent;
            lblInitialInductance_e.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialInductance_e.ForeColor = Drawing::Color.Navy;
            lblInitialInductance_e.Location = new Drawing::Point(114, 128);
            lblInitialInductance_e.Name = "lblInitialInductance_e";
            lblInitialInductance_e.Size = new Drawing::Size(82, 17);
            lblInitialInductance_e.TabIndex = 508;
            lblInitialInductance_e.Text = "inductance_e";
            // 
            // lblInitialInductance
            // 
            lblInitialInductance.AutoSize = true;
            lblInitialInductance.BackColor = Drawing::Color.Transparent;
            lblInitialInductance.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialInductance.ForeColor = Drawing::Color.Navy;
            lblInitialInductance.Location = new Drawing::Point(114, 62);
            lblInitialInductance.Name = "lblInitialInductance";
            lblInitialInductance.Size = new Drawing::Size(70, 17);
            lblInitialInductance.TabIndex = 507;
            lblInitialInductance.Text = "inductance";
            // 
            // lblInitialTorqueConst
            // 
            lblInitialTorqueConst.AutoSize = true;
            lblInitialTorqueConst.BackColor = Drawing::Color.Transparent;
            lblInitialTorqueConst.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialTorqueConst.ForeColor = Drawing::Color.Navy;
            lblInitialTorqueConst.Location = new Drawing::Point(114, 85);
            lblInitialTorqueConst.Name = "lblInitialTorqueConst";
            lblInitialTorqueConst.Size = new Drawing::Size(82, 17);
            lblInitialTorqueConst.TabIndex = 506;
            lblInitialTorqueConst.Text = "torque const";
            // 
            // lblInitialResistance
            // 
            lblInitialResistance.AutoSize = true;
            lblInitialResistance.BackColor = Drawing::Color.Transparent;
            lblInitialResistance.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInitialResistance.ForeColor = Drawing::Color.Navy;
            lblInitialResistance.Location = new Drawing::Point(114, 40);
            lblInitialResistance.Name = "lblInitialResistance";
            lblInitialResistance.Size = new Drawing::Size(66, 17);
            lblInitialResistance.TabIndex = 505;
            lblInitialResistance.Text = "resistance";
            // 
            // btnRevertAll
            // 
            btnRevertAll.Font = new Drawing::Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnRevertAll.Location = new Drawing::Point(479, 309);
            btnRevertAll.Name = "btnRevertAll";
            btnRevertAll.Size = new Drawing::Size(82, 32);
            btnRevertAll.TabIndex = 503;
            btnRevertAll.Tag = "";
            btnRevertAll.Text = "Revert All";
            btnRevertAll.UseVisualStyleBackColor = true;
            btnRevertAll.Click += new System.EventHandler(btnRevertAll_Click);
            btnRevertAll.MouseLeave += new System.EventHandler(SetReady);
            btnRevertAll.MouseHover += new System.EventHandler(btnRevertAll_MouseHover);
            // 
            // btnUpdateAll
            // 
            btnUpdateAll.Font = new Drawing::Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnUpdateAll.Location = new Drawing::Point(367, 309);
            btnUpdateAll.Name = "btnUpdateAll";
            btnUpdateAll.Size = new Drawing::Size(82, 32);
            btnUpdateAll.TabIndex = 502;
            btnUpdateAll.Tag = "";
            btnUpdateAll.Text = "Update All";
            btnUpdateAll.UseVisualStyleBackColor = true;
            btnUpdateAll.Click += new System.EventHandler(btnUpdateAll_Click);
            btnUpdateAll.MouseLeave += new System.EventHandler(SetReady);
            btnUpdateAll.MouseHover += new System.EventHandler(btnUpdateAll_MouseHover);
            // 
            // lineSeparatorMiddle
            // 
            lineSeparatorMiddle.Line1_Color = Drawing::Color.LightSkyBlue;
            lineSeparatorMiddle.Line2_Color = Drawing::Color.DarkBlue;
            lineSeparatorMiddle.Location = new Drawing::Point(483, 15);
            lineSeparatorMiddle.Name = "lineSeparatorMiddle";
            lineSeparatorMiddle.Size = new Drawing::Size(2, 282);
            lineSeparatorMiddle.TabIndex = 450;
            // 
            // lblFittedInertia
            // 
            lblFittedInertia.AutoSize = true;
            lblFittedInertia.BackColor = Drawing::Color.Transparent;
            lblFittedInertia.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedInertia.ForeColor = Drawing::Color.Navy;
            lblFittedInertia.Location = new Drawing::Point(205, 172);
            lblFittedInertia.Name = "lblFittedInertia";
            lblFittedInertia.Size = new Drawing::Size(44, 17);
            lblFittedInertia.TabIndex = 449;
            lblFittedInertia.Tag = "inertia";
            lblFittedInertia.Text = "inertia";
            // 
            // lblFittedResistance
            // 
            lblFittedResistance.AutoSize = true;
            lblFittedResistance.BackColor = Drawing::Color.Transparent;
            lblFittedResistance.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedResistance.ForeColor = Drawing::Color.Navy;
            lblFittedResistance.Location = new Drawing::Point(205, 40);
            lblFittedResistance.Name = "lblFittedResistance";
            lblFittedResistance.Size = new Drawing::Size(66, 17);
            lblFittedResistance.TabIndex = 448;
            lblFittedResistance.Tag = "resistance";
            lblFittedResistance.Text = "resistance";
            // 
            // lblFittedLeft
            // 
            lblFittedLeft.Anchor = (AnchorStyles)(WinForms.AnchorStyles.Left | WinForms.AnchorStyles.Right | WinForms.AnchorStyles.Top);
            lblFittedLeft.AutoSize = true;
            lblFittedLeft.BackColor = Drawing::Color.Transparent;
            lblFittedLeft.Font = new Drawing::Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblFittedLeft.ForeColor = Drawing::Color.Orange;
            lblFittedLeft.Location = new Drawing::Point(205, 15);
            lblFittedLeft.Name = "lblFittedLeft";
            lblFittedLeft.Size = new Drawing::Size(43, 17);
            lblFittedLeft.TabIndex = 307;
            lblFittedLeft.Text = "Fitted";
            lblFittedLeft.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblFittedPole4
            // 
            lblFittedPole4.AutoSize = true;
            lblFittedPole4.BackColor = Drawing::Color.Transparent;
            lblFittedPole4.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedPole4.ForeColor = Drawing::Color.Navy;
            lblFittedPole4.Location = new Drawing::Point(616, 106);
            lblFittedPole4.Name = "lblFittedPole4";
            lblFittedPole4.Size = new Drawing::Size(45, 17);
            lblFittedPole4.TabIndex = 447;
            lblFittedPole4.Tag = "pole 4";
            lblFittedPole4.Text = "pole 4";
            // 
            // lblCurrentLeft
            // 
            lblCurrentLeft.Anchor = (AnchorStyles)(WinForms.AnchorStyles.Left | WinForms.AnchorStyles.Right | WinForms.AnchorStyles.Top);
            lblCurrentLeft.AutoSize = true;
            lblCurrentLeft.BackColor = Drawing::Color.Transparent;
            lblCurrentLeft.Font = new Drawing::Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentLeft.ForeColor = Drawing::Color.Purple;
            lblCurrentLeft.Location = new Drawing::Point(295, 15);
            lblCurrentLeft.Name = "lblCurrentLeft";
            lblCurrentLeft.Size = new Drawing::Size(54, 17);
            lblCurrentLeft.TabIndex = 306;
            lblCurrentLeft.Text = "Current";
            lblCurrentLeft.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblCurrentPole4
            // 
            lblCurrentPole4.AutoSize = true;
            lblCurrentPole4.BackColor = Drawing::Color.Transparent;
            lblCurrentPole4.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentPole4.ForeColor = Drawing::Color.Navy;
            lblCurrentPole4.Location = new Drawing::Point(675, 106);
            lblCurrentPole4.Name = "lblCurrentPole4";
            lblCurrentPole4.Size = new Drawing::Size(45, 17);
            lblCurrentPole4.TabIndex = 446;
            lblCurrentPole4.Tag = "pole 4";
            lblCurrentPole4.Text = "pole 4";
            // 
            // lblFittedRight
            // 
            lblFittedRight.AccessibleRole = AccessibleRole.None;
            lblFittedRight.Anchor = (AnchorStyles)(WinForms.AnchorStyles.Left | WinForms.AnchorStyles.Right | WinForms.AnchorStyles.Top);
            lblFittedRight.AutoSize = true;
            lblFittedRight.BackColor = Drawing::Color.Transparent;
            lblFittedRight.Font = new Drawing::Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblFittedRight.ForeColor = Drawing::Color.Orange;
            lblFittedRight.Location = new Drawing::Point(616, 15);
            lblFittedRight.Name = "lblFittedRight";
            lblFittedRight.Size = new Drawing::Size(43, 17);
            lblFittedRight.TabIndex = 305;
            lblFittedRight.Text = "Fitted";
            lblFittedRight.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblFittedPole3
            // 
            lblFittedPole3.AutoSize = true;
            lblFittedPole3.BackColor = Drawing::Color.Transparent;
            lblFittedPole3.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedPole3.ForeColor = Drawing::Color.Navy;
            lblFittedPole3.Location = new Drawing::Point(616, 85);
            lblFittedPole3.Name = "lblFittedPole3";
            lblFittedPole3.Size = new Drawing::Size(45, 17);
            lblFittedPole3.TabIndex = 445;
            lblFittedPole3.Tag = "pole 3";
            lblFittedPole3.Text = "pole 3";
            // 
            // lblCurrentRight
            // 
            lblCurrentRight.Anchor = (AnchorStyles)(WinForms.AnchorStyles.Left | WinForms.AnchorStyles.Right | WinForms.AnchorStyles.Top);
            lblCurrentRight.AutoSize = true;
            lblCurrentRight.BackColor = Drawing::Color.Transparent;
            lblCurrentRight.Font = new Drawing::Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentRight.ForeColor = Drawing::Color.Purple;
            lblCurrentRight.Location = new Drawing::Point(675, 15);
            lblCurrentRight.Name = "lblCurrentRight";
            lblCurrentRight.Size = new Drawing::Size(54, 17);
            lblCurrentRight.TabIndex = 302;
            lblCurrentRight.Text = "Current";
            lblCurrentRight.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblCurrentPole3
            // 
            lblCurrentPole3.AutoSize = true;
            lblCurrentPole3.BackColor = Drawing::Color.Transparent;
            lblCurrentPole3.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentPole3.ForeColor = Drawing::Color.Navy;
            lblCurrentPole3.Location = new Drawing::Point(675, 85);
            lblCurrentPole3.Name = "lblCurrentPole3";
            lblCurrentPole3.Size = new Drawing::Size(45, 17);
            lblCurrentPole3.TabIndex = 444;
            lblCurrentPole3.Tag = "pole 3";
            lblCurrentPole3.Text = "pole 3";
            // 
            // lblFittedZero1
            // 
            lblFittedZero1.AutoSize = true;
            lblFittedZero1.BackColor = Drawing::Color.Transparent;
            lblFittedZero1.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedZero1.ForeColor = Drawing::Color.Navy;
            lblFittedZero1.Location = new Drawing::Point(616, 128);
            lblFittedZero1.Name = "lblFittedZero1";
            lblFittedZero1.Size = new Drawing::Size(45, 17);
            lblFittedZero1.TabIndex = 443;
            lblFittedZero1.Tag = "zero 1";
            lblFittedZero1.Text = "zero 1";
            // 
            // lblCurrentZero1
            // 
            lblCurrentZero1.AutoSize = true;
            lblCurrentZero1.BackColor = Drawing::Color.Transparent;
            lblCurrentZero1.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentZero1.ForeColor = Drawing::Color.Navy;
            lblCurrentZero1.Location = new Drawing::Point(675, 128);
            lblCurrentZero1.Name = "lblCurrentZero1";
            lblCurrentZero1.Size = new Drawing::Size(45, 17);
            lblCurrentZero1.TabIndex = 442;
            lblCurrentZero1.Tag = "zero 1";
            lblCurrentZero1.Text = "zero 1";
            // 
            // lblFittedZero3
            // 
            lblFittedZero3.AutoSize = true;
            lblFittedZero3.BackColor = Drawing::Color.Transparent;
            lblFittedZero3.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedZero3.ForeColor = Drawing::Color.Navy;
            lblFittedZero3.Location = new Drawing::Point(616, 172);
            lblFittedZero3.Name = "lblFittedZero3";
            lblFittedZero3.Size = new Drawing::Size(45, 17);
            lblFittedZero3.TabIndex = 441;
            lblFittedZero3.Tag = "zero 3";
            lblFittedZero3.Text = "zero 3";
            // 
            // lblCurrentZero3
            // 
            lblCurrentZero3.AutoSize = true;
            lblCurrentZero3.BackColor = Drawing::Color.Transparent;
            lblCurrentZero3.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentZero3.ForeColor = Drawing::Color.Navy;
            lblCurrentZero3.Location = new Drawing::Point(675, 172);
            lblCurrentZero3.Name = "lblCurrentZero3";
            lblCurrentZero3.Size = new Drawing::Size(45, 17);
            lblCurrentZero3.TabIndex = 440;
            lblCurrentZero3.Tag = "zero 3";
            lblCurrentZero3.Text = "zero 3";
            // 
            // lblFittedZero2
            // 
            lblFittedZero2.AutoSize = true;
            lblFittedZero2.BackColor = Drawing::Color.Transparent;
            lblFittedZero2.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedZero2.ForeColor = Drawing::Color.Navy;
            lblFittedZero2.Location = new Drawing::Point(616, 150);
            lblFittedZero2.Name = "lblFittedZero2";
            lblFittedZero2.Size = new Drawing::Size(45, 17);
            lblFittedZero2.TabIndex = 439;
            lblFittedZero2.Tag = "zero 2";
            lblFittedZero2.Text = "zero 2";
            // 
            // lblCurrentZero2
            // 
            lblCurrentZero2.AutoSize = true;
            lblCurrentZero2.BackColor = Drawing::Color.Transparent;
            lblCurrentZero2.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentZero2.ForeColor = Drawing::Color.Navy;
            lblCurrentZero2.Location = new Drawing::Point(675, 150);
            lblCurrentZero2.Name = "lblCurrentZero2";
            lblCurrentZero2.Size = new Drawing::Size(45, 17);
            lblCurrentZero2.TabIndex = 438;
            lblCurrentZero2.Tag = "zero 2";
            lblCurrentZero2.Text = "zero 2";
            // 
            // lblFittedZero4
            // 
            lblFittedZero4.AutoSize = true;
            lblFittedZero4.BackColor = Drawing::Color.Transparent;
            lblFittedZero4.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedZero4.ForeColor = Drawing::Color.Navy;
            lblFittedZero4.Location = new Drawing::Point(616, 194);
            lblFittedZero4.Name = "lblFittedZero4";
            lblFittedZero4.Size = new Drawing::Size(45, 17);
            lblFittedZero4.TabIndex = 437;
            lblFittedZero4.Tag = "zero 4";
            lblFittedZero4.Text = "zero 4";
            // 
            // lblCurrentZero4
            // 
            lblCurrentZero4.AutoSize = true;
            lblCurrentZero4.BackColor = Drawing::Color.Transparent;
            lblCurrentZero4.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentZero4.ForeColor = Drawing::Color.Navy;
            lblCurrentZero4.Location = new Drawing::Point(675, 194);
            lblCurrentZero4.Name = "lblCurrentZero4";
            lblCurrentZero4.Size = new Drawing::Size(45, 17);
            lblCurrentZero4.TabIndex = 436;
            lblCurrentZero4.Tag = "zero 4";
            lblCurrentZero4.Text = "zero 4";
            // 
            // lblFittedQ1
            // 
            lblFittedQ1.AutoSize = true;
            lblFittedQ1.BackColor = Drawing::Color.Transparent;
            lblFittedQ1.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedQ1.ForeColor = Drawing::Color.Navy;
            lblFittedQ1.Location = new Drawing::Point(616, 216);
            lblFittedQ1.Name = "lblFittedQ1";
            lblFittedQ1.Size = new Drawing::Size(23, 17);
            lblFittedQ1.TabIndex = 435;
            lblFittedQ1.Tag = "q1";
            lblFittedQ1.Text = "q1";
            // 
            // lblCurrentQ1
            // 
            lblCurrentQ1.AutoSize = true;
            lblCurrentQ1.BackColor = Drawing::Color.Transparent;
            lblCurrentQ1.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentQ1.ForeColor = Drawing::Color.Navy;
            lblCurrentQ1.Location = new Drawing::Point(675, 216);
            lblCurrentQ1.Name = "lblCurrentQ1";
            lblCurrentQ1.Size = new Drawing::Size(23, 17);
            lblCurrentQ1.TabIndex = 434;
            lblCurrentQ1.Tag = "q1";
            lblCurrentQ1.Text = "q1";
            // 
            // lblFittedQ3
            // 
            lblFittedQ3.AutoSize = true;
            lblFittedQ3.BackColor = Drawing::Color.Transparent;
            lblFittedQ3.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedQ3.ForeColor = Drawing::Color.Navy;
            lblFittedQ3.Location = new Drawing::Point(616, 260);
            lblFittedQ3.Name = "lblFittedQ3";
            lblFittedQ3.Size = new Drawing::Size(23, 17);
            lblFittedQ3.TabIndex = 433;
            lblFittedQ3.Tag = "q3";
            lblFittedQ3.Text = "q3";
            // 
            // lblCurrentQ3
            // 
            lblCurrentQ3.AutoSize = true;
            lblCurrentQ3.BackColor = Drawing::Color.Transparent;
            lblCurrentQ3.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentQ3.ForeColor = Drawing::Color.Navy;
            lblCurrentQ3.Location = new Drawing::Point(675, 260);
            lblCurrentQ3.Name = "lblCurrentQ3";
            lblCurrentQ3.Size = new Drawing::Size(23, 17);
            lblCurrentQ3.TabIndex = 432;
            lblCurrentQ3.Tag = "q3";
            lblCurrentQ3.Text = "q3";
            // 
            // lblFittedQ2
            // 
            lblFittedQ2.AutoSize = true;
            lblFittedQ2.BackColor = Drawing::Color.Transparent;
            lblFittedQ2.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedQ2.ForeColor = Drawing::Color.Navy;
            lblFittedQ2.Location = new Drawing::Point(616, 238);
            lblFittedQ2.Name = "lblFittedQ2";
            lblFittedQ2.Size = new Drawing::Size(23, 17);
            lblFittedQ2.TabIndex = 431;
            lblFittedQ2.Tag = "q2";
            lblFittedQ2.Text = "q2";
            // 
            // lblCurrentQ2
            // 
            lblCurrentQ2.AutoSize = true;
            lblCurrentQ2.BackColor = Drawing::Color.Transparent;
            lblCurrentQ2.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentQ2.ForeColor = Drawing::Color.Navy;
            lblCurrentQ2.Location = new Drawing::Point(675, 238);
            lblCurrentQ2.Name = "lblCurrentQ2";
            lblCurrentQ2.Size = new Drawing::Size(23, 17);
            lblCurrentQ2.TabIndex = 430;
            lblCurrentQ2.Tag = "q2";
            lblCurrentQ2.Text = "q2";
            // 
            // lblFittedQ4
            // 
            lblFittedQ4.AutoSize = true;
            lblFittedQ4.BackColor = Drawing::Color.Transparent;
            lblFittedQ4.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedQ4.ForeColor = Drawing::Color.Navy;
            lblFittedQ4.Location = new Drawing::Point(616, 282);
            lblFittedQ4.Name = "lblFittedQ4";
            lblFittedQ4.Size = new Drawing::Size(23, 17);
            lblFittedQ4.TabIndex = 429;
            lblFittedQ4.Tag = "q4";
            lblFittedQ4.Text = "q4";
            // 
            // lblCurrentQ4
            // 
            lblCurrentQ4.AutoSize = true;
            lblCurrentQ4.BackColor = Drawing::Color.Transparent;
            lblCurrentQ4.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentQ4.ForeColor = Drawing::Color.Navy;
            lblCurrentQ4.Location = new Drawing::Point(675, 282);
            lblCurrentQ4.Name = "lblCurrentQ4";
            lblCurrentQ4.Size = new Drawing::Size(23, 17);
            lblCurrentQ4.TabIndex = 428;
            lblCurrentQ4.Tag = "q4";
            lblCurrentQ4.Text = "q4";
            // 
            // lblFittedPole2
            // 
            lblFittedPole2.AutoSize = true;
            lblFittedPole2.BackColor = Drawing::Color.Transparent;
            lblFittedPole2.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedPole2.ForeColor = Drawing::Color.Navy;
            lblFittedPole2.Location = new Drawing::Point(616, 62);
            lblFittedPole2.Name = "lblFittedPole2";
            lblFittedPole2.Size = new Drawing::Size(45, 17);
            lblFittedPole2.TabIndex = 427;
            lblFittedPole2.Tag = "pole 2";
            lblFittedPole2.Text = "pole 2";
            // 
            // lblCurrentPole2
            // 
            lblCurrentPole2.AutoSize = true;
            lblCurrentPole2.BackColor = Drawing::Color.Transparent;
            lblCurrentPole2.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentPole2.ForeColor = Drawing::Color.Navy;
            lblCurrentPole2.Location = new Drawing::Point(675, 62);
            lblCurrentPole2.Name = "lblCurrentPole2";
            lblCurrentPole2.Size = new Drawing::Size(45, 17);
            lblCurrentPole2.TabIndex = 426;
            lblCurrentPole2.Tag = "pole 2";
            lblCurrentPole2.Text = "pole 2";
            // 
            // lblFittedTorqueConst_e
            // 
            lblFittedTorqueConst_e.AutoSize = true;
            lblFittedTorqueConst_e.BackColor = Drawing::Color.Transparent;
            lblFittedTorqueConst_e.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedTorqueConst_e.ForeColor = Drawing::Color.Navy;
            lblFittedTorqueConst_e.Location = new Drawing::Point(205, 150);
            lblFittedTorqueConst_e.Name = "lblFittedTorqueConst_e";
            lblFittedTorqueConst_e.Size = new Drawing::Size(94, 17);
            lblFittedTorqueConst_e.TabIndex = 425;
            lblFittedTorqueConst_e.Tag = "torque const_e";
            lblFittedTorqueConst_e.Text = "torque const_e";
            // 
            // lblCurrentTorqueConst_e
            // 
            lblCurrentTorqueConst_e.AutoSize = true;
            lblCurrentTorqueConst_e.BackColor = Drawing::Color.Transparent;
            lblCurrentTorqueConst_e.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentTorqueConst_e.ForeColor = Drawing::Color.Navy;
            lblCurrentTorqueConst_e.Location = new Drawing::Point(295, 150);
            lblCurrentTorqueConst_e.Name = "lblCurrentTorqueConst_e";
            lblCurrentTorqueConst_e.Size = new Drawing::Size(94, 17);
            lblCurrentTorqueConst_e.TabIndex = 424;
            lblCurrentTorqueConst_e.Tag = "torque const_e";
            lblCurrentTorqueConst_e.Text = "torque const_e";
            // 
            // lblCurrentInertia
            // 
            lblCurrentInertia.AutoSize = true;
            lblCurrentInertia.BackColor = Drawing::Color.Transparent;
            lblCurrentInertia.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentInertia.ForeColor = Drawing::Color.Navy;
            lblCurrentInertia.Location = new Drawing::Point(295, 172);
            lblCurrentInertia.Name = "lblCurrentInertia";
            lblCurrentInertia.Size = new Drawing::Size(44, 17);
            lblCurrentInertia.TabIndex = 422;
            lblCurrentInertia.Tag = "inertia";
            lblCurrentInertia.Text = "inertia";
            // 
            // lblFittedDamping
            // 
            lblFittedDamping.AutoSize = true;
            lblFittedDamping.BackColor = Drawing::Color.Transparent;
            lblFittedDamping.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedDamping.ForeColor = Drawing::Color.Navy;
            lblFittedDamping.Location = new Drawing::Point(205, 194);
            lblFittedDamping.Name = "lblFittedDamping";
            lblFittedDamping.Size = new Drawing::Size(60, 17);
            lblFittedDamping.TabIndex = 421;
            lblFittedDamping.Tag = "damping";
            lblFittedDamping.Text = "damping";
            // 
            // lblCurrentDamping
            // 
            lblCurrentDamping.AutoEllipsis = true;
            lblCurrentDamping.AutoSize = true;
            lblCurrentDamping.BackColor = Drawing::Color.Transparent;
            lblCurrentDamping.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentDamping.ForeColor = Drawing::Color.Navy;
            lblCurrentDamping.Location = new Drawing::Point(295, 194);
            lblCurrentDamping.Name = "lblCurrentDamping";
            lblCurrentDamping.Size = new Drawing::Size(60, 17);
            lblCurrentDamping.TabIndex = 420;
            lblCurrentDamping.Tag = "damping";
            lblCurrentDamping.Text = "damping";
            // 
            // lblFittedSpringConst
            // 
            lblFittedSpringConst.AutoSize = true;
            lblFittedSpringConst.BackColor = Drawing::Color.Transparent;
            lblFittedSpringConst.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedSpringConst.ForeColor = Drawing::Color.Navy;
            lblFittedSpringConst.Location = new Drawing::Point(205, 216);
            lblFittedSpringConst.Name = "lblFittedSpringConst";
            lblFittedSpringConst.Size = new Drawing::Size(80, 17);
            lblFittedSpringConst.TabIndex = 419;
            lblFittedSpringConst.Tag = "spring const";
            lblFittedSpringConst.Text = "spring const";
            // 
            // lblCurrentSpringConst
            // 
            lblCurrentSpringConst.AutoSize = true;
            lblCurrentSpringConst.BackColor = Drawing::Color.Transparent;
            lblCurrentSpringConst.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentSpringConst.ForeColor = Drawing::Color.Navy;
            lblCurrentSpringConst.Location = new Drawing::Point(295, 216);
            lblCurrentSpringConst.Name = "lblCurrentSpringConst";
            lblCurrentSpringConst.Size = new Drawing::Size(80, 17);
            lblCurrentSpringConst.TabIndex = 418;
            lblCurrentSpringConst.Tag = "spring const";
            lblCurrentSpringConst.Text = "spring const";
            // 
            // lblFittedTc_offset
            // 
            lblFittedTc_offset.AutoSize = true;
            lblFittedTc_offset.BackColor = Drawing::Color.Transparent;
            lblFittedTc_offset.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedTc_offset.ForeColor = Drawing::Color.Navy;
            lblFittedTc_offset.Location = new Drawing::Point(205, 238);
            lblFittedTc_offset.Name = "lblFittedTc_offset";
            lblFittedTc_offset.Size = new Drawing::Size(56, 17);
            lblFittedTc_offset.TabIndex = 417;
            lblFittedTc_offset.Tag = "tc_offset";
            lblFittedTc_offset.Text = "tc_offset";
            // 
            // lblCurrentTc_offset
            // 
            lblCurrentTc_offset.AutoSize = true;
            lblCurrentTc_offset.BackColor = Drawing::Color.Transparent;
            lblCurrentTc_offset.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentTc_offset.ForeColor = Drawing::Color.Navy;
            lblCurrentTc_offset.Location = new Drawing::Point(295, 238);
            lblCurrentTc_offset.Name = "lblCurrentTc_offset";
            lblCurrentTc_offset.Size = new Drawing::Size(56, 17);
            lblCurrentTc_offset.TabIndex = 416;
            lblCurrentTc_offset.Tag = "tc_offset";
            lblCurrentTc_offset.Text = "tc_offset";
            // 
            // lblFittedTc_gain
            // 
            lblFittedTc_gain.AutoSize = true;
            lblFittedTc_gain.BackColor = Drawing::Color.Transparent;
            lblFittedTc_gain.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedTc_gain.ForeColor = Drawing::Color.Navy;
            lblFittedTc_gain.Location = new Drawing::Point(205, 260);
            lblFittedTc_gain.Name = "lblFittedTc_gain";
            lblFittedTc_gain.Size = new Drawing::Size(48, 17);
            lblFittedTc_gain.TabIndex = 415;
            lblFittedTc_gain.Tag = "tc_gain";
            lblFittedTc_gain.Text = "tc_gain";
            // 
            // lblCurrentTc_gain
            // 
            lblCurrentTc_gain.AutoSize = true;
            lblCurrentTc_gain.BackColor = Drawing::Color.Transparent;
            lblCurrentTc_gain.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentTc_gain.ForeColor = Drawing::Color.Navy;
            lblCurrentTc_gain.Location = new Drawing::Point(295, 260);
            lblCurrentTc_gain.Name = "lblCurrentTc_gain";
            lblCurrentTc_gain.Size = new Drawing::Size(48, 17);
            lblCurrentTc_gain.TabIndex = 414;
            lblCurrentTc_gain.Tag = "tc_gain";
            lblCurrentTc_gain.Text = "tc_gain";
            // 
            // lblFittedTc_rolloff
            // 
            lblFittedTc_rolloff.AutoSize = true;
            lblFittedTc_rolloff.BackColor = Drawing::Color.Transparent;
            lblFittedTc_rolloff.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedTc_rolloff.ForeColor = Drawing::Color.Navy;
            lblFittedTc_rolloff.Location = new Drawing::Point(205, 282);
            lblFittedTc_rolloff.Name = "lblFittedTc_rolloff";
            lblFittedTc_rolloff.Size = new Drawing::Size(58, 17);
            lblFittedTc_rolloff.TabIndex = 413;
            lblFittedTc_rolloff.Tag = "tc_rolloff";
            lblFittedTc_rolloff.Text = "tc_rolloff";
            // 
            // lblCurrentTc_rolloff
            // 
            lblCurrentTc_rolloff.AutoSize = true;
            lblCurrentTc_rolloff.BackColor = Drawing::Color.Transparent;
            lblCurrentTc_rolloff.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentTc_rolloff.ForeColor = Drawing::Color.Navy;
            lblCurrentTc_rolloff.Location = new Drawing::Point(295, 282);
            lblCurrentTc_rolloff.Name = "lblCurrentTc_rolloff";
            lblCurrentTc_rolloff.Size = new Drawing::Size(58, 17);
            lblCurrentTc_rolloff.TabIndex = 412;
            lblCurrentTc_rolloff.Tag = "tc_rolloff";
            lblCurrentTc_rolloff.Text = "tc_rolloff";
            // 
            // lblFittedPole1
            // 
            lblFittedPole1.AutoSize = true;
            lblFittedPole1.BackColor = Drawing::Color.Transparent;
            lblFittedPole1.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedPole1.ForeColor = Drawing::Color.Navy;
            lblFittedPole1.Location = new Drawing::Point(616, 40);
            lblFittedPole1.Name = "lblFittedPole1";
            lblFittedPole1.Size = new Drawing::Size(45, 17);
            lblFittedPole1.TabIndex = 411;
            lblFittedPole1.Tag = "pole 1";
            lblFittedPole1.Text = "pole 1";
            // 
            // lblCurrentPole1
            // 
            lblCurrentPole1.AutoSize = true;
            lblCurrentPole1.BackColor = Drawing::Color.Transparent;
            lblCurrentPole1.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentPole1.ForeColor = Drawing::Color.Navy;
            lblCurrentPole1.Location = new Drawing::Point(675, 40);
            lblCurrentPole1.Name = "lblCurrentPole1";
            lblCurrentPole1.Size = new Drawing::Size(45, 17);
            lblCurrentPole1.TabIndex = 410;
            lblCurrentPole1.Tag = "pole 1";
            lblCurrentPole1.Text = "pole 1";
            // 
            // lblFittedResistance_e
            // 
            lblFittedResistance_e.AutoSize = true;
            lblFittedResistance_e.BackColor = Drawing::Color.Transparent;
            lblFittedResistance_e.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedResistance_e.ForeColor = Drawing::Color.Navy;
            lblFittedResistance_e.Location = new Drawing::Point(205, 106);
            lblFittedResistance_e.Name = "lblFittedResistance_e";
            lblFittedResistance_e.Size = new Drawing::Size(78, 17);
            lblFittedResistance_e.TabIndex = 409;
            lblFittedResistance_e.Tag = "resistance_e";
            lblFittedResistance_e.Text = "resistance_e";
            // 
            // lblCurrentResistance_e
            // 
            lblCurrentResistance_e.AutoSize = true;
            lblCurrentResistance_e.BackColor = Drawing::Color.Transparent;
            lblCurrentResistance_e.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentResistance_e.ForeColor = Drawing::Color.Navy;
            lblCurrentResistance_e.Location = new Drawing::Point(295, 106);
            lblCurrentResistance_e.Name = "lblCurrentResistance_e";
            lblCurrentResistance_e.Size = new Drawing::Size(78, 17);
            lblCurrentResistance_e.TabIndex = 408;
            lblCurrentResistance_e.Tag = "resistance_e";
            lblCurrentResistance_e.Text = "resistance_e";
            // 
            // lblFittedInductance_e
            // 
            lblFittedInductance_e.AutoSize = true;
            lblFittedInductance_e.BackColor = Drawing::Color.Transparent;
            lblFittedInductance_e.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedInductance_e.ForeColor = Drawing::Color.Navy;
            lblFittedInductance_e.Location = new Drawing::Point(205, 128);
            lblFittedInductance_e.Name = "lblFittedInductance_e";
            lblFittedInductance_e.Size = new Drawing::Size(82, 17);
            lblFittedInductance_e.TabIndex = 407;
            lblFittedInductance_e.Tag = "inductance_e";
            lblFittedInductance_e.Text = "inductance_e";
            // 
            // lblCurrentInductance_e
            // 
            lblCurrentInductance_e.AutoSize = true;
            lblCurrentInductance_e.BackColor = Drawing::Color.Transparent;
            lblCurrentInductance_e.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentInductance_e.ForeColor = Drawing::Color.Navy;
            lblCurrentInductance_e.Location = new Drawing::Point(295, 128);
            lblCurrentInductance_e.Name = "lblCurrentInductance_e";
            lblCurrentInductance_e.Size = new Drawing::Size(82, 17);
            lblCurrentInductance_e.TabIndex = 406;
            lblCurrentInductance_e.Tag = "inductance_e";
            lblCurrentInductance_e.Text = "inductance_e";
            // 
            // lblFittedInductance
            // 
            lblFittedInductance.AutoSize = true;
            lblFittedInductance.BackColor = Drawing::Color.Transparent;
            lblFittedInductance.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedInductance.ForeColor = Drawing::Color.Navy;
            lblFittedInductance.Location = new Drawing::Point(205, 62);
            lblFittedInductance.Name = "lblFittedInductance";
            lblFittedInductance.Size = new Drawing::Size(70, 17);
            lblFittedInductance.TabIndex = 405;
            lblFittedInductance.Tag = "inductance";
            lblFittedInductance.Text = "inductance";
            // 
            // lblCurrentInductance
            // 
            lblCurrentInductance.AutoSize = true;
            lblCurrentInductance.BackColor = Drawing::Color.Transparent;
            lblCurrentInductance.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentInductance.ForeColor = Drawing::Color.Navy;
            lblCurrentInductance.Location = new Drawing::Point(295, 62);
            lblCurrentInductance.Name = "lblCurrentInductance";
            lblCurrentInductance.Size = new Drawing::Size(70, 17);
            lblCurrentInductance.TabIndex = 404;
            lblCurrentInductance.Tag = "inductance";
            lblCurrentInductance.Text = "inductance";
            // 
            // lblFittedTorqueConst
            // 
            lblFittedTorqueConst.AutoSize = true;
            lblFittedTorqueConst.BackColor = Drawing::Color.Transparent;
            lblFittedTorqueConst.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFittedTorqueConst.ForeColor = Drawing::Color.Navy;
            lblFittedTorqueConst.Location = new Drawing::Point(205, 85);
            lblFittedTorqueConst.Name = "lblFittedTorqueConst";
            lblFittedTorqueConst.Size = new Drawing::Size(82, 17);
            lblFittedTorqueConst.TabIndex = 403;
            lblFittedTorqueConst.Tag = "torque const";
            lblFittedTorqueConst.Text = "torque const";
            // 
            // lblCurrentTorqueConst
            // 
            lblCurrentTorqueConst.AutoSize = true;
            lblCurrentTorqueConst.BackColor = Drawing::Color.Transparent;
            lblCurrentTorqueConst.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentTorqueConst.ForeColor = Drawing::Color.Navy;
            lblCurrentTorqueConst.Location = new Drawing::Point(295, 85);
            lblCurrentTorqueConst.Name = "lblCurrentTorqueConst";
            lblCurrentTorqueConst.Size = new Drawing::Size(82, 17);
            lblCurrentTorqueConst.TabIndex = 402;
            lblCurrentTorqueConst.Tag = "torque const";
            lblCurrentTorqueConst.Text = "torque const";
            // 
            // lblCurrentResistance
            // 
            lblCurrentResistance.AutoSize = true;
            lblCurrentResistance.BackColor = Drawing::Color.Transparent;
            lblCurrentResistance.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCurrentResistance.ForeColor = Drawing::Color.Navy;
            lblCurrentResistance.Location = new Drawing::Point(295, 40);
            lblCurrentResistance.Name = "lblCurrentResistance";
            lblCurrentResistance.Size = new Drawing::Size(66, 17);
            lblCurrentResistance.TabIndex = 401;
            lblCurrentResistance.Tag = "resistance";
            lblCurrentResistance.Text = "resistance";
            // 
            // lblInertia
            // 
            lblInertia.AutoSize = true;
            lblInertia.BackColor = Drawing::Color.Transparent;
            lblInertia.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInertia.Location = new Drawing::Point(65, 172);
            lblInertia.Name = "lblInertia";
            lblInertia.Size = new Drawing::Size(44, 17);
            lblInertia.TabIndex = 327;
            lblInertia.Text = "inertia";
            // 
            // lblResistance
            // 
            lblResistance.AutoSize = true;
            lblResistance.BackColor = Drawing::Color.Transparent;
            lblResistance.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblResistance.Location = new Drawing::Point(43, 40);
            lblResistance.Name = "lblResistance";
            lblResistance.Size = new Drawing::Size(66, 17);
            lblResistance.TabIndex = 304;
            lblResistance.Text = "resistance";
            // 
            // lblTc_rolloff
            // 
            lblTc_rolloff.AutoSize = true;
            lblTc_rolloff.BackColor = Drawing::Color.Transparent;
            lblTc_rolloff.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblTc_rolloff.Location = new Drawing::Point(51, 282);
            lblTc_rolloff.Name = "lblTc_rolloff";
            lblTc_rolloff.Size = new Drawing::Size(58, 17);
            lblTc_rolloff.TabIndex = 326;
            lblTc_rolloff.Text = "tc_rolloff";
            // 
            // lblSpringConst
            // 
            lblSpringConst.AccessibleRole = AccessibleRole.None;
            lblSpringConst.AutoSize = true;
            lblSpringConst.BackColor = Drawing::Color.Transparent;
            lblSpringConst.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblSpringConst.Location = new Drawing::Point(29, 216);
            lblSpringConst.Name = "lblSpringConst";
            lblSpringConst.Size = new Drawing::Size(80, 17);
            lblSpringConst.TabIndex = 325;
            lblSpringConst.Text = "spring const";
            // 
            // lblTc_gain
            // 
            lblTc_gain.AllowDrop = true;
            lblTc_gain.AutoSize = true;
            lblTc_gain.BackColor = Drawing::Color.Transparent;
            lblTc_gain.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblTc_gain.Location = new Drawing::Point(61, 260);
            lblTc_gain.Name = "lblTc_gain";
            lblTc_gain.Size = new Drawing::Size(48, 17);
            lblTc_gain.TabIndex = 324;
            lblTc_gain.Text = "tc_gain";
            // 
            // lblTc_offset
            // 
            lblTc_offset.AutoEllipsis = true;
            lblTc_offset.AutoSize = true;
            lblTc_offset.BackColor = Drawing::Color.Transparent;
            lblTc_offset.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblTc_offset.Location = new Drawing::Point(53, 238);
            lblTc_offset.Name = "lblTc_offset";
            lblTc_offset.Size = new Drawing::Size(56, 17);
            lblTc_offset.TabIndex = 323;
            lblTc_offset.Text = "tc_offset";
            // 
            // lblQ4
            // 
            lblQ4.AutoSize = true;
            lblQ4.BackColor = Drawing::Color.Transparent;
            lblQ4.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblQ4.Location = new Drawing::Point(526, 282);
            lblQ4.Name = "lblQ4";
            lblQ4.Size = new Drawing::Size(23, 17);
            lblQ4.TabIndex = 322;
            lblQ4.Text = "q4";
            // 
            // lblQ3
            // 
            lblQ3.AutoSize = true;
            lblQ3.BackColor = Drawing::Color.Transparent;
            lblQ3.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblQ3.Location = new Drawing::Point(526, 260);
            lblQ3.Name = "lblQ3";
            lblQ3.Size = new Drawing::Size(23, 17);
            lblQ3.TabIndex = 321;
            lblQ3.Text = "q3";
            // 
            // lblQ2
            // 
            lblQ2.AutoSize = true;
            lblQ2.BackColor = Drawing::Color.Transparent;
            lblQ2.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblQ2.Location = new Drawing::Point(526, 238);
            lblQ2.Name = "lblQ2";
            lblQ2.Size = new Drawing::Size(23, 17);
            lblQ2.TabIndex = 320;
            lblQ2.Text = "q2";
            // 
            // lblZero4
            // 
            lblZero4.AutoEllipsis = true;
            lblZero4.AutoSize = true;
            lblZero4.BackColor = Drawing::Color.Transparent;
            lblZero4.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblZero4.Location = new Drawing::Point(504, 194);
            lblZero4.Name = "lblZero4";
            lblZero4.Size = new Drawing::Size(45, 17);
            lblZero4.TabIndex = 319;
            lblZero4.Text = "zero 4";
            // 
            // lblZero3
            // 
            lblZero3.AccessibleRole = AccessibleRole.None;
            lblZero3.AutoSize = true;
            lblZero3.BackColor = Drawing::Color.Transparent;
            lblZero3.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblZero3.Location = new Drawing::Point(504, 172);
            lblZero3.Name = "lblZero3";
            lblZero3.Size = new Drawing::Size(45, 17);
            lblZero3.TabIndex = 318;
            lblZero3.Text = "zero 3";
            // 
            // lblPole3
            // 
            lblPole3.AccessibleRole = AccessibleRole.None;
            lblPole3.AutoSize = true;
            lblPole3.BackColor = Drawing::Color.Transparent;
            lblPole3.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblPole3.Location = new Drawing::Point(505, 85);
            lblPole3.Name = "lblPole3";
            lblPole3.Size = new Drawing::Size(45, 17);
            lblPole3.TabIndex = 317;
            lblPole3.Text = "pole 3";
            // 
            // lblQ1
            // 
            lblQ1.AutoSize = true;
            lblQ1.BackColor = Drawing::Color.Transparent;
            lblQ1.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblQ1.Location = new Drawing::Point(526, 216);
            lblQ1.Name = "lblQ1";
            lblQ1.Size = new Drawing::Size(23, 17);
            lblQ1.TabIndex = 316;
            lblQ1.Text = "q1";
            // 
            // lblPole4
            // 
            lblPole4.AutoSize = true;
            lblPole4.BackColor = Drawing::Color.Transparent;
            lblPole4.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblPole4.Location = new Drawing::Point(505, 106);
            lblPole4.Name = "lblPole4";
            lblPole4.Size = new Drawing::Size(45, 17);
            lblPole4.TabIndex = 315;
            lblPole4.Text = "pole 4";
            // 
            // lblZero1
            // 
            lblZero1.AutoSize = true;
            lblZero1.BackColor = Drawing::Color.Transparent;
            lblZero1.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblZero1.Location = new Drawing::Point(504, 128);
            lblZero1.Name = "lblZero1";
            lblZero1.Size = new Drawing::Size(45, 17);
            lblZero1.TabIndex = 314;
            lblZero1.Text = "zero 1";
            // 
            // lblPole1
            // 
            lblPole1.AutoSize = true;
            lblPole1.BackColor = Drawing::Color.Transparent;
            lblPole1.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblPole1.Location = new Drawing::Point(505, 40);
            lblPole1.Name = "lblPole1";
            lblPole1.Size = new Drawing::Size(45, 17);
            lblPole1.TabIndex = 313;
            lblPole1.Text = "pole 1";
            // 
            // lblZero2
            // 
            lblZero2.AutoSize = true;
            lblZero2.BackColor = Drawing::Color.Transparent;
            lblZero2.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblZero2.Location = new Drawing::Point(504, 150);
            lblZero2.Name = "lblZero2";
            lblZero2.Size = new Drawing::Size(45, 17);
            lblZero2.TabIndex = 312;
            lblZero2.Text = "zero 2";
            // 
            // lblPole2
            // 
            lblPole2.AccessibleRole = AccessibleRole.None;
            lblPole2.AutoSize = true;
            lblPole2.BackColor = Drawing::Color.Transparent;
            lblPole2.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblPole2.Location = new Drawing::Point(505, 62);
            lblPole2.Name = "lblPole2";
            lblPole2.Size = new Drawing::Size(45, 17);
            lblPole2.TabIndex = 311;
            lblPole2.Text = "pole 2";
            // 
            // lblInductance_e
            // 
            lblInductance_e.AutoSize = true;
            lblInductance_e.BackColor = Drawing::Color.Transparent;
            lblInductance_e.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInductance_e.Location = new Drawing::Point(27, 128);
            lblInductance_e.Name = "lblInductance_e";
            lblInductance_e.Size = new Drawing::Size(82, 17);
            lblInductance_e.TabIndex = 310;
            lblInductance_e.Text = "inductance_e";
            // 
            // lblResistance_e
            // 
            lblResistance_e.AutoSize = true;
            lblResistance_e.BackColor = Drawing::Color.Transparent;
            lblResistance_e.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblResistance_e.Location = new Drawing::Point(31, 106);
            lblResistance_e.Name = "lblResistance_e";
            lblResistance_e.Size = new Drawing::Size(78, 17);
            lblResistance_e.TabIndex = 309;
            lblResistance_e.Text = "resistance_e";
            // 
            // lblDamping
            // 
            lblDamping.AllowDrop = true;
            lblDamping.AutoSize = true;
            lblDamping.BackColor = Drawing::Color.Transparent;
            lblDamping.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDamping.Location = new Drawing::Point(49, 194);
            lblDamping.Name = "lblDamping";
            lblDamping.Size = new Drawing::Size(60, 17);
            lblDamping.TabIndex = 308;
            lblDamping.Text = "damping";
            // 
            // lblTorqueConst_e
            // 
            lblTorqueConst_e.AutoSize = true;
            lblTorqueConst_e.BackColor = Drawing::Color.Transparent;
            lblTorqueConst_e.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblTorqueConst_e.Location = new Drawing::Point(15, 150);
            lblTorqueConst_e.Name = "lblTorqueConst_e";
            lblTorqueConst_e.Size = new Drawing::Size(94, 17);
            lblTorqueConst_e.TabIndex = 307;
            lblTorqueConst_e.Text = "torque const_e";
            // 
            // lblTorqueConst
            // 
            lblTorqueConst.AutoSize = true;
            lblTorqueConst.BackColor = Drawing::Color.Transparent;
            lblTorqueConst.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblTorqueConst.Location = new Drawing::Point(27, 85);
            lblTorqueConst.Name = "lblTorqueConst";
            lblTorqueConst.Size = new Drawing::Size(82, 17);
            lblTorqueConst.TabIndex = 306;
            lblTorqueConst.Text = "torque const";
            // 
            // lblInductance
            // 
            lblInductance.AutoSize = true;
            lblInductance.BackColor = Drawing::Color.Transparent;
            lblInductance.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInductance.Location = new Drawing::Point(39, 62);
            lblInductance.Name = "lblInductance";
            lblInductance.Size = new Drawing::Size(70, 17);
            lblInductance.TabIndex = 305;
            lblInductance.Text = "inductance";
            // 
            // dlbInner
            // 
            dlbInner.BackColor = Drawing::Color.Transparent;
            dlbInner.Dock = DockStyle.Fill;
            dlbInner.Font = new Drawing::Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dlbInner.InnerBorderColor = Drawing::Color.Purple;
            dlbInner.Location = new Drawing::Point(0, 0);
            dlbInner.Name = "dlbInner";
            dlbInner.OuterBorderColor = Drawing::Color.Cyan;
            dlbInner.Size = new Drawing::Size(845, 354);
            dlbInner.TabIndex = 558;
            // 
            // dlbOuter
            // 
            dlbOuter.BackColor = Drawing::Color.Transparent;
            dlbOuter.Font = new Drawing::Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dlbOuter.InnerBorderColor = Drawing::Color.LightSkyBlue;
            dlbOuter.Location = new Drawing::Point(0, 0);
            dlbOuter.Name = "dlbOuter";
            dlbOuter.OuterBorderColor = Drawing::Color.DarkBlue;
            dlbOuter.Size = new Drawing::Size(862, 423);
            dlbOuter.TabIndex = 315;
            dlbOuter.TabStop = false;
            // 
            // AutoCharResult
            // 
            ClientSize = new Drawing::Size(854, 445);
            Controls.Add(graPnlAutoChar);
            Controls.Add(ssAutoCharResult);
            Font = new Drawing::Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Icon = ((Drawing::Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MaximumSize = new Drawing::Size(870, 483);
            MinimumSize = new Drawing::Size(870, 483);
            Name = "AutoCharResult";
            SizeGripStyle = WinForms.SizeGripStyle.Hide;
            Text = "Auto Characterization Results";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(AutoCharResult_FormClosing);
            Load += new System.EventHandler(AutoCharResult_Load);
            ssAutoCharResult.ResumeLayout(false);
            ssAutoCharResult.PerformLayout();
            graPnlAutoChar.ResumeLayout(false);
            graPnlAutoChar.PerformLayout();
            pnlCompare.ResumeLayout(false);
            pnlCompare.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Writes the Initial column from init with the same per-field formats as the Fitted and
        /// Current columns. Resonance entries 0 to 3 fill rows 1 to 4, so init.res needs at least
        /// four entries.
        /// </summary>
        private void FillInitialValues(CONFIG_SYSTEM_TYPE init)
        {
            lblInitialResistance.Text = init.resistance.ToString(fmtPrecision3);
            lblInitialInductance.Text = init.inductance.ToString(fmtPrecision9);
            // No format argument, so the general float format is used, matching the Current column
            // and the torque-constant handlers.
            lblInitialTorqueConst.Text = init.torque_const.ToString();
            lblInitialResistance_e.Text = init.resistance_e.ToString(fmtPrecision3);
            lblInitialInductance_e.Text = init.inductance_e.ToString(fmtPrecision9);
            lblInitialTorqueConst_e.Text = init.torque_const_e.ToString();
            lblInitialInertia.Text = init.inertia.ToString(fmtPrecision9);
            lblInitialDamping.Text = init.damping.ToString(fmtPrecision9);
            lblInitialSpringConst.Text = init.spring_const.ToString();
            lblInitialTc_offset.Text = init.tc_offset.ToString();
            lblInitialTc_gain.Text = init.tc_gain.ToString();
            lblInitialTc_rolloff.Text = init.tc_rolloff.ToString();
            lblInitialPole1.Text = init.res[0].pole.ToString(fmtWholeInteger);
            lblInitialPole2.Text = init.res[1].pole.ToString(fmtWholeInteger);
            lblInitialPole3.Text = init.res[2].pole.ToString(fmtWholeInteger);
            lblInitialPole4.Text = init.res[3].pole.ToString(fmtWholeInteger);
            lblInitialZero1.Text = init.res[0].zero.ToString(fmtWholeInteger);
            lblInitialZero2.Text = init.res[1].zero.ToString(fmtWholeInteger);
            lblInitialZero3.Text = init.res[2].zero.ToString(fmtWholeInteger);
            lblInitialZero4.Text = init.res[3].zero.ToString(fmtWholeInteger);
            lblInitialQ1.Text = init.res[0].q.ToString(fmtWholeInteger);
            lblInitialQ2.Text = init.res[1].q.ToString(fmtWholeInteger);
            lblInitialQ3.Text = init.res[2].q.ToString(fmtWholeInteger);
            lblInitialQ4.Text = init.res[3].q.ToString(fmtWholeInteger);
        }

        /// <summary>
        /// Returns whether the value differs from init at all, not whether it is out of tolerance;
        /// the pass/fail verdict comes back through the passed out-parameter instead. Callers name
        /// the result beyondTolerance, but a small change that still passes returns true.
        /// </summary>
        private bool CompareAgainstInitial(float value, float init, float tolerance, ref bool passed, ref string delta)
        {
            /* relative deviation of value from init;
             * passed=true if the deviation is within tolerance,
             * returns false only when there is no deviation
             */
            float p = 0;
            // The relative deviation is computed for any non-zero init, negative included. With
            // init zero no relative deviation exists, so p stays 0 and the field reports no change.
            // Example: init 2.0, value 1.5 gives p = |0.5 / 2.0| = 0.25.
            if (init != 0) p = Math.Abs((init - value) / init);
            // The delta text is p formatted with "0.000", so 0.25 shows as "0.250". A deviation
            // under 0.0005 shows as "0.000" even though the method still returns true.
            delta = p.ToString(fmtDelta);
            // The boundary is inclusive, so p equal to the tolerance passes. Example: tolerance
            // 0.25 with p 0.25 passes, and p 0.2501 fails.
            passed = (p <= tolerance) ? true : false;
            // Exact float equality is used here, so only an identical value, or a zero init,
            // counts as no deviation.
            if (p == 0) return false;
            // Example: init 2.0 with value 2.0 gives p 0 and returns false above, while value 1.9
            // gives p 0.05 and returns true here whatever the tolerance.
            return true;
        }

        /// <summary>
        /// Fills the Fitted column and compares each fitted value with its initial value using the
        /// axis's check tolerances. U/R buttons are created only where fitted differs from initial.
        /// A pass/fail icon is created for every field. The spacing places them 220 px right of the
        /// label for the left-hand columns and 174 px for the resonance columns on the right.
        /// </summary>
        private void FillFittedValuesAndCreate_U_R_Buttons(CONFIG_SYSTEM_TYPE fitted, CONFIG_SYSTEM_TYPE init)
        {
            // The tolerances come from the axis configuration and not from the checkSys
            // constructor argument. That argument is not used in the shown code.
            CONFIG_SYSTEM_TYPE check = BaseForm.Tunemaster.Axis[AxisIndex].Cfg_autotune_type.check;
            // Each text is set just before its SetFitted call, which then colours the label and
            // places the buttons and icon from its Left and Top.
            lblFittedResistance.Text = fitted.resistance.ToString(fmtPrecision3);
            // Example: the label sits at x 205, so with spacing 220 the U button and the icon go
            // to x 425 and the R button to x 448, right of the Delta column at 382 and left of the
            // separator at 483.
            SetFitted(fitted.resistance, init.resistance, check.resistance, ref lblFittedResistance, 220, ref pbResistance, ref btn_U_Resistance, ref btn_R_Resistance, new EventHandler(btn_U_Resistance_Click), new EventHandler(btn_R_Resistance_Click));
            lblFittedInductance.Text = fitted.inductance.ToString(fmtPrecision9);
            SetFitted(fitted.inductance, init.inductance, check.inductance, ref lblFittedInductance, 220, ref pbInductance, ref btn_U_Inductance, ref btn_R_Inductance, new EventHandler(btn_U_Inductance_Click), new EventHandler(btn_R_Inductance_Click));
            lblFittedTorqueConst.Text = fitted.torque_const.ToString();
            SetFitted(fitted.torque_const, init.torque_const, check.torque_const, ref lblFittedTorqueConst, 220, ref pbTorqueConst, ref btn_U_TorqueConst, ref btn_R_TorqueConst, new EventHandler(btn_U_TorqueConst_Click), new EventHandler(btn_R_TorqueConst_Click));
            lblFittedResistance_e.Text = fitted.resistance_e.ToString(fmtPrecision3);
            SetFitted(fitted.resistance_e, init.resistance_e, check.resistance_e, ref lblFittedResistance_e, 220, ref pbResistance_e, ref btn_U_Resistance_e, ref btn_R_Resistance_e, new EventHandler(btn_U_Resistance_e_Click), new EventHandler(btn_R_Resistance_e_Click));
            lblFittedInductance_e.Text = fitted.inductance_e.ToString(fmtPrecision9);
            SetFitted(fitted.inductance_e, init.inductance_e, check.inductance_e, ref lblFittedInductance_e, 220, ref pbInductance_e, ref btn_U_Inductance_e, ref btn_R_Inductance_e, new EventHandler(btn_U_Inductance_e_Click), new EventHandler(btn_R_Inductance_e_Click));
            lblFittedTorqueConst_e.Text = fitted.torque_const_e.ToString();
            SetFitted(fitted.torque_const_e, init.torque_const_e, check.torque_const_e, ref lblFittedTorqueConst_e, 220, ref pbTorqueConst_e, ref btn_U_TorqueConst_e, ref btn_R_TorqueConst_e, new EventHandler(btn_U_TorqueConst_e_Click), new EventHandler(btn_R_TorqueConst_e_Click));
            lblFittedInertia.Text = fitted.inertia.ToString(fmtPrecision9);
            SetFitted(fitted.inertia, init.inertia, check.inertia, ref lblFittedInertia, 220, ref pbInertia, ref btn_U_Inertia, ref btn_R_Inertia, new EventHandler(btn_U_Inertia_Click), new EventHandler(btn_R_Inertia_Click));
            lblFittedDamping.Text = fitted.damping.ToString(fmtPrecision9);
            SetFitted(fitted.damping, init.damping, check.damping, ref lblFittedDamping, 220, ref pbDamping, ref btn_U_Damping, ref btn_R_Damping, new EventHandler(btn_U_Damping_Click), new EventHandler(btn_R_Damping_Click));
            lblFittedSpringConst.Text = fitted.spring_const.ToString();
            SetFitted(fitted.spring_const, init.spring_const, check.spring_const, ref lblFittedSpringConst, 220, ref pbSpringConst, ref btn_U_SpringConst, ref btn_R_SpringConst, new EventHandler(btn_U_SpringConst_Click), new EventHandler(btn_R_SpringConst_Click));
            lblFittedTc_offset.Text = fitted.tc_offset.ToString();
            SetFitted(fitted.tc_offset, init.tc_offset, check.tc_offset, ref lblFittedTc_offset, 220, ref pbTc_offset, ref btn_U_Tc_offset, ref btn_R_Tc_offset, new EventHandler(btn_U_Tc_offset_Click), new EventHandler(btn_R_Tc_offset_Click));
            lblFittedTc_gain.Text = fitted.tc_gain.ToString();
            SetFitted(fitted.tc_gain, init.tc_gain, check.tc_gain, ref lblFittedTc_gain, 220, ref pbTc_gain, ref btn_U_Tc_gain, ref btn_R_Tc_gain, new EventHandler(btn_U_Tc_gain_Click), new EventHandler(btn_R_Tc_gain_Click));
            lblFittedTc_rolloff.Text = fitted.tc_rolloff.ToString();
            SetFitted(fitted.tc_rolloff, init.tc_rolloff, check.tc_rolloff, ref lblFittedTc_rolloff, 220, ref pbTc_rolloff, ref btn_U_Tc_rolloff, ref btn_R_Tc_rolloff, new EventHandler(btn_U_Tc_rolloff_Click), new EventHandler(btn_R_Tc_rolloff_Click));
            lblFittedPole1.Text = fitted.res[0].pole.ToString(fmtWholeInteger);
            // Resonance rows use spacing 174. From x 616 the U button and icon land at 790 and the
            // R button at 813, right of the Delta column at 739 and inside the 845-wide panel.
            SetFitted(fitted.res[0].pole, init.res[0].pole, check.res[0].pole, ref lblFittedPole1, 174, ref pbPole1, ref btn_U_Pole1, ref btn_R_Pole1, new EventHandler(btn_U_Pole1_Click), new EventHandler(btn_R_Pole1_Click));
            lblFittedPole2.Text = fitted.res[1].pole.ToString(fmtWholeInteger);
            SetFitted(fitted.res[1].pole, init.res[1].pole, check.res[1].pole, ref lblFittedPole2, 174, ref pbPole2, ref btn_U_Pole2, ref btn_R_Pole2, new EventHandler(btn_U_Pole2_Click), new EventHandler(btn_R_Pole2_Click));
            lblFittedPole3.Text = fitted.res[2].pole.ToString(fmtWholeInteger);
            SetFitted(fitted.res[2].pole, init.res[2].pole, check.res[2].pole, ref lblFittedPole3, 174, ref pbPole3, ref btn_U_Pole3, ref btn_R_Pole3, new EventHandler(btn_U_Pole3_Click), new EventHandler(btn_R_Pole3_Click));
            lblFittedPole4.Text = fitted.res[3].pole.ToString(fmtWholeInteger);
            SetFitted(fitted.res[3].pole, init.res[3].pole, check.res[3].pole, ref lblFittedPole4, 174, ref pbPole4, ref btn_U_Pole4, ref btn_R_Pole4, new EventHandler(btn_U_Pole4_Click), new EventHandler(btn_R_Pole4_Click));
            lblFittedZero1.Text = fitted.res[0].zero.ToString(fmtWholeInteger);
            SetFitted(fitted.res[0].zero, init.res[0].zero, check.res[0].zero, ref lblFittedZero1, 174, ref pbZero1, ref btn_U_Zero1, ref btn_R_Zero1, new EventHandler(btn_U_Zero1_Click), new EventHandler(btn_R_Zero1_Click));
            lblFittedZero2.Text = fitted.res[1].zero.ToString(fmtWholeInteger);
            SetFitted(fitted.res[1].zero, init.res[1].zero, check.res[1].zero, ref lblFittedZero2, 174, ref pbZero2, ref btn_U_Zero2, ref btn_R_Zero2, new EventHandler(btn_U_Zero2_Click), new EventHandler(btn_R_Zero2_Click));
            lblFittedZero3.Text = fitted.res[2].zero.ToString(fmtWholeInteger);
            SetFitted(fitted.res[2].zero, init.res[2].zero, check.res[2].zero, ref lblFittedZero3, 174, ref pbZero3, ref btn_U_Zero3, ref btn_R_Zero3, new EventHandler(btn_U_Zero3_Click), new EventHandler(btn_R_Zero3_Click));
            lblFittedZero4.Text = fitted.res[3].zero.ToString(fmtWholeInteger);
            SetFitted(fitted.res[3].zero, init.res[3].zero, check.res[3].zero, ref lblFittedZero4, 174, ref pbZero4, ref btn_U_Zero4, ref btn_R_Zero4, new EventHandler(btn_U_Zero4_Click), new EventHandler(btn_R_Zero4_Click));
            lblFittedQ1.Text = fitted.res[0].q.ToString(fmtWholeInteger);
            SetFitted(fitted.res[0].q, init.res[0].q, check.res[0].q, ref lblFittedQ1, 174, ref pbQ1, ref btn_U_Q1, ref btn_R_Q1, new EventHandler(btn_U_Q1_Click), new EventHandler(btn_R_Q1_Click));
            lblFittedQ2.Text = fitted.res[1].q.ToString(fmtWholeInteger);
            SetFitted(fitted.res[1].q, init.res[1].q, check.res[1].q, ref lblFittedQ2, 174, ref pbQ2, ref btn_U_Q2, ref btn_R_Q2, new EventHandler(btn_U_Q2_Click), new EventHandler(btn_R_Q2_Click));
            lblFittedQ3.Text = fitted.res[2].q.ToString(fmtWholeInteger);
            SetFitted(fitted.res[2].q, init.res[2].q, check.res[2].q, ref lblFittedQ3, 174, ref pbQ3, ref btn_U_Q3, ref btn_R_Q3, new EventHandler(btn_U_Q3_Click), new EventHandler(btn_R_Q3_Click));
            lblFittedQ4.Text = fitted.res[3].q.ToString(fmtWholeInteger);
            SetFitted(fitted.res[3].q, init.res[3].q, check.res[3].q, ref lblFittedQ4, 174, ref pbQ4, ref btn_U_Q4, ref btn_R_Q4, new EventHandler(btn_U_Q4_Click), new EventHandler(btn_R_Q4_Click));
        }

        /// <summary>
        /// Colours the fitted label green when the field passes and red otherwise. The new
        /// PictureBox takes its image from that colour, so the ForeColor must be set before
        /// Create_PassFail_Symbol is called.
        /// </summary>
        private void SetFitted(float fittedVal, float initVal, float checkVal, ref Label lblFitted, int spacing, ref PictureBox pb, ref Button btn_U, ref Button btn_R, EventHandler btn_U_Click, EventHandler btn_R_Click)
        {
            // Both values are only starting points; CompareAgainstInitial assigns passed and the
            // delta text on every call.
            bool passed = true; string delta_str = string.Empty;
            bool beyondTolerance = CompareAgainstInitial(fittedVal, initVal, checkVal,
                ref passed, ref delta_str);
            // An unchanged field, or one with a zero initial, has a deviation of 0 and so turns
            // green here as long as its tolerance is not negative.
            lblFitted.ForeColor = passed ? clrPassed : clrAlarm;
            // A field whose fitted value equals its initial value, or whose initial value is zero,
            // gets no U/R buttons. Its btn fields stay null, and the click handlers for that field
            // are never attached.
            if (beyondTolerance) Create_U_R_Buttons(ref btn_U, ref btn_R, btn_U_Click, btn_R_Click, lblFitted, spacing);
            // Created for every field, whatever the comparison gives. Each call replaces the pb
            // field with the new instance that is actually shown.
            Create_PassFail_Symbol(ref pb, lblFitted, spacing);
        }

        /// <summary>
        /// Refreshes one Current field against its initial value. The delta and colour are shown
        /// only when the value differs. The icon is always updated, and any failure clears
        /// passedAllChecks for the whole refresh.
        /// </summary>
        private void SetCurrSysAndDelta(float currVal, float initVal, float checkVal, 
            ref Label lblCurrent, ref Label lblDelta, ref PictureBox pb)
        {
            // As in SetFitted, both values are overwritten by the comparison.
            bool passed = true; string delta_str = string.Empty;
            bool beyondTolerance = CompareAgainstInitial(currVal, initVal, checkVal,
                ref passed, ref delta_str);
            // A changed field shows its delta in red or green, and an unchanged one hides the
            // delta.
            if (beyondTolerance)
            {
                lblCurrent.ForeColor = passed ? clrPassed : clrAlarm;
                lblDelta.ForeColor = passed ? clrPassed : clrAlarm;
                // Set on each refresh because an earlier refresh may have hidden it when the value
                // matched its initial.
                lblDelta.Visible = true;
                lblDelta.Text = delta_str;
            }
            else
            {
                // An unchanged field reverts to the neutral text colour, even though it counts as
                // passed.
                lblCurrent.ForeColor = clrText;
                lblDelta.Visible = false;
            }
            // pb must already be a PictureBox. The fields start as separate instances that are
            // never added to the panel, and SetFitted replaces them with the instances that are
            // shown.
            pb.Image = passed ? TM2Base.Properties.Resources.CheckMark : TM2Base.Properties.Resources.Cancel;
            // Only clears the flag. Setting it back to true is left to FillCurrentAndDeltaValues,
            // which does so before the first field is checked.
            if (!passed) passedAllChecks = false;
        }

        /// <summary>
        /// Redraws the whole Current and Delta columns and recomputes the overall verdict from
        /// scratch. Every U/R click, Update All, Revert All and motor-change event comes through
        /// here.
        /// </summary>
        private void FillCurrentAndDeltaValues(CONFIG_SYSTEM_TYPE curr, CONFIG_SYSTEM_TYPE init)
        {
            // The texts are written first, with the same formats Handle_U_R_Click uses, and then
            // coloured by the checks below.
            lblCurrentResistance.Text = curr.resistance.ToString(fmtPrecision3);
            lblCurrentInductance.Text = curr.inductance.ToString(fmtPrecision9);
            lblCurrentTorqueConst.Text = curr.torque_const.ToString();
            lblCurrentResistance_e.Text = curr.resistance_e.ToString(fmtPrecision3);
            lblCurrentInductance_e.Text = curr.inductance_e.ToString(fmtPrecision9);
            lblCurrentTorqueConst_e.Text = curr.torque_const_e.ToString();
            lblCurrentInertia.Text = curr.inertia.ToString(fmtPrecision9);
            lblCurrentDamping.Text = curr.damping.ToString(fmtPrecision9);
            lblCurrentSpringConst.Text = curr.spring_const.ToString();
            lblCurrentTc_offset.Text = curr.tc_offset.ToString();
            lblCurrentTc_gain.Text = curr.tc_gain.ToString();
            lblCurrentTc_rolloff.Text = curr.tc_rolloff.ToString();
            lblCurrentPole1.Text = curr.res[0].pole.ToString(fmtWholeInteger);
            lblCurrentPole2.Text = curr.res[1].pole.ToString(fmtWholeInteger);
            lblCurrentPole3.Text = curr.res[2].pole.ToString(fmtWholeInteger);
            lblCurrentPole4.Text = curr.res[3].pole.ToString(fmtWholeInteger);
            lblCurrentZero1.Text = curr.res[0].zero.ToString(fmtWholeInteger);
            lblCurrentZero2.Text = curr.res[1].zero.ToString(fmtWholeInteger);
            lblCurrentZero3.Text = curr.res[2].zero.ToString(fmtWholeInteger);
            lblCurrentZero4.Text = curr.res[3].zero.ToString(fmtWholeInteger);
            lblCurrentQ1.Text = curr.res[0].q.ToString(fmtWholeInteger);
            lblCurrentQ2.Text = curr.res[1].q.ToString(fmtWholeInteger);
            lblCurrentQ3.Text = curr.res[2].q.ToString(fmtWholeInteger);
            lblCurrentQ4.Text = curr.res[3].q.ToString(fmtWholeInteger);
            // Read again on each refresh, so a tolerance changed in the axis configuration takes
            // effect at the next redraw.
            CONFIG_SYSTEM_TYPE check = BaseForm.Tunemaster.Axis[AxisIndex].Cfg_autotune_type.check;
            // Resetting the flag before the checks lets a later refresh turn a failing verdict
            // back into passing once every field is within tolerance again.
            passedAllChecks = true;
            // All 24 checks run in table order. Any of them can clear passedAllChecks and none
            // stops the rest, so every field's colour and icon are updated.
            SetCurrSysAndDelta(curr.resistance, init.resistance, check.resistance,
                ref lblCurrentResistance, ref lblDeltaResistance, ref pbResistance);
            SetCurrSysAndDelta(curr.inductance, init.inductance, check.inductance,
                ref lblCurrentInductance, ref lblDeltaInductance, ref pbInductance);
            SetCurrSysAndDelta(curr.torque_const, init.torque_const, check.torque_const,
                ref lblCurrentTorqueConst, ref lblDeltaTorqueConst, ref pbTorqueConst);
            SetCurrSysAndDelta(curr.resistance_e, init.resistance_e, check.resistance_e,
                ref lblCurrentResistance_e, ref lblDeltaResistance_e, ref pbResistance_e);
            SetCurrSysAndDelta(curr.inductance_e, init.inductance_e, check.inductance_e,
                 ref lblCurrentInductance_e, ref lblDeltaInductance_e, ref pbInductance_e);
            SetCurrSysAndDelta(curr.torque_const_e, init.torque_const_e, check.torque_const_e,
                ref lblCurrentTorqueConst_e, ref lblDeltaTorqueConst_e, ref pbTorqueConst_e);
            SetCurrSysAndDelta(curr.inertia, init.inertia, check.inertia,
                ref lblCurrentInertia, ref lblDeltaInertia, ref pbInertia);
            SetCurrSysAndDelta(curr.damping, init.damping, check.damping,
                ref lblCurrentDamping, ref lblDeltaDamping, ref pbDamping);
            SetCurrSysAndDelta(curr.spring_const, init.spring_const, check.spring_const,
                 ref lblCurrentSpringConst, ref lblDeltaSpringConst, ref pbSpringConst);
            SetCurrSysAndDelta(curr.tc_offset, init.tc_offset, check.tc_offset,
                ref lblCurrentTc_offset, ref lblDeltaTc_offset, ref pbTc_offset);
            SetCurrSysAndDelta(curr.tc_gain, init.tc_gain, check.tc_gain,
                ref lblCurrentTc_gain, ref lblDeltaTc_gain, ref pbTc_gain);
            SetCurrSysAndDelta(curr.tc_rolloff, init.tc_rolloff, check.tc_rolloff,
                ref lblCurrentTc_rolloff, ref lblDeltaTc_rolloff, ref pbTc_rolloff);
            // Entry i of res maps to row i+1; for example res[0].pole is checked against
            // check.res[0].pole and shown in the Pole1 row.
            SetCurrSysAndDelta(curr.res[0].pole, init.res[0].pole, check.res[0].pole,
                ref lblCurrentPole1, ref lblDeltaPole1, ref pbPole1);
            SetCurrSysAndDelta(curr.res[1].pole, init.res[1].pole, check.res[1].pole,
                ref lblCurrentPole2, ref lblDeltaPole2, ref pbPole2);
            SetCurrSysAndDelta(curr.res[2].pole, init.res[2].pole, check.res[2].pole,
                ref lblCurrentPole3, ref lblDeltaPole3, ref pbPole3);
            SetCurrSysAndDelta(curr.res[3].pole, init.res[3].pole, check.res[3].pole,
                ref lblCurrentPole4, ref lblDeltaPole4, ref pbPole4);
            SetCurrSysAndDelta(curr.res[0].zero, init.res[0].zero, check.res[0].zero,
                 ref lblCurrentZero1, ref lblDeltaZero1, ref pbZero1);
            SetCurrSysAndDelta(curr.res[1].zero, init.res[1].zero, check.res[1].zero,
                 ref lblCurrentZero2, ref lblDeltaZero2, ref pbZero2);
            SetCurrSysAndDelta(curr.res[2].zero, init.res[2].zero, check.res[2].zero,
                ref lblCurrentZero3, ref lblDeltaZero3, ref pbZero3);
            SetCurrSysAndDelta(curr.res[3].zero, init.res[3].zero, check.res[3].zero,
                ref lblCurrentZero4, ref lblDeltaZero4, ref pbZero4);
            SetCurrSysAndDelta(curr.res[0].q, init.res[0].q, check.res[0].q,
                 ref lblCurrentQ1, ref lblDeltaQ1, ref pbQ1);
            SetCurrSysAndDelta(curr.res[1].q, init.res[1].q, check.res[1].q,
                ref lblCurrentQ2, ref lblDeltaQ2, ref pbQ2);
            SetCurrSysAndDelta(curr.res[2].q, init.res[2].q, check.res[2].q,
                ref lblCurrentQ3, ref lblDeltaQ3, ref pbQ3);
            SetCurrSysAndDelta(curr.res[3].q, init.res[3].q, check.res[3].q,
                ref lblCurrentQ4, ref lblDeltaQ4, ref pbQ4);
            // The verdict label's text and colour are rewritten together on every refresh.
            if (passedAllChecks)
            {
                lblCheck.Text = "Passed All Checks!";
                // LimeGreen here is a different green from clrPassed, which is used in the table.
                lblCheck.ForeColor = Color.LimeGreen;
            }
            else
            {
                lblCheck.Text = "Didn't Pass All Checks!";
                lblCheck.ForeColor = clrAlarm;
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, where the position is saved, the screenshot taken and the
            // scopes exported.
            Close();
        }
        /// <summary>
        /// Reachable only by a super user, since SetOperationMode hides the button otherwise.
        /// </summary>
        private void btnUpdateAll_Click(object sender, EventArgs e)
        {
            // CurrSys becomes a copy of the fitted results with its own res array. The per-field
            // buttons then edit that copy and never FittedResults itself.
            DeepClone_Sys(ref CurrSys, FittedResults);
            // Every Current field now equals its fitted value, so each delta and colour repeats
            // the Fitted column's comparison.
            FillCurrentAndDeltaValues(CurrSys, InitialSys);
            // The event carries CurrSys by value after the form has updated its own display.
            // Subscribers receive the same res array the form keeps editing.
            if (CurrentSystemHasChanged != null) CurrentSystemHasChanged("Update All", CurrSys);
        }
        /// <summary>
        /// Returns every field of CurrSys to the initial system in one step.
        /// </summary>
        private void btnRevertAll_Click(object sender, EventArgs e)
        {
            // A fresh clone of InitialSys, so later per-field writes go to CurrSys's own res
            // array.
            DeepClone_Sys(ref CurrSys, InitialSys);
            // Every field now equals its initial value, so all deltas are hidden, all Current
            // labels turn neutral, and the verdict is passed as long as no tolerance is negative.
            FillCurrentAndDeltaValues(CurrSys, InitialSys);
            // Raised after the redraw, with the prompt "Revert All".
            if (CurrentSystemHasChanged != null) CurrentSystemHasChanged("Revert All", CurrSys);
        }
        /// <summary>
        /// Runs before the form is first shown, with the position kept in the application's user
        /// settings.
        /// </summary>
        private void AutoCharResult_Load(object sender, EventArgs e)
        {
            // The form reopens at the last saved position. The position is not checked against the
            // current screens.
            Top = Settings.Default.AutoChar_Top;
            Left = Settings.Default.AutoChar_Left;
        }

        private void AutoCharResult_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saved first, before the screenshot and the scope export, so the position is kept
            // even if a later step throws.
            Settings.Default.AutoChar_Top = Top;
            Settings.Default.AutoChar_Left = Left;
            // Save writes the settings now, so the next form opened, in this run or a later one,
            // starts at this position.
            Settings.Default.Save();
            // The screenshot is written only when something is subscribed to ExitMessage. With no
            // subscriber, closing saves just the window position and the scopes.
            if (ExitMessage != null)
            {
                // Base folder for plot files. For a ProgramName of 0 it is rewritten below.
                string path = BaseForm.Production_PlotsDir;
                string filename = string.Empty;
                // A ProgramName of 0 redirects the output to a Development directory and uses a
                // "Dev-" file name without the serial number. Example: with location 3 the file is
                // "Dev-3-AutoChar.bmp". Any other value names the file
                // "<serial>-<location>-AutoChar.bmp" in the Production plots directory.
                if ((int)BaseForm.ProgramName == 0)
                {
                    // Replace changes every occurrence of "Production" in the path, not only the
                    // last folder name. A path without that word is left unchanged.
                    path = path.Replace("Production", "Development");
                    filename = string.Format("Dev-{0}-AutoChar.bmp", BaseForm.currGsbLoc);
                }
                else
                {
                    filename = string.Format("{0}-{1}-AutoChar.bmp", BaseForm.SerialNum, BaseForm.currGsbLoc);
                }
                // Path.Combine adds a directory separator between folder and file name when the
                // folder does not end with one.
                filename = Path.Combine(path, filename);
                // CreateDirectory does nothing if the folder exists, so the save never fails for a
                // missing folder. An existing file of the same name is overwritten on each close.
                Directory.CreateDirectory(path);
                // The capture runs while the form is still on screen, so the image shows its final
                // state.
                SaveAutoCharResultsWindow(filename);

                // The message uses "\r\n" line breaks and ends with one.
                string msg = "Saved Auto Char Results window to file " + filename +
                    "\r\nExited \"Auto Characterization Results\"\r\n";
                // The verdict is the latest value of passedAllChecks. If no refresh has happened
                // since construction, this is still the caller's passed argument.
                ExitMessage(msg, passedAllChecks ? "passed" : "failed", BaseForm._axisId);
            }
            // Every fit scope is exported with legends and then closed. The shared list is cleared
            // afterwards so a second close does not export them again. The list is only cleared
            // after the loop, so it is not modified while it is being enumerated.
            if (BaseForm.listOfFitvScopes != null)
            {
                // Each element is used as a VScope2Form; tsBtnExportClick receives the scope
                // itself as sender.
                foreach (VScope2Form f in BaseForm.listOfFitvScopes)
                {
                    bool withLegends = true;
                    // The export runs before Close, so each scope is still open when it writes its
                    // output.
                    f.tsBtnExportClick(f, withLegends);
                    f.Close();
                }
                BaseForm.listOfFitvScopes.Clear();
            }
        }
        /// <summary>
        /// Captures the screen area under the form rather than rendering the form. Any window
        /// overlapping it, or any part off screen, appears in the image as it is on screen. The
        /// Graphics and Bitmap are not disposed here.
        /// </summary>
        private void SaveAutoCharResultsWindow(string fn)
        {
            // Width and Height are the form's outer size, title bar and borders included, which
            // matches the this.Size used for the copy.
            Drawing::Bitmap image = new Drawing::Bitmap(Width, Height);
            Drawing::Graphics g = Drawing::Graphics.FromImage(image);
            // For a top-level form, Left and Top are screen coordinates, so the copy starts at the
            // form's top-left corner and lands at 0,0 in the bitmap.
            g.CopyFromScreen(this.Left, this.Top, 0, 0, this.Size);
            // Image.Save given only a file name chooses the encoder from the image's own format,
            // not from the extension in the name.
            image.Save(fn);
        }
        /// <summary>
        /// Shared by every U button. The Tag copied from the fitted label gives text such as
        /// "Update Current System pole 1 value with Fitted value".
        /// </summary>
        private void btn_U_MouseHover(object sender, EventArgs e)
        {
            Button b = sender as Button;
            tsslMsg.Text = "Update Current System " + b.Tag + " value with Fitted value";
        }
        /// <summary>
        /// Shared by every R button; for resistance it shows "Revert Current System resistance
        /// value to Initial System value".
        /// </summary>
        private void btn_R_MouseHover(object sender, EventArgs e)
        {
            Button b = sender as Button;
            tsslMsg.Text = "Revert Current System " + b.Tag + " value to Initial System value";
        }
        /// <summary>
        /// MouseLeave handler shared by Exit, Update All, Revert All and every U and R button.
        /// </summary>
        private void SetReady(object sender, EventArgs e)
        {
            tsslMsg.Text = "Ready";
        }
        /// <summary>
        /// Writes one field of CurrSys through the ref argument, then refreshes everything and
        /// notifies subscribers. The prompt reads like "Update resistance to 1.234". The label Tag
        /// gives the name, and the label Text holds the freshly formatted value before the refresh
        /// reformats it. The originalValue parameter is not read.
        /// </summary>
        private void Handle_U_R_Click(string prompt, float setToValue, string theFormat, ref Label lblCurrField, ref float currFieldValue, float originalValue)
        {
            // Writes straight into CurrSys through the ref, so the refresh below already sees the
            // new value.
            currFieldValue = setToValue;
            // Setting the text here is repeated by FillCurrentAndDeltaValues on the next line with
            // the field's own format, so the two formats must match or the prompt and the display
            // will differ.
            lblCurrField.Text = currFieldValue.ToString(theFormat);
            // The Tag is the Current label's field name. Example: Revert on resistance with an
            // initial 1.5 gives "Revert resistance to 1.500".
            prompt += " " + lblCurrField.Tag + " to " + lblCurrField.Text;
            // Redraws every field, not only this one, and recomputes the overall verdict.
            FillCurrentAndDeltaValues(CurrSys, InitialSys);
            // Subscribers receive the whole system, not only the changed field.
            if (CurrentSystemHasChanged != null) CurrentSystemHasChanged(prompt, CurrSys);
        }
        /// <summary>
        /// All 48 field handlers follow one pattern: U passes the fitted value and R the initial
        /// value, each with the field's own format, its Current label and a ref to its CurrSys
        /// field.
        /// </summary>
        private void btn_U_Resistance_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Update", FittedResults.resistance, fmtPrecision3, ref lblCurrentResistance, ref CurrSys.resistance, InitialSys.resistance);
        }
        private void btn_R_Resistance_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.resistance, fmtPrecision3, ref lblCurrentResistance, ref CurrSys.resistance, InitialSys.resistance);
        }
        private void btn_U_Inductance_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Update", FittedResults.inductance, fmtPrecision9, ref lblCurrentInductance, ref CurrSys.inductance, InitialSys.inductance);
        }
        private void btn_R_Inductance_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.inductance, fmtPrecision9, ref lblCurrentInductance, ref CurrSys.inductance, InitialSys.inductance);
        }
        private void btn_U_TorqueConst_Click(object sender, EventArgs e)
        {
            // A null format means the default float ToString, matching how
            // FillCurrentAndDeltaValues prints torque_const.
            Handle_U_R_Click("Update", FittedResults.torque_const, fmtDefault, ref lblCurrentTorqueConst, ref CurrSys.torque_const, InitialSys.torque_const);
        }
        private void btn_R_TorqueConst_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.torque_const, fmtDefault, ref lblCurrentTorqueConst, ref CurrSys.torque_const, InitialSys.torque_const);
        }
        private void btn_U_Resistance_e_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Update", FittedResults.resistance_e, fmtPrecision3, ref lblCurrentResistance_e, ref CurrSys.resistance_e, InitialSys.resistance_e);
        }
        private void btn_R_Resistance_e_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.resistance_e, fmtPrecision3, ref lblCurrentResistance_e, ref CurrSys.resistance_e, InitialSys.resistance_e);
        }
        private void btn_U_Inductance_e_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Update", FittedResults.inductance_e, fmtPrecision9, ref lblCurrentInductance_e, ref CurrSys.inductance_e, InitialSys.inductance_e);
        }
        private void btn_R_Inductance_e_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.inductance_e, fmtPrecision9, ref lblCurrentInductance_e, ref CurrSys.inductance_e, InitialSys.inductance_e);
        }
        private void btn_U_TorqueConst_e_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Update", FittedResults.torque_const_e, fmtDefault, ref lblCurrentTorqueConst_e, ref CurrSys.torque_const_e, InitialSys.torque_const_e);
        }
        private void btn_R_TorqueConst_e_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.torque_const_e, fmtDefault, ref lblCurrentTorqueConst_e, ref CurrSys.torque_const_e, InitialSys.torque_const_e);
        }
        private void btn_U_Inertia_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Update", FittedResults.inertia, fmtPrecision9, ref lblCurrentInertia, ref CurrSys.inertia, InitialSys.inertia);
        }
        private void btn_R_Inertia_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.inertia, fmtPrecision9, ref lblCurrentInertia, ref CurrSys.inertia, InitialSys.inertia);
        }
        private void btn_U_Damping_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Update", FittedResults.damping, fmtPrecision9, ref lblCurrentDamping, ref CurrSys.damping, InitialSys.damping);
        }
        private void btn_R_Damping_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.damping, fmtPrecision9, ref lblCurrentDamping, ref CurrSys.damping, InitialSys.damping);
        }
        private void btn_U_SpringConst_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Update", FittedResults.spring_const, fmtDefault, ref lblCurrentSpringConst, ref CurrSys.spring_const, InitialSys.spring_const);
        }
        private void btn_R_SpringConst_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.spring_const, fmtDefault, ref lblCurrentSpringConst, ref CurrSys.spring_const, InitialSys.spring_const);
        }
        private void btn_U_Tc_offset_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Update", FittedResults.tc_offset, fmtDefault, ref lblCurrentTc_offset, ref CurrSys.tc_offset, InitialSys.tc_offset);
        }
        private void btn_R_Tc_offset_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.tc_offset, fmtDefault, ref lblCurrentTc_offset, ref CurrSys.tc_offset, InitialSys.tc_offset);
        }
        private void btn_U_Tc_gain_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Update", FittedResults.tc_gain, fmtDefault, ref lblCurrentTc_gain, ref CurrSys.tc_gain, InitialSys.tc_gain);
        }
        private void btn_R_Tc_gain_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.tc_gain, fmtDefault, ref lblCurrentTc_gain, ref CurrSys.tc_gain, InitialSys.tc_gain);
        }
        private void btn_U_Tc_rolloff_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Update", FittedResults.tc_rolloff, fmtDefault, ref lblCurrentTc_rolloff, ref CurrSys.tc_rolloff, InitialSys.tc_rolloff);
        }
        private void btn_R_Tc_rolloff_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.tc_rolloff, fmtDefault, ref lblCurrentTc_rolloff, ref CurrSys.tc_rolloff, InitialSys.tc_rolloff);
        }
        private void btn_U_Pole1_Click(object sender, EventArgs e)
        {
            // The ref points at an element of CurrSys.res. That array is the one DeepClone_Sys
            // allocated, unless a motor change has replaced CurrSys since.
            Handle_U_R_Click("Update", FittedResults.res[0].pole, fmtWholeInteger, ref lblCurrentPole1, ref CurrSys.res[0].pole, InitialSys.res[0].pole);
        }
        private void btn_R_Pole1_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.res[0].pole, fmtWholeInteger, ref lblCurrentPole1, ref CurrSys.res[0].pole, InitialSys.res[0].pole);
        }
        private void btn_U_Pole2_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Update", FittedResults.res[1].pole, fmtWholeInteger, ref lblCurrentPole2, ref CurrSys.res[1].pole, InitialSys.res[1].pole);
        }
        private void btn_R_Pole2_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.res[1].pole, fmtWholeInteger, ref lblCurrentPole2, ref CurrSys.res[1].pole, InitialSys.res[1].pole);
        }
        private void btn_U_Pole3_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Update", FittedResults.res[2].pole, fmtWholeInteger, ref lblCurrentPole3, ref CurrSys.res[2].pole, InitialSys.res[2].pole);
        }
        private void btn_R_Pole3_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.res[2].pole, fmtWholeInteger, ref lblCurrentPole3, ref CurrSys.res[2].pole, InitialSys.res[2].pole);
        }
        private void btn_U_Pole4_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Update", FittedResults.res[3].pole, fmtWholeInteger, ref lblCurrentPole4, ref CurrSys.res[3].pole, InitialSys.res[3].pole);
        }
        private void btn_R_Pole4_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.res[3].pole, fmtWholeInteger, ref lblCurrentPole4, ref CurrSys.res[3].pole, InitialSys.res[3].pole);
        }
        private void btn_U_Zero1_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Update", FittedResults.res[0].zero, fmtWholeInteger, ref lblCurrentZero1, ref CurrSys.res[0].zero, InitialSys.res[0].zero);
        }
        private void btn_R_Zero1_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.res[0].zero, fmtWholeInteger, ref lblCurrentZero1, ref CurrSys.res[0].zero, InitialSys.res[0].zero);
        }
        private void btn_U_Zero2_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Update", FittedResults.res[1].zero, fmtWholeInteger, ref lblCurrentZero2, ref CurrSys.res[1].zero, InitialSys.res[1].zero);
        }
        private void btn_R_Zero2_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.res[1].zero, fmtWholeInteger, ref lblCurrentZero2, ref CurrSys.res[1].zero, InitialSys.res[1].zero);
        }
        private void btn_U_Zero3_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Update", FittedResults.res[2].zero, fmtWholeInteger, ref lblCurrentZero3, ref CurrSys.res[2].zero, InitialSys.res[2].zero);
        }
        private void btn_R_Zero3_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.res[2].zero, fmtWholeInteger, ref lblCurrentZero3, ref CurrSys.res[2].zero, InitialSys.res[2].zero);
        }
        private void btn_U_Zero4_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Update", FittedResults.res[3].zero, fmtWholeInteger, ref lblCurrentZero4, ref CurrSys.res[3].zero, InitialSys.res[3].zero);
        }
        private void btn_R_Zero4_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.res[3].zero, fmtWholeInteger, ref lblCurrentZero4, ref CurrSys.res[3].zero, InitialSys.res[3].zero);
        }
        private void btn_U_Q1_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Update", FittedResults.res[0].q, fmtWholeInteger, ref lblCurrentQ1, ref CurrSys.res[0].q, InitialSys.res[0].q);
        }
        private void btn_R_Q1_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.res[0].q, fmtWholeInteger, ref lblCurrentQ1, ref CurrSys.res[0].q, InitialSys.res[0].q);
        }
        private void btn_U_Q2_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Update", FittedResults.res[1].q, fmtWholeInteger, ref lblCurrentQ2, ref CurrSys.res[1].q, InitialSys.res[1].q);
        }
        private void btn_R_Q2_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.res[1].q, fmtWholeInteger, ref lblCurrentQ2, ref CurrSys.res[1].q, InitialSys.res[1].q);
        }
        private void btn_U_Q3_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Update", FittedResults.res[2].q, fmtWholeInteger, ref lblCurrentQ3, ref CurrSys.res[2].q, InitialSys.res[2].q);
        }
        private void btn_R_Q3_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.res[2].q, fmtWholeInteger, ref lblCurrentQ3, ref CurrSys.res[2].q, InitialSys.res[2].q);
        }
        private void btn_U_Q4_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Update", FittedResults.res[3].q, fmtWholeInteger, ref lblCurrentQ4, ref CurrSys.res[3].q, InitialSys.res[3].q);
        }
        private void btn_R_Q4_Click(object sender, EventArgs e)
        {
            Handle_U_R_Click("Revert", InitialSys.res[3].q, fmtWholeInteger, ref lblCurrentQ4, ref CurrSys.res[3].q, InitialSys.res[3].q);
        }
        /// <summary>
        /// Shown while the pointer rests on Update All; SetReady puts "Ready" back when it leaves.
        /// </summary>
        private void btnUpdateAll_MouseHover(object sender, EventArgs e)
        {
            tsslMsg.Text = "Update All Current System values with Fitted Results";
        }

        /// <summary>
        /// The Revert All counterpart of the Update All hover text.
        /// </summary>
        private void btnRevertAll_MouseHover(object sender, EventArgs e)
        {
            tsslMsg.Text = "Revert All Current System values to Initial System values";
        }
        /// <summary>
        /// Describes the steps of AutoCharResult_FormClosing; the screenshot is written only when
        /// ExitMessage has a subscriber.
        /// </summary>
        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            tsslMsg.Text = "Save this window to an image file, export then close all 'Fit' scopes, and Exit";
        }
        /// <summary>
        /// Creates the U and R buttons beside a fitted label, 23 px apart, 2 px above the label's
        /// top. The label Tag supplies the field name for the hover text, so every fitted label
        /// passed in needs a non-null Tag. The buttons are new each call and are only created from
        /// the constructor, so each field gets them at most once.
        /// </summary>
        private void Create_U_R_Buttons(ref Button btn_U, ref Button btn_R, EventHandler btn_U_Click, EventHandler btn_R_Click, Label label, int spacing)
        {
            // Horizontal step from U to R: the 20 px button plus a 3 px gap.
            int inc = 23;
            // Fresh instances, stored through the ref arguments into the form's own button fields.
            btn_U = new Button(); btn_R = new Button();
            // Wrapping the given handler in a new EventHandler attaches the same target method.
            btn_U.Click += new EventHandler(btn_U_Click);
            btn_R.Click += new EventHandler(btn_R_Click);
            // The buttons share one Font instance.
            btn_U.Font = btn_R.Font = new Drawing::Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btn_U.Size = btn_R.Size = new Size(20, 20);
            // Both buttons get the field name, which the hover handlers read.
            btn_R.Tag = btn_U.Tag = label.Tag.ToString();
            ContentAlignment align = btn_U.TextAlign = btn_R.TextAlign = ContentAlignment.MiddleCenter;
            btn_U.UseVisualStyleBackColor = btn_R.UseVisualStyleBackColor = true;
            // Example: a label at x 205, y 40 with spacing 220 puts U at 425, 38 and R at 448, 38.
            btn_U.Text = "U"; btn_U.Location = new Drawing::Point(label.Left + spacing, label.Top - 2);
            btn_U.MouseHover += new EventHandler(btn_U_MouseHover);
            btn_U.MouseLeave += new EventHandler(SetReady);
            // Added after the designer's controls, so it starts behind dlbInner in z-order until
            // the constructor sends dlbInner to the back.
            pnlCompare.Controls.Add(btn_U);
            btn_R.Text = "R"; btn_R.Location = new Drawing::Point(label.Left + spacing + inc, label.Top - 2);
            btn_R.MouseHover += new EventHandler(btn_R_MouseHover);
            btn_R.MouseLeave += new EventHandler(SetReady);
            pnlCompare.Controls.Add(btn_R);
        }
        /// <summary>
        /// The icon is placed at the same offset as the U button, so it sits where U would be. The
        /// two are never visible together because of the operation-mode toggle.
        /// </summary>
        private void Create_PassFail_Symbol(ref PictureBox pb, Label lbl, int spacing)
        {
            // Replaces whatever instance the field held; the initial one from the field
            // initializer is never added to the panel.
            pb = new PictureBox();
            // 16 by 16 px, inside the 20 px square the U button would take at the same spot.
            pb.Size = new Size(16, 16);
            pb.Location = new Drawing::Point(lbl.Left + spacing, lbl.Top - 2);
            // Chooses by the colour SetFitted just set on the label: CheckMark for clrPassed,
            // Cancel otherwise.
            pb.Image = (lbl.ForeColor == clrPassed) ? TM2Base.Properties.Resources.CheckMark : TM2Base.Properties.Resources.Cancel;
            // Added to pnlCompare so ShowPassFailSymbols can find it.
            pnlCompare.Controls.Add(pb);
        }

        /// <summary>
        /// Walks pnlCompare only. It reaches the U/R buttons, Update All and Revert All, but not
        /// btnExit, which sits in graPnlAutoChar.
        /// </summary>
        private void ShowURButtons(bool bVisible)
        {
            foreach (Control c in pnlCompare.Controls)
            {
                // Matches only controls whose exact type is Button, so derived button types are
                // untouched. The "Exit" text never matches anything in pnlCompare, because the
                // exit button reads "   Exit" and lives in a different panel.
                if ((c.GetType() == typeof(Button)) && (c.Text != "Exit"))
                    c.Visible = bVisible;
            }
        }

        /// <summary>
        /// Toggles every plain PictureBox in pnlCompare. The designer places none there, so these
        /// are exactly the icons from Create_PassFail_Symbol.
        /// </summary>
        private void ShowPassFailSymbols(bool bVisible)
        {
            foreach (Control c in pnlCompare.Controls)
            {
                // Exact type match, as in ShowURButtons, so derived picture controls are left
                // alone.
                if (c.GetType() == typeof(PictureBox))
                    c.Visible = bVisible;
            }
        }
        #endregion Methods
    }
}
