/*
 * Lets a user build a plot settings file: plot name, tune, GCX file, X/Y scaling and offsets,
 * repeat and delay, two probe test points with scale and offset, trigger mode, sample count and
 * two vScope channels. Open picks a file, ReadPlotSettingsFile parses its 19 lines into a
 * PLOT_SETTINGS value, and the Open handler copies that value into the controls. Save writes the
 * controls back in the same line order through SavePlotSettingsFile. A 500 ms timer keeps the Save
 * button enabled only while the required fields are filled, and typing a folder into the toolbar
 * path box refreshes the GCX list. Hover and leave handlers put hint text in the status label and
 * recolor controls, and only one form exists at a time because Instance creates it and FormClosing
 * clears the reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.IO;
using BELVOLIO;
using TM2CustomControls;
using TM2SharedClasses;
using TM2Common;

namespace TM2Base
{
    /// <summary>
    /// The constructor is private, so callers obtain the form only through Instance.
    /// </summary>
    public class CreatePlotSettingsFile : Form
    {
        /// <summary>
        /// Each probe combo gets its own list; binding both to one list would make them share a
        /// CurrencyManager in the form's BindingContext, so picking a test point in one would move
        /// the other.
        /// </summary>
        BindingList<TextAndInt> _listOfTestPointTypes1;
        BindingList<TextAndInt> _listOfTestPointTypes2;
        private System.Windows.Forms.Label lblProbeScale1;
        private System.Windows.Forms.Label lblProbeOffset1;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbProbe1;
        private System.Windows.Forms.Label lblProbeName1;

        /// <summary>
        /// volatile makes the unlocked first check in Instance see a fully published reference.
        /// </summary>
        private static volatile CreatePlotSettingsFile instance = null;
        private static object syncRoot = new Object();

        private System.Windows.Forms.StatusStrip ssCreatePlot;
        private System.Windows.Forms.RadioButton radioTrigger_CmdData;
        private System.Windows.Forms.Label lblSamples;
        private ComboBoxEx cbProbeName1;
        private NumericUpDownEx nudProbeScale1;
        private NumericUpDownEx nudProbeOffset1;
        private GradientPanelControl.GradientPanel graPnlCreatePlot;
        private LineSeparator lineSeparator1;
        private DoubleLinedBorder dlbCreatePlot;
        private System.Windows.Forms.Label lblGCXname;
        private System.Windows.Forms.Label lblTuneToSend;
        private System.Windows.Forms.Label lblPlotName;
        private System.Windows.Forms.Label lblBitsY;
        private System.Windows.Forms.Label lblBitsX;
        private System.Windows.Forms.Label lblYScale;
        private System.Windows.Forms.Label lblYOffset;
        private System.Windows.Forms.Label lblXOffset;
        private System.Windows.Forms.Label lblXScale;
        private System.Windows.Forms.GroupBox gbFuncGen;
        private System.Windows.Forms.Label lblInMilliSeconds;
        private System.Windows.Forms.GroupBox gbProbe2;
        private NumericUpDownEx nudProbeOffset2;
        private NumericUpDownEx nudProbeScale2;
        private ComboBoxEx cbProbeName2;
        private System.Windows.Forms.Label lblProbeName2;
        private System.Windows.Forms.Label lblProbeScale2;
        private System.Windows.Forms.Label lblProbeOffset2;
        private LineSeparator lineSeparator2;
        private System.Windows.Forms.TextBox tbPlotName;
        private ComboBoxEx cbTuneToSend;
        private ComboBoxEx cbGCXname;
        private System.Windows.Forms.GroupBox gbVScope;
        private ComboBoxEx cbActivate2;
        private System.Windows.Forms.Label lblActivate2;
        private ComboBoxEx cbActivate1;
        private System.Windows.Forms.Label lblActivate1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ToolStripStatusLabel tssl;
        private NumericUpDownEx nudDelay;
        private System.Windows.Forms.CheckBox ckbxDelay;
        private System.Windows.Forms.CheckBox ckbxAutoRepeat;
        private System.Windows.Forms.RadioButton radioTrigger_CmdFlag;
        private System.Windows.Forms.GroupBox gbTriggering;
        private System.Windows.Forms.RadioButton radioTriggeringOff;
        private System.Windows.Forms.RadioButton radioSoftTrigger;
        private NumericUpDownEx nudSamples;
        private NumericUpDownEx nudXOffset;
        private NumericUpDownEx nudYOffset;
        private NumericUpDownEx nudYScale;
        private NumericUpDownEx nudXScale;
        private ToolStripEx tsCreatePlot;
        private System.Windows.Forms.ToolStripSeparator tss1;
        private System.Windows.Forms.ToolStripSeparator tss5;
        private System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.ToolStripSeparator tss2;
        private System.Windows.Forms.ToolStripButton tsBtnOpen;
        public ToolstripRichTextBox tsRtbCreatePlot;

        /// <summary>
        /// Double-checked lock around a single instance. pt and size only take effect on the first
        /// call; later calls return the existing form unchanged until FormClosing clears instance.
        /// </summary>
        public static CreatePlotSettingsFile Instance(Point pt, Size size)
        {
            if (instance == null)
            {
                lock (syncRoot)
                {
                    if (instance == null)
                        instance = new CreatePlotSettingsFile(pt, size);
                }
            }
            return instance;
        }

        /// <summary>
        /// This is the Windows Forms timer, so Tick runs on the UI thread and EnsureReadyToSave can
        /// touch controls directly.
        /// </summary>
        Timer tmrCreatePlot = new Timer();
        private CreatePlotSettingsFile(Point pt, Size size)
        {
            // Must run first: every control used below is created there, and the probe combos
            // would otherwise still be null.
            InitializeComponent();
            
            // Both fields start null; the ref parameter lets the helper create them.
            CreateListOfTestPointTypes(ref _listOfTestPointTypes1);
            CreateListOfTestPointTypes(ref _listOfTestPointTypes2);
            cbProbeName1.DataSource = _listOfTestPointTypes1;
            // These indexes must be set after DataSource, and TEST_POINT must have at least 18
            // members or setting 17 throws.
            cbProbeName1.SelectedIndex = 2;
            cbProbeName2.DataSource = _listOfTestPointTypes2;
            cbProbeName2.SelectedIndex = 17;

            // Defaults select "CH 1" for the first vScope channel and "CH 2" for the second.
            // cbTuneToSend gets no default, so Save stays disabled until a tune is chosen.
            cbActivate1.SelectedIndex = 0;
            cbActivate2.SelectedIndex = 1;


            // Centres the form on the given rectangle using integer division. For example, pt
            // (100,100), size (1000,800) and form 586x610 give X = 100 + 414/2 = 307 and Y = 100 +
            // 190/2 = 195.
            Location = new Point(pt.X + (size.Width - Width) / 2, pt.Y + (size.Height - Height) / 2);
            // position the mouse to just inside the upper right hand corner of this form
            Cursor.Position = new Point(Right-100, Top+100);            
            Point p = Cursor.Position;
            // below we mouse-click in the position just set in order to "make the window active"
            BaseForm.mouseClick(p.X, Cursor.Position.Y);

            // Every 500 ms, EnsureReadyToSave re-evaluates whether Save may be enabled. The timer
            // is never stopped in this class.
            tmrCreatePlot.Enabled = true;
            tmrCreatePlot.Interval = 500;
            tmrCreatePlot.Tick += new EventHandler(EnsureReadyToSave);
        }

        /// <summary>
        /// ref lets a null list be created here. Items follow Enum.GetValues order, which
        /// GetTestPointIndex relies on.
        /// </summary>
        private void CreateListOfTestPointTypes(ref BindingList<TextAndInt> theList)
        {
            // A list that already exists is appended to, not cleared, so a second call on the same
            // list would list every test point twice.
            if (theList == null)
                theList = new BindingList<TextAndInt>();

            foreach (TEST_POINT tp in Enum.GetValues(typeof(TEST_POINT)))
                theList.Add(new TextAndInt(tp.ToString(), (int)tp));
        }

        /// <summary>
        /// components is never assigned in this class, so only base.Dispose releases anything here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires all controls. Minimum and maximum size are both 586x610 with maximize
        /// and minimize off, so the form cannot be resized; Save starts disabled; StartPosition is
        /// Manual, so the Location set in the constructor is kept.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CreatePlotSettingsFile));
            this.ssCreatePlot = new System.Windows.Forms.StatusStrip();
            this.tssl = new System.Windows.Forms.ToolStripStatusLabel();
            this.graPnlCreatePlot = new GradientPanelControl.GradientPanel();
            this.tsCreatePlot = new TM2CustomControls.ToolStripEx();
            this.tss1 = new System.Windows.Forms.ToolStripSeparator();
            this.tss5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.tss2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnOpen = new System.Windows.Forms.ToolStripButton();
            this.tsRtbCreatePlot = new TM2CustomControls.ToolstripRichTextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.gbVScope = new System.Windows.Forms.GroupBox();
            this.cbActivate2 = new TM2CustomControls.ComboBoxEx();
            this.lblActivate1 = new System.Windows.Forms.Label();
            this.cbActivate1 = new TM2CustomControls.ComboBoxEx();
            this.lblActivate2 = new System.Windows.Forms.Label();
            this.tbPlotName = new System.Windows.Forms.TextBox();
            this.cbTuneToSend = new TM2CustomControls.ComboBoxEx();
            this.gbProbe2 = new System.Windows.Forms.GroupBox();
            this.nudProbeOffset2 = new TM2CustomControls.NumericUpDownEx();
            this.nudProbeScale2 = new TM2CustomControls.NumericUpDownEx();
            this.cbProbeName2 = new TM2CustomControls.ComboBoxEx();
            this.lblProbeName2 = new System.Windows.Forms.Label();
            this.lblProbeScale2 = new System.Windows.Forms.Label();
            this.lblProbeOffset2 = new System.Windows.Forms.Label();
            this.gbFuncGen = new System.Windows.Forms.GroupBox();
            this.cbGCXname = new TM2CustomControls.ComboBoxEx();
            this.lineSeparator2 = new TM2CustomControls.LineSeparator();
            this.nudDelay = new TM2CustomControls.NumericUpDownEx();
            this.lblInMilliSeconds = new System.Windows.Forms.Label();
            this.ckbxDelay = new System.Windows.Forms.CheckBox();
            this.ckbxAutoRepeat = new System.Windows.Forms.CheckBox();
            this.lblXOffset = new System.Windows.Forms.Label();
            this.lblGCXname = new System.Windows.Forms.Label();
            this.lblBitsY = new System.Windows.Forms.Label();
            this.lblXScale = new System.Windows.Forms.Label();
            this.lblBitsX = new System.Windows.Forms.Label();
            this.lblYOffset = new System.Windows.Forms.Label();
            this.nudXOffset = new TM2CustomControls.NumericUpDownEx();
            this.lblYScale = new System.Windows.Forms.Label();
            this.nudYOffset = new TM2CustomControls.NumericUpDownEx();
            this.nudXScale = new TM2CustomControls.NumericUpDownEx();
            this.nudYScale = new TM2CustomControls.NumericUpDownEx();
            this.lblTuneToSend = new System.Windows.Forms.Label();
            this.lblPlotName = new System.Windows.Forms.Label();
            this.gbProbe1 = new System.Windows.Forms.GroupBox();
            this.nudProbeOffset1 = new TM2CustomControls.NumericUpDownEx();
            this.nudProbeScale1 = new TM2CustomControls.NumericUpDownEx();
            this.cbProbeName1 = new TM2CustomControls.ComboBoxEx();
            this.lblProbeName1 = new System.Windows.Forms.Label();
            this.lblProbeScale1 = new System.Windows.Forms.Label();
            this.lblProbeOffset1 = new System.Windows.Forms.Label();
            this.gbTriggering = new System.Windows.Forms.GroupBox();
            this.lineSeparator1 = new TM2CustomControls.LineSeparator();
            this.nudSamples = new TM2CustomControls.NumericUpDownEx();
            this.lblSamples = new System.Windows.Forms.Label();
            this.radioTrigger_CmdData = new System.Windows.Forms.RadioButton();
            this.radioSoftTrigger = new System.Windows.Forms.RadioButton();
            this.radioTrigger_CmdFlag = new System.Windows.Forms.RadioButton();
            this.radioTriggeringOff = new System.Windows.Forms.RadioButton();
            this.dlbCreatePlot = new TM2CustomControls.DoubleLinedBorder();
            this.ssCreatePlot.SuspendLayout();
            this.graPnlCreatePlot.SuspendLayout();
            this.tsCreatePlot.SuspendLayout();
            this.gbVScope.SuspendLayout();
            this.gbProbe2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudProbeOffset2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProbeScale2)).BeginInit();
            this.gbFuncGen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudXOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudYOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudXScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudYScale)).BeginInit();
            this.gbProbe1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudProbeOffset1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProbeScale1)).BeginInit();
            this.gbTriggering.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSamples)).BeginInit();
            this.SuspendLayout();
            // 
            // ssCreatePlot
            // 
            this.ssCreatePlot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl});
            this.ssCreatePlot.Location = new System.Drawing.Point(0, 550);
            this.ssCreatePlot.Name = "ssCreatePlot";
            this.ssCreatePlot.Size = new System.Drawing.Size(570, 22);
            this.ssCreatePlot.SizingGrip = false;
            this.ssCreatePlot.TabIndex = 14;
            // 
            // tssl
            // 
            this.tssl.Name = "tssl";
            this.tssl.Size = new System.Drawing.Size(555, 17);
            this.tssl.Spring = true;
            this.tssl.Text = "Ready";
            this.tssl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // graPnlCreatePlot
            // 
            this.graPnlCreatePlot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graPnlCreatePlot.AutoScroll = true;
            this.graPnlCreatePlot.Controls.Add(this.tsCreatePlot);
            this.graPnlCreatePlot.Controls.Add(this.btnOK);
            this.graPnlCreatePlot.Controls.Add(this.gbVScope);
            this.graPnlCreatePlot.Controls.Add(this.tbPlotName);
            this.graPnlCreatePlot.Controls.Add(this.cbTuneToSend);
            this.graPnlCreatePlot.Controls.Add(this.gbProbe2);
            this.graPnlCreatePlot.Controls.Add(this.gbFuncGen);
            this.graPnlCreatePlot.Controls.Add(this.lblTuneToSend);
            this.graPnlCreatePlot.Controls.Add(this.lblPlotName);
            this.graPnlCreatePlot.Controls.Add(this.gbProbe1);
            this.graPnlCreatePlot.Controls.Add(this.gbTriggering);
            this.graPnlCreatePlot.Controls.Add(this.dlbCreatePlot);
            this.graPnlCreatePlot.GradientFill.ColorB = System.Drawing.Color.CornflowerBlue;
            this.graPnlCreatePlot.GradientFill.GradientFillStyle = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPnlCreatePlot.Location = new System.Drawing.Point(0, 0);
            this.graPnlCreatePlot.Name = "graPnlCreatePlot";
            this.graPnlCreatePlot.Size = new System.Drawing.Size(578, 552);
            this.graPnlCreatePlot.TabIndex = 35;
            // 
            // tsCreatePlot
            // 
            this.tsCreatePlot.ClickThrough = true;
            this.tsCreatePlot.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsCreatePlot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tss1,
            this.tss5,
            this.tsBtnSave,
            this.tss2,
            this.tsBtnOpen,
            this.tsRtbCreatePlot});
            this.tsCreatePlot.Location = new System.Drawing.Point(0, 0);
            this.tsCreatePlot.Name = "tsCreatePlot";
            this.tsCreatePlot.Size = new System.Drawing.Size(578, 25);
            this.tsCreatePlot.TabIndex = 165;
            // 
            // tss1
            // 
            this.tss1.Name = "tss1";
            this.tss1.Size = new System.Drawing.Size(6, 25);
            // 
            // tss5
            // 
            this.tss5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tss5.Name = "tss5";
            this.tss5.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnSave
            // 
            this.tsBtnSave.AutoSize = false;
            this.tsBtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSave.Enabled = false;
            this.tsBtnSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsBtnSave.Image = global::TM2Base.Properties.Resources.saveHS;
            this.tsBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSave.Name = "tsBtnSave";
            this.tsBtnSave.Size = new System.Drawing.Size(36, 22);
            this.tsBtnSave.Text = "Save Plot Settings";
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            this.tsBtnSave.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsBtnSave.MouseHover += new System.EventHandler(this.echoItemText_MouseHover);
            // 
            // tss2
            // 
            this.tss2.Name = "tss2";
            this.tss2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnOpen
            // 
            this.tsBtnOpen.AutoSize = false;
            this.tsBtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnOpen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsBtnOpen.Image = global::TM2Base.Properties.Resources.OpenHS;
            this.tsBtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOpen.Name = "tsBtnOpen";
            this.tsBtnOpen.Size = new System.Drawing.Size(36, 22);
            this.tsBtnOpen.Text = "Open Plot Settings File";
            this.tsBtnOpen.Click += new System.EventHandler(this.tsBtnOpen_Click);
            this.tsBtnOpen.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsBtnOpen.MouseHover += new System.EventHandler(this.echoItemText_MouseHover);
            // 
            // tsRtbCreatePlot
            // 
            this.tsRtbCreatePlot.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tsRtbCreatePlot.AutoSize = false;
            this.tsRtbCreatePlot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tsRtbCreatePlot.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsRtbCreatePlot.ForeColor = System.Drawing.Color.Navy;
            this.tsRtbCreatePlot.Name = "tsRtbCreatePlot";
            this.tsRtbCreatePlot.SelectedText = "";
            this.tsRtbCreatePlot.SelectionBackColor = System.Drawing.Color.White;
            this.tsRtbCreatePlot.SelectionColor = System.Drawing.Color.Navy;
            this.tsRtbCreatePlot.SelectionStart = 0;
            this.tsRtbCreatePlot.Size = new System.Drawing.Size(480, 20);
            this.tsRtbCreatePlot.TextChanged += new System.EventHandler(this.tsRtbCreatePlot_TextChanged);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(452, 478);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(107, 55);
            this.btnOK.TabIndex = 163;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnOK.MouseHover += new System.EventHandler(this.btnOK_MouseHover);
            // 
            // gbVScope
            // 
            this.gbVScope.BackColor = System.Drawing.Color.Transparent;
            this.gbVScope.Controls.Add(this.cbActivate2);
            this.gbVScope.Controls.Add(this.lblActivate1);
            this.gbVScope.Controls.Add(this.cbActivate1);
            this.gbVScope.Controls.Add(this.lblActivate2);
            this.gbVScope.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbVScope.ForeColor = System.Drawing.Color.Blue;
            this.gbVScope.Location = new System.Drawing.Point(22, 478);
            this.gbVScope.Name = "gbVScope";
            this.gbVScope.Size = new System.Drawing.Size(408, 55);
            this.gbVScope.TabIndex = 162;
            this.gbVScope.TabStop = false;
            this.gbVScope.Text = "vScope";
            // 
            // cbActivate2
            // 
            this.cbActivate2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cbActivate2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbActivate2.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbActivate2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActivate2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbActivate2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbActivate2.FormattingEnabled = true;
            this.cbActivate2.Items.AddRange(new object[] {
            "CH 1",
            "CH 2",
            "CH 3",
            "CH 4",
            "Math 1",
            "Math 2",
            "None"});
            this.cbActivate2.Location = new System.Drawing.Point(305, 23);
            this.cbActivate2.MaxDropDownItems = 60;
            this.cbActivate2.Name = "cbActivate2";
            this.cbActivate2.Size = new System.Drawing.Size(80, 23);
            this.cbActivate2.TabIndex = 18;
            this.cbActivate2.Tag = "Select second vScope channel to activate";
            this.cbActivate2.MouseEnter += new System.EventHandler(this.cb_MouseEnter);
            this.cbActivate2.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // lblActivate1
            // 
            this.lblActivate1.AutoSize = true;
            this.lblActivate1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivate1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblActivate1.Location = new System.Drawing.Point(17, 26);
            this.lblActivate1.Name = "lblActivate1";
            this.lblActivate1.Size = new System.Drawing.Size(62, 15);
            this.lblActivate1.TabIndex = 15;
            this.lblActivate1.Text = "Activate 1:";
            this.lblActivate1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbActivate1
            // 
            this.cbActivate1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cbActivate1.AllowDrop = true;
            this.cbActivate1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbActivate1.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbActivate1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActivate1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbActivate1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbActivate1.FormattingEnabled = true;
            this.cbActivate1.Items.AddRange(new object[] {
            "CH 1",
            "CH 2",
            "CH 3",
            "CH 4",
            "Math 1",
            "Math 2"});
            this.cbActivate1.Location = new System.Drawing.Point(92, 23);
            this.cbActivate1.MaxDropDownItems = 60;
            this.cbActivate1.Name = "cbActivate1";
            this.cbActivate1.Size = new System.Drawing.Size(80, 23);
            this.cbActivate1.TabIndex = 16;
            this.cbActivate1.Tag = "Select first vScope channel to activate";
            this.cbActivate1.MouseEnter += new System.EventHandler(this.cb_MouseEnter);
            this.cbActivate1.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // lblActivate2
            // 
            this.lblActivate2.AutoSize = true;
            this.lblActivate2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivate2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblActivate2.Location = new System.Drawing.Point(231, 26);
            this.lblActivate2.Name = "lblActivate2";
            this.lblActivate2.Size = new System.Drawing.Size(62, 15);
            this.lblActivate2.TabIndex = 17;
            this.lblActivate2.Text = "Activate 2:";
            this.lblActivate2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPlotName
            // 
            this.tbPlotName.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tbPlotName.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPlotName.Location = new System.Drawing.Point(211, 48);
            this.tbPlotName.Name = "tbPlotName";
            this.tbPlotName.Size = new System.Drawing.Size(210, 23);
            this.tbPlotName.TabIndex = 161;
            this.tbPlotName.MouseLeave += new System.EventHandler(this.tbPlotName_MouseLeave);
            this.tbPlotName.MouseHover += new System.EventHandler(this.tbPlotName_MouseHover);
            // 
            // cbTuneToSend
            // 
            this.cbTuneToSend.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cbTuneToSend.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbTuneToSend.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbTuneToSend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTuneToSend.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTuneToSend.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbTuneToSend.FormattingEnabled = true;
            this.cbTuneToSend.Items.AddRange(new object[] {
            "Tune at Slot 0",
            "Characterization",
            "Home",
            "MirrorAlign",
            "ParameterTuning",
            "Reset"});
            this.cbTuneToSend.Location = new System.Drawing.Point(211, 75);
            this.cbTuneToSend.MaxDropDownItems = 60;
            this.cbTuneToSend.Name = "cbTuneToSend";
            this.cbTuneToSend.Size = new System.Drawing.Size(171, 23);
            this.cbTuneToSend.TabIndex = 160;
            this.cbTuneToSend.Tag = "Select a Tune to Send";
            this.cbTuneToSend.MouseEnter += new System.EventHandler(this.cb_MouseEnter);
            this.cbTuneToSend.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // gbProbe2
            // 
            this.gbProbe2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbProbe2.BackColor = System.Drawing.Color.Transparent;
            this.gbProbe2.Controls.Add(this.nudProbeOffset2);
            this.gbProbe2.Controls.Add(this.nudProbeScale2);
            this.gbProbe2.Controls.Add(this.cbProbeName2);
            this.gbProbe2.Controls.Add(this.lblProbeName2);
            this.gbProbe2.Controls.Add(this.lblProbeScale2);
            this.gbProbe2.Controls.Add(this.lblProbeOffset2);
            this.gbProbe2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbProbe2.ForeColor = System.Drawing.Color.Blue;
            this.gbProbe2.Location = new System.Drawing.Point(294, 233);
            this.gbProbe2.Name = "gbProbe2";
            this.gbProbe2.Size = new System.Drawing.Size(261, 108);
            this.gbProbe2.TabIndex = 155;
            this.gbProbe2.TabStop = false;
            this.gbProbe2.Text = "Probe 2";
            // 
            // nudProbeOffset2
            // 
            this.nudProbeOffset2.AllowDrop = true;
            this.nudProbeOffset2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudProbeOffset2.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudProbeOffset2.DecimalPlaces = 10;
            this.nudProbeOffset2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudProbeOffset2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudProbeOffset2.Location = new System.Drawing.Point(55, 77);
            this.nudProbeOffset2.Maximum = new decimal(new int[] {
            1215752192,
            23,
            0,
            0});
            this.nudProbeOffset2.Minimum = new decimal(new int[] {
            1215752192,
            23,
            0,
            -2147483648});
            this.nudProbeOffset2.MinimumSize = new System.Drawing.Size(100, 21);
            this.nudProbeOffset2.Name = "nudProbeOffset2";
            this.nudProbeOffset2.PromptString = "Probe 2 Offset";
            this.nudProbeOffset2.Size = new System.Drawing.Size(135, 21);
            this.nudProbeOffset2.TabIndex = 13;
            this.nudProbeOffset2.Text = "0.0000000000";
            this.nudProbeOffset2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudProbeOffset2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudProbeOffset2.MouseEnter += new System.EventHandler(this.nudEx_showMinMax);
            this.nudProbeOffset2.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // nudProbeScale2
            // 
            this.nudProbeScale2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudProbeScale2.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudProbeScale2.DecimalPlaces = 10;
            this.nudProbeScale2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudProbeScale2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudProbeScale2.Location = new System.Drawing.Point(55, 49);
            this.nudProbeScale2.Maximum = new decimal(new int[] {
            1215752192,
            23,
            0,
            0});
            this.nudProbeScale2.Minimum = new decimal(new int[] {
            1215752192,
            23,
            0,
            -2147483648});
            this.nudProbeScale2.MinimumSize = new System.Drawing.Size(100, 21);
            this.nudProbeScale2.Name = "nudProbeScale2";
            this.nudProbeScale2.PromptString = "Probe 2 Scale";
            this.nudProbeScale2.Size = new System.Drawing.Size(135, 21);
            this.nudProbeScale2.TabIndex = 12;
            this.nudProbeScale2.Text = "1.0000000000";
            this.nudProbeScale2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudProbeScale2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudProbeScale2.MouseEnter += new System.EventHandler(this.nudEx_showMinMax);
            this.nudProbeScale2.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // cbProbeName2
            // 
            this.cbProbeName2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cbProbeName2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbProbeName2.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbProbeName2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProbeName2.DropDownWidth = 220;
            this.cbProbeName2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbProbeName2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbProbeName2.FormattingEnabled = true;
            this.cbProbeName2.Location = new System.Drawing.Point(41, 21);
            this.cbProbeName2.MaxDropDownItems = 60;
            this.cbProbeName2.Name = "cbProbeName2";
            this.cbProbeName2.Size = new System.Drawing.Size(210, 23);
            this.cbProbeName2.TabIndex = 11;
            this.cbProbeName2.Tag = "Select Probe 2 Test Point";
            this.cbProbeName2.MouseEnter += new System.EventHandler(this.cb_MouseEnter);
            this.cbProbeName2.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // lblProbeName2
            // 
            this.lblProbeName2.AutoSize = true;
            this.lblProbeName2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProbeName2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblProbeName2.Location = new System.Drawing.Point(10, 23);
            this.lblProbeName2.Name = "lblProbeName2";
            this.lblProbeName2.Size = new System.Drawing.Size(24, 15);
            this.lblProbeName2.TabIndex = 14;
            this.lblProbeName2.Text = "TP:";
            this.lblProbeName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProbeScale2
            // 
            this.lblProbeScale2.AutoSize = true;
            this.lblProbeScale2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProbeScale2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblProbeScale2.Location = new System.Drawing.Point(10, 51);
            this.lblProbeScale2.Name = "lblProbeScale2";
            this.lblProbeScale2.Size = new System.Drawing.Size(37, 15);
            this.lblProbeScale2.TabIndex = 2;
            this.lblProbeScale2.Text = "Scale:";
            this.lblProbeScale2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProbeOffset2
            // 
            this.lblProbeOffset2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblProbeOffset2.AutoSize = true;
            this.lblProbeOffset2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProbeOffset2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblProbeOffset2.Location = new System.Drawing.Point(10, 79);
            this.lblProbeOffset2.Name = "lblProbeOffset2";
            this.lblProbeOffset2.Size = new System.Drawing.Size(42, 15);
            this.lblProbeOffset2.TabIndex = 9;
            this.lblProbeOffset2.Text = "Offset:";
            this.lblProbeOffset2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbFuncGen
            // 
            this.gbFuncGen.BackColor = System.Drawing.Color.Transparent;
            this.gbFuncGen.Controls.Add(this.cbGCXname);
            this.gbFuncGen.Controls.Add(this.lineSeparator2);
            this.gbFuncGen.Controls.Add(this.nudDelay);
            this.gbFuncGen.Controls.Add(this.lblInMilliSeconds);
            this.gbFuncGen.Controls.Add(this.ckbxDelay);
            this.gbFuncGen.Controls.Add(this.ckbxAutoRepeat);
            this.gbFuncGen.Controls.Add(this.lblXOffset);
            this.gbFuncGen.Controls.Add(this.lblGCXname);
            this.gbFuncGen.Controls.Add(this.lblBitsY);
            this.gbFuncGen.Controls.Add(this.lblXScale);
            this.gbFuncGen.Controls.Add(this.lblBitsX);
            this.gbFuncGen.Controls.Add(this.lblYOffset);
            this.gbFuncGen.Controls.Add(this.nudXOffset);
            this.gbFuncGen.Controls.Add(this.lblYScale);
            this.gbFuncGen.Controls.Add(this.nudYOffset);
            this.gbFuncGen.Controls.Add(this.nudXScale);
            this.gbFuncGen.Controls.Add(this.nudYScale);
            this.gbFuncGen.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFuncGen.ForeColor = System.Drawing.Color.Blue;
            this.gbFuncGen.Location = new System.Drawing.Point(22, 108);
            this.gbFuncGen.Name = "gbFuncGen";
            this.gbFuncGen.Size = new System.Drawing.Size(499, 115);
            this.gbFuncGen.TabIndex = 154;
            this.gbFuncGen.TabStop = false;
            this.gbFuncGen.Text = "Function Generation";
            // 
            // cbGCXname
            // 
            this.cbGCXname.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cbGCXname.AllowDrop = true;
            this.cbGCXname.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbGCXname.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbGCXname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGCXname.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGCXname.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbGCXname.FormattingEnabled = true;
            this.cbGCXname.Location = new System.Drawing.Point(121, 21);
            this.cbGCXname.MaxDropDownItems = 60;
            this.cbGCXname.Name = "cbGCXname";
            this.cbGCXname.Size = new System.Drawing.Size(365, 23);
            this.cbGCXname.TabIndex = 159;
            this.cbGCXname.Tag = "Select a GCX file";
            this.cbGCXname.MouseEnter += new System.EventHandler(this.cb_MouseEnter);
            this.cbGCXname.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // lineSeparator2
            // 
            this.lineSeparator2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lineSeparator2.Line1_Color = System.Drawing.Color.DarkBlue;
            this.lineSeparator2.Line2_Color = System.Drawing.Color.LightSkyBlue;
            this.lineSeparator2.Location = new System.Drawing.Point(188, 55);
            this.lineSeparator2.Name = "lineSeparator2";
            this.lineSeparator2.Size = new System.Drawing.Size(2, 50);
            this.lineSeparator2.TabIndex = 158;
            // 
            // nudDelay
            // 
            this.nudDelay.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDelay.DecimalPlaces = 0;
            this.nudDelay.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDelay.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDelay.Location = new System.Drawing.Point(80, 75);
            this.nudDelay.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.nudDelay.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDelay.Name = "nudDelay";
            this.nudDelay.PromptString = "Delay";
            this.nudDelay.Size = new System.Drawing.Size(56, 20);
            this.nudDelay.TabIndex = 156;
            this.nudDelay.Text = "1000";
            this.nudDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudDelay.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudDelay.MouseEnter += new System.EventHandler(this.nudEx_showMinMax);
            this.nudDelay.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // lblInMilliSeconds
            // 
            this.lblInMilliSeconds.AutoSize = true;
            this.lblInMilliSeconds.BackColor = System.Drawing.Color.Transparent;
            this.lblInMilliSeconds.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInMilliSeconds.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblInMilliSeconds.Location = new System.Drawing.Point(140, 77);
            this.lblInMilliSeconds.Name = "lblInMilliSeconds";
            this.lblInMilliSeconds.Size = new System.Drawing.Size(36, 15);
            this.lblInMilliSeconds.TabIndex = 157;
            this.lblInMilliSeconds.Text = "mSec";
            // 
            // ckbxDelay
            // 
            this.ckbxDelay.AutoSize = true;
            this.ckbxDelay.BackColor = System.Drawing.Color.Transparent;
            this.ckbxDelay.Checked = true;
            this.ckbxDelay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbxDelay.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbxDelay.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ckbxDelay.Location = new System.Drawing.Point(25, 75);
            this.ckbxDelay.Name = "ckbxDelay";
            this.ckbxDelay.Size = new System.Drawing.Size(55, 19);
            this.ckbxDelay.TabIndex = 155;
            this.ckbxDelay.Text = "Delay";
            this.ckbxDelay.UseVisualStyleBackColor = false;
            this.ckbxDelay.CheckedChanged += new System.EventHandler(this.ckbxDelay_CheckedChanged);
            // 
            // ckbxAutoRepeat
            // 
            this.ckbxAutoRepeat.AutoSize = true;
            this.ckbxAutoRepeat.BackColor = System.Drawing.Color.Transparent;
            this.ckbxAutoRepeat.Checked = true;
            this.ckbxAutoRepeat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbxAutoRepeat.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbxAutoRepeat.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ckbxAutoRepeat.Location = new System.Drawing.Point(17, 54);
            this.ckbxAutoRepeat.Name = "ckbxAutoRepeat";
            this.ckbxAutoRepeat.Size = new System.Drawing.Size(62, 19);
            this.ckbxAutoRepeat.TabIndex = 154;
            this.ckbxAutoRepeat.Text = "Repeat";
            this.ckbxAutoRepeat.UseVisualStyleBackColor = false;
            this.ckbxAutoRepeat.CheckedChanged += new System.EventHandler(this.ckbxAutoRepeat_CheckedChanged);
            // 
            // lblXOffset
            // 
            this.lblXOffset.AutoSize = true;
            this.lblXOffset.BackColor = System.Drawing.Color.Transparent;
            this.lblXOffset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXOffset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblXOffset.Location = new System.Drawing.Point(329, 57);
            this.lblXOffset.Name = "lblXOffset";
            this.lblXOffset.Size = new System.Drawing.Size(52, 15);
            this.lblXOffset.TabIndex = 149;
            this.lblXOffset.Text = "X Offset:";
            // 
            // lblGCXname
            // 
            this.lblGCXname.AutoSize = true;
            this.lblGCXname.BackColor = System.Drawing.Color.Transparent;
            this.lblGCXname.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGCXname.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblGCXname.Location = new System.Drawing.Point(14, 24);
            this.lblGCXname.Name = "lblGCXname";
            this.lblGCXname.Size = new System.Drawing.Size(101, 15);
            this.lblGCXname.TabIndex = 20;
            this.lblGCXname.Text = "Name of GCX file:";
            // 
            // lblBitsY
            // 
            this.lblBitsY.AutoSize = true;
            this.lblBitsY.BackColor = System.Drawing.Color.Transparent;
            this.lblBitsY.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBitsY.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblBitsY.Location = new System.Drawing.Point(462, 81);
            this.lblBitsY.Name = "lblBitsY";
            this.lblBitsY.Size = new System.Drawing.Size(26, 15);
            this.lblBitsY.TabIndex = 153;
            this.lblBitsY.Text = "bits";
            // 
            // lblXScale
            // 
            this.lblXScale.AutoSize = true;
            this.lblXScale.BackColor = System.Drawing.Color.Transparent;
            this.lblXScale.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXScale.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblXScale.Location = new System.Drawing.Point(200, 57);
            this.lblXScale.Name = "lblXScale";
            this.lblXScale.Size = new System.Drawing.Size(47, 15);
            this.lblXScale.TabIndex = 148;
            this.lblXScale.Text = "X Scale:";
            // 
            // lblBitsX
            // 
            this.lblBitsX.AutoSize = true;
            this.lblBitsX.BackColor = System.Drawing.Color.Transparent;
            this.lblBitsX.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBitsX.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblBitsX.Location = new System.Drawing.Point(462, 57);
            this.lblBitsX.Name = "lblBitsX";
            this.lblBitsX.Size = new System.Drawing.Size(26, 15);
            this.lblBitsX.TabIndex = 152;
            this.lblBitsX.Text = "bits";
            // 
            // lblYOffset
            // 
            this.lblYOffset.AutoSize = true;
            this.lblYOffset.BackColor = System.Drawing.Color.Transparent;
            this.lblYOffset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYOffset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblYOffset.Location = new System.Drawing.Point(329, 80);
            this.lblYOffset.Name = "lblYOffset";
            this.lblYOffset.Size = new System.Drawing.Size(52, 15);
            this.lblYOffset.TabIndex = 150;
            this.lblYOffset.Text = "Y Offset:";
            // 
            // nudXOffset
            // 
            this.nudXOffset.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudXOffset.DecimalPlaces = 0;
            this.nudXOffset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudXOffset.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudXOffset.Location = new System.Drawing.Point(384, 54);
            this.nudXOffset.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudXOffset.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.nudXOffset.Name = "nudXOffset";
            this.nudXOffset.PromptString = "X Offset";
            this.nudXOffset.Size = new System.Drawing.Size(76, 20);
            this.nudXOffset.TabIndex = 146;
            this.nudXOffset.Text = "0";
            this.nudXOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudXOffset.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudXOffset.MouseEnter += new System.EventHandler(this.nudEx_showMinMax);
            this.nudXOffset.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // lblYScale
            // 
            this.lblYScale.AutoSize = true;
            this.lblYScale.BackColor = System.Drawing.Color.Transparent;
            this.lblYScale.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYScale.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblYScale.Location = new System.Drawing.Point(200, 80);
            this.lblYScale.Name = "lblYScale";
            this.lblYScale.Size = new System.Drawing.Size(47, 15);
            this.lblYScale.TabIndex = 151;
            this.lblYScale.Text = "Y Scale:";
            // 
            // nudYOffset
            // 
            this.nudYOffset.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudYOffset.DecimalPlaces = 0;
            this.nudYOffset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudYOffset.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudYOffset.Location = new System.Drawing.Point(384, 79);
            this.nudYOffset.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudYOffset.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.nudYOffset.Name = "nudYOffset";
            this.nudYOffset.PromptString = "Y Offset";
            this.nudYOffset.Size = new System.Drawing.Size(76, 20);
            this.nudYOffset.TabIndex = 147;
            this.nudYOffset.Text = "0";
            this.nudYOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudYOffset.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudYOffset.MouseEnter += new System.EventHandler(this.nudEx_showMinMax);
            this.nudYOffset.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // nudXScale
            // 
            this.nudXScale.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudXScale.DecimalPlaces = 2;
            this.nudXScale.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudXScale.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudXScale.Location = new System.Drawing.Point(252, 54);
            this.nudXScale.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudXScale.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.nudXScale.Name = "nudXScale";
            this.nudXScale.PromptString = "X Scale";
            this.nudXScale.Size = new System.Drawing.Size(68, 20);
            this.nudXScale.TabIndex = 144;
            this.nudXScale.Text = "1.00";
            this.nudXScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudXScale.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudXScale.MouseEnter += new System.EventHandler(this.nudEx_showMinMax);
            this.nudXScale.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // nudYScale
            // 
            this.nudYScale.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudYScale.DecimalPlaces = 2;
            this.nudYScale.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudYScale.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudYScale.Location = new System.Drawing.Point(252, 79);
            this.nudYScale.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudYScale.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.nudYScale.Name = "nudYScale";
            this.nudYScale.PromptString = "Y Scale";
            this.nudYScale.Size = new System.Drawing.Size(68, 20);
            this.nudYScale.TabIndex = 145;
            this.nudYScale.Text = "1.00";
            this.nudYScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudYScale.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudYScale.MouseEnter += new System.EventHandler(this.nudEx_showMinMax);
            this.nudYScale.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // lblTuneToSend
            // 
            this.lblTuneToSend.AllowDrop = true;
            this.lblTuneToSend.AutoSize = true;
            this.lblTuneToSend.BackColor = System.Drawing.Color.Transparent;
            this.lblTuneToSend.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTuneToSend.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTuneToSend.Location = new System.Drawing.Point(22, 79);
            this.lblTuneToSend.Name = "lblTuneToSend";
            this.lblTuneToSend.Size = new System.Drawing.Size(186, 17);
            this.lblTuneToSend.TabIndex = 19;
            this.lblTuneToSend.Text = "Name of Tune to Send down:";
            // 
            // lblPlotName
            // 
            this.lblPlotName.AutoSize = true;
            this.lblPlotName.BackColor = System.Drawing.Color.Transparent;
            this.lblPlotName.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlotName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPlotName.Location = new System.Drawing.Point(136, 50);
            this.lblPlotName.Name = "lblPlotName";
            this.lblPlotName.Size = new System.Drawing.Size(75, 17);
            this.lblPlotName.TabIndex = 18;
            this.lblPlotName.Text = "Plot Name:";
            // 
            // gbProbe1
            // 
            this.gbProbe1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbProbe1.BackColor = System.Drawing.Color.Transparent;
            this.gbProbe1.Controls.Add(this.nudProbeOffset1);
            this.gbProbe1.Controls.Add(this.nudProbeScale1);
            this.gbProbe1.Controls.Add(this.cbProbeName1);
            this.gbProbe1.Controls.Add(this.lblProbeName1);
            this.gbProbe1.Controls.Add(this.lblProbeScale1);
            this.gbProbe1.Controls.Add(this.lblProbeOffset1);
            this.gbProbe1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbProbe1.ForeColor = System.Drawing.Color.Blue;
            this.gbProbe1.Location = new System.Drawing.Point(22, 233);
            this.gbProbe1.Name = "gbProbe1";
            this.gbProbe1.Size = new System.Drawing.Size(261, 108);
            this.gbProbe1.TabIndex = 12;
            this.gbProbe1.TabStop = false;
            this.gbProbe1.Text = "Probe 1";
            // 
            // nudProbeOffset1
            // 
            this.nudProbeOffset1.AllowDrop = true;
            this.nudProbeOffset1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudProbeOffset1.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudProbeOffset1.DecimalPlaces = 10;
            this.nudProbeOffset1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudProbeOffset1.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudProbeOffset1.Location = new System.Drawing.Point(55, 77);
            this.nudProbeOffset1.Maximum = new decimal(new int[] {
            1215752192,
            23,
            0,
            0});
            this.nudProbeOffset1.Minimum = new decimal(new int[] {
            1215752192,
            23,
            0,
            -2147483648});
            this.nudProbeOffset1.MinimumSize = new System.Drawing.Size(100, 21);
            this.nudProbeOffset1.Name = "nudProbeOffset1";
            this.nudProbeOffset1.PromptString = "Probe 1 Offset";
            this.nudProbeOffset1.Size = new System.Drawing.Size(135, 21);
            this.nudProbeOffset1.TabIndex = 13;
            this.nudProbeOffset1.Text = "0.0000000000";
            this.nudProbeOffset1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudProbeOffset1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudProbeOffset1.MouseEnter += new System.EventHandler(this.nudEx_showMinMax);
            this.nudProbeOffset1.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // nudProbeScale1
            // 
            this.nudProbeScale1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudProbeScale1.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudProbeScale1.DecimalPlaces = 10;
            this.nudProbeScale1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudProbeScale1.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudProbeScale1.Location = new System.Drawing.Point(55, 49);
            this.nudProbeScale1.Maximum = new decimal(new int[] {
            1215752192,
            23,
            0,
            0});
            this.nudProbeScale1.Minimum = new decimal(new int[] {
            1215752192,
            23,
            0,
            -2147483648});
            this.nudProbeScale1.MinimumSize = new System.Drawing.Size(100, 21);
            this.nudProbeScale1.Name = "nudProbeScale1";
            this.nudProbeScale1.PromptString = "Probe 1 Scale";
            this.nudProbeScale1.Size = new System.Drawing.Size(135, 21);
            this.nudProbeScale1.TabIndex = 12;
            this.nudProbeScale1.Text = "1.0000000000";
            this.nudProbeScale1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudProbeScale1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudProbeScale1.MouseEnter += new System.EventHandler(this.nudEx_showMinMax);
            this.nudProbeScale1.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // cbProbeName1
            // 
            this.cbProbeName1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cbProbeName1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbProbeName1.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbProbeName1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProbeName1.DropDownWidth = 220;
            this.cbProbeName1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbProbeName1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbProbeName1.FormattingEnabled = true;
            this.cbProbeName1.Location = new System.Drawing.Point(41, 21);
            this.cbProbeName1.MaxDropDownItems = 60;
            this.cbProbeName1.Name = "cbProbeName1";
            this.cbProbeName1.Size = new System.Drawing.Size(210, 23);
            this.cbProbeName1.TabIndex = 11;
            this.cbProbeName1.Tag = "Select Probe 1 Test Point";
            this.cbProbeName1.MouseEnter += new System.EventHandler(this.cb_MouseEnter);
            this.cbProbeName1.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // lblProbeName1
            // 
            this.lblProbeName1.AutoSize = true;
            this.lblProbeName1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProbeName1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblProbeName1.Location = new System.Drawing.Point(10, 23);
            this.lblProbeName1.Name = "lblProbeName1";
            this.lblProbeName1.Size = new System.Drawing.Size(24, 15);
            this.lblProbeName1.TabIndex = 14;
            this.lblProbeName1.Text = "TP:";
            this.lblProbeName1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProbeScale1
            // 
            this.lblProbeScale1.AutoSize = true;
            this.lblProbeScale1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProbeScale1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblProbeScale1.Location = new System.Drawing.Point(10, 51);
            this.lblProbeScale1.Name = "lblProbeScale1";
            this.lblProbeScale1.Size = new System.Drawing.Size(37, 15);
            this.lblProbeScale1.TabIndex = 2;
            this.lblProbeScale1.Text = "Scale:";
            this.lblProbeScale1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProbeOffset1
            // 
            this.lblProbeOffset1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblProbeOffset1.AutoSize = true;
            this.lblProbeOffset1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProbeOffset1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblProbeOffset1.Location = new System.Drawing.Point(10, 79);
            this.lblProbeOffset1.Name = "lblProbeOffset1";
            this.lblProbeOffset1.Size = new System.Drawing.Size(42, 15);
            this.lblProbeOffset1.TabIndex = 9;
            this.lblProbeOffset1.Text = "Offset:";
            this.lblProbeOffset1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbTriggering
            // 
            this.gbTriggering.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbTriggering.BackColor = System.Drawing.Color.Transparent;
            this.gbTriggering.Controls.Add(this.lineSeparator1);
            this.gbTriggering.Controls.Add(this.nudSamples);
            this.gbTriggering.Controls.Add(this.lblSamples);
            this.gbTriggering.Controls.Add(this.radioTrigger_CmdData);
            this.gbTriggering.Controls.Add(this.radioSoftTrigger);
            this.gbTriggering.Controls.Add(this.radioTrigger_CmdFlag);
            this.gbTriggering.Controls.Add(this.radioTriggeringOff);
            this.gbTriggering.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbTriggering.ForeColor = System.Drawing.Color.Blue;
            this.gbTriggering.Location = new System.Drawing.Point(22, 350);
            this.gbTriggering.Name = "gbTriggering";
            this.gbTriggering.Size = new System.Drawing.Size(408, 119);
            this.gbTriggering.TabIndex = 15;
            this.gbTriggering.TabStop = false;
            this.gbTriggering.Text = "Triggering";
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Line1_Color = System.Drawing.Color.DarkBlue;
            this.lineSeparator1.Line2_Color = System.Drawing.Color.LightSkyBlue;
            this.lineSeparator1.Location = new System.Drawing.Point(302, 25);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(2, 80);
            this.lineSeparator1.TabIndex = 34;
            // 
            // nudSamples
            // 
            this.nudSamples.AllowDrop = true;
            this.nudSamples.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudSamples.Cursor = System.Windows.Forms.Cursors.Default;
            this.nudSamples.DecimalPlaces = 0;
            this.nudSamples.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudSamples.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudSamples.Location = new System.Drawing.Point(318, 45);
            this.nudSamples.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.nudSamples.Minimum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.nudSamples.Name = "nudSamples";
            this.nudSamples.PromptString = "Number of Samples";
            this.nudSamples.Size = new System.Drawing.Size(78, 20);
            this.nudSamples.TabIndex = 4;
            this.nudSamples.Text = "2000";
            this.nudSamples.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSamples.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudSamples.MouseEnter += new System.EventHandler(this.nudEx_showMinMax);
            this.nudSamples.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // lblSamples
            // 
            this.lblSamples.AutoSize = true;
            this.lblSamples.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSamples.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSamples.Location = new System.Drawing.Point(315, 26);
            this.lblSamples.Name = "lblSamples";
            this.lblSamples.Size = new System.Drawing.Size(61, 15);
            this.lblSamples.TabIndex = 10;
            this.lblSamples.Text = "nSamples:";
            // 
            // radioTrigger_CmdData
            // 
            this.radioTrigger_CmdData.AutoSize = true;
            this.radioTrigger_CmdData.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioTrigger_CmdData.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.radioTrigger_CmdData.Location = new System.Drawing.Point(10, 91);
            this.radioTrigger_CmdData.Name = "radioTrigger_CmdData";
            this.radioTrigger_CmdData.Size = new System.Drawing.Size(252, 19);
            this.radioTrigger_CmdData.TabIndex = 3;
            this.radioTrigger_CmdData.Text = "Trigger In response to Command Data sent";
            this.radioTrigger_CmdData.UseVisualStyleBackColor = true;
            this.radioTrigger_CmdData.MouseLeave += new System.EventHandler(this.SetReady);
            this.radioTrigger_CmdData.MouseHover += new System.EventHandler(this.echoItemText_MouseHover);
            // 
            // radioSoftTrigger
            // 
            this.radioSoftTrigger.AutoSize = true;
            this.radioSoftTrigger.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioSoftTrigger.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.radioSoftTrigger.Location = new System.Drawing.Point(10, 68);
            this.radioSoftTrigger.Name = "radioSoftTrigger";
            this.radioSoftTrigger.Size = new System.Drawing.Size(194, 19);
            this.radioSoftTrigger.TabIndex = 2;
            this.radioSoftTrigger.Text = "Soft trigger, trigger immediately";
            this.radioSoftTrigger.UseVisualStyleBackColor = true;
            this.radioSoftTrigger.MouseLeave += new System.EventHandler(this.SetReady);
            this.radioSoftTrigger.MouseHover += new System.EventHandler(this.echoItemText_MouseHover);
            // 
            // radioTrigger_CmdFlag
            // 
            this.radioTrigger_CmdFlag.AutoSize = true;
            this.radioTrigger_CmdFlag.Checked = true;
            this.radioTrigger_CmdFlag.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioTrigger_CmdFlag.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.radioTrigger_CmdFlag.Location = new System.Drawing.Point(10, 45);
            this.radioTrigger_CmdFlag.Name = "radioTrigger_CmdFlag";
            this.radioTrigger_CmdFlag.Size = new System.Drawing.Size(264, 19);
            this.radioTrigger_CmdFlag.TabIndex = 1;
            this.radioTrigger_CmdFlag.TabStop = true;
            this.radioTrigger_CmdFlag.Text = "Trigger in response to Command Flag in data";
            this.radioTrigger_CmdFlag.UseVisualStyleBackColor = true;
            this.radioTrigger_CmdFlag.MouseLeave += new System.EventHandler(this.SetReady);
            this.radioTrigger_CmdFlag.MouseHover += new System.EventHandler(this.echoItemText_MouseHover);
            // 
            // radioTriggeringOff
            // 
            this.radioTriggeringOff.AutoSize = true;
            this.radioTriggeringOff.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioTriggeringOff.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.radioTriggeringOff.Location = new System.Drawing.Point(10, 22);
            this.radioTriggeringOff.Name = "radioTriggeringOff";
            this.radioTriggeringOff.Size = new System.Drawing.Size(100, 19);
            this.radioTriggeringOff.TabIndex = 0;
            this.radioTriggeringOff.Text = "Triggering Off";
            this.radioTriggeringOff.UseVisualStyleBackColor = true;
            this.radioTriggeringOff.MouseLeave += new System.EventHandler(this.SetReady);
            this.radioTriggeringOff.MouseHover += new System.EventHandler(this.echoItemText_MouseHover);
            // 
            // dlbCreatePlot
            // 
            this.dlbCreatePlot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlbCreatePlot.BackColor = System.Drawing.Color.Transparent;
            this.dlbCreatePlot.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dlbCreatePlot.InnerBorderColor = System.Drawing.Color.Azure;
            this.dlbCreatePlot.Location = new System.Drawing.Point(8, 30);
            this.dlbCreatePlot.Name = "dlbCreatePlot";
            this.dlbCreatePlot.OuterBorderColor = System.Drawing.Color.RoyalBlue;
            this.dlbCreatePlot.Size = new System.Drawing.Size(562, 519);
            this.dlbCreatePlot.TabIndex = 17;
            // 
            // CreatePlotSettingsFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(570, 572);
            this.Controls.Add(this.graPnlCreatePlot);
            this.Controls.Add(this.ssCreatePlot);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(586, 610);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(586, 610);
            this.Name = "CreatePlotSettingsFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Create Plot Settings File";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CreatePlotSettingsFile_FormClosing);
            this.ssCreatePlot.ResumeLayout(false);
            this.ssCreatePlot.PerformLayout();
            this.graPnlCreatePlot.ResumeLayout(false);
            this.graPnlCreatePlot.PerformLayout();
            this.tsCreatePlot.ResumeLayout(false);
            this.tsCreatePlot.PerformLayout();
            this.gbVScope.ResumeLayout(false);
            this.gbVScope.PerformLayout();
            this.gbProbe2.ResumeLayout(false);
            this.gbProbe2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudProbeOffset2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProbeScale2)).EndInit();
            this.gbFuncGen.ResumeLayout(false);
            this.gbFuncGen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudXOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudYOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudXScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudYScale)).EndInit();
            this.gbProbe1.ResumeLayout(false);
            this.gbProbe1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudProbeOffset1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProbeScale1)).EndInit();
            this.gbTriggering.ResumeLayout(false);
            this.gbTriggering.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSamples)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Shared MouseLeave handler for most controls; it undoes the hover recolor and resets the
        /// status label.
        /// </summary>
        private void SetReady(object sender, EventArgs e)
        {
            BaseForm.ChangeBackgroundColor(sender, BaseForm.COLOR_BG_INACTIVE);
            tssl.Text = "Ready";
        }

        /// <summary>
        /// Only tbPlotName is wired here, so the cast always yields a TextBox; it colors the box
        /// directly rather than through BaseForm.ChangeBackgroundColor.
        /// </summary>
        private void tbPlotName_MouseHover(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.BackColor = BaseForm.COLOR_BG_ACTIVE;
            tssl.Text = "Edit Plot Name";
        }


        private void tbPlotName_MouseLeave(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.BackColor = BaseForm.COLOR_BG_INACTIVE;
            tssl.Text = "Ready";
        }

        private void btnOK_MouseHover(object sender, EventArgs e)
        {
            tssl.Text = "Close 'Create Plot Settings File'";
        }


        /// <summary>
        /// Tag must be non-null; every combo wired to this handler sets Tag in InitializeComponent.
        /// </summary>
        private void cb_MouseEnter(object sender, EventArgs e)
        {
            BaseForm.ChangeBackgroundColor(sender, BaseForm.COLOR_BG_INACTIVE);
            ComboBoxEx cbx = sender as ComboBoxEx;
            tssl.Text = cbx.Tag.ToString();
        }

        /// <summary>
        /// For nudSamples this shows "Number of Samples: Min = 256, Max = 65536".
        /// </summary>
        private void nudEx_showMinMax(object sender, EventArgs e)
        {
            BaseForm.ChangeBackgroundColor(sender, BaseForm.COLOR_BG_ACTIVE);
            NumericUpDownEx nudx = sender as NumericUpDownEx;
            tssl.Text = string.Format("{0}: Min = {1}, Max = {2}", nudx.PromptString, nudx.Minimum, nudx.Maximum);
        }

        /// <summary>
        /// ToolStripItem is not a Control, so the second branch handles the toolbar buttons while
        /// the first handles the radio buttons.
        /// </summary>
        private void echoItemText_MouseHover(object sender, EventArgs e)
        {
            Control rdb = sender as Control;
            // A sender that is neither a Control nor a ToolStripItem leaves the status text as it
            // was.
            if (rdb == null)
            {
                var tsbtn = sender as ToolStripItem;
                if (tsbtn != null)
                {
                    tssl.Text = tsbtn.Text;
                    return;
                }
            }
            else
                tssl.Text = rdb.Text;
        }


        private void CreatePlotSettingsFile_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the reference lets the next Instance call build a fresh form.
            instance = null;
        }

        /// <summary>
        /// Close raises FormClosing, which clears the singleton reference.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only an existing target needs confirmation; a new path goes straight to
        /// SavePlotSettingsFile.
        /// </summary>
        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            if (File.Exists(tsRtbCreatePlot.Text))
            {
                string sMessage = String.Format("File {0} already exists.\n\nOverwrite?", tsRtbCreatePlot.Text);
                Notification WarningMessage = new Notification("", sMessage, 0, Notification.BitmapType.Question, Location, Size, "Yes", "No");
                DialogResult diagResult = WarningMessage.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here by hand.
                WarningMessage.Dispose();
                // Any result other than Yes leaves the existing file untouched.
                if (diagResult != DialogResult.Yes)
                {
                    return;
                }
            }
            SavePlotSettingsFile(tsRtbCreatePlot.Text);
        }

        private void tsBtnOpen_Click(object sender, EventArgs e)
        {
            var util = new Utilities();
            var wd = BaseForm.Production_WorkingDir;

            // Every "Production" in the path becomes "Development", so the dialog starts in the
            // development tree for that program type.
            if(BaseForm.ProgramName == BaseForm.ProgramType.DEVELOPMENT)
                wd = wd.Replace("Production", "Development");

            var filepath = wd + "\\PlotSettings-1.txt";
            // ref lets GetFileName replace the suggested PlotSettings-1.txt path with the chosen
            // one; a false result cancels the open.
            bool ret = util.GetFileName("Plot Settings", "txt", wd, ref filepath);

            if (!ret)
                return;

            // Assigning the path raises tsRtbCreatePlot_TextChanged; a file path has no Directory
            // attribute, so that handler leaves the GCX list alone and it is rebuilt below. The
            // path stays in the box even if reading then fails.
            tsRtbCreatePlot.Text = filepath;

            PLOT_SETTINGS ps;
            // ReadPlotSettingsFile returns true on failure, so a true result leaves every control
            // as it was.
            if (ReadPlotSettingsFile(filepath, out ps))
                return;

            // plot name
            tbPlotName.Text = ps.plotName;
            // Tune2Send
            if(ps.tuneToSendDown == "0")
                cbTuneToSend.SelectedIndex = 0;
            else
                cbTuneToSend.SelectedItem = ps.tuneToSendDown;

            // GCX name
            cbGCXname.Items.Clear();
            // The GCX list is rebuilt from the folder holding the settings file. SelectedItem only
            // matches if the stored full path sits in that same folder; otherwise nothing is
            // selected and Save stays disabled.
            wd = Path.GetDirectoryName(filepath);
            DirectoryInfo wdInfo = new DirectoryInfo(wd);
            FileInfo[] wdFiles = wdInfo.GetFiles();
            foreach (FileInfo fi in wdFiles)
            {
                if(fi.Extension.Contains(".gcx"))
                    cbGCXname.Items.Add(fi.FullName);
            }

            cbGCXname.SelectedItem = ps.gcxFilename;
            // Functions
            nudXScale.Value = (decimal)(float)ps.xScaling;
            nudYScale.Value = (decimal)(float)ps.yScaling;
            nudXOffset.Value = (decimal)(float)ps.xOffset;
            nudYOffset.Value = (decimal)(float)ps.yOffset;
            // Setting both makes the paired CheckedChanged handlers find the other box already
            // equal, so neither assignment triggers further changes.
            ckbxAutoRepeat.Checked = ckbxDelay.Checked = ps.repeat;
            // The delay box accepts 0 to 60000 ms.
            nudDelay.Value = (decimal)ps.delay;

            // Probe 1
            cbProbeName1.SelectedIndex = GetTestPointIndex(ps.probe_1_Value);
            // An unknown stored value maps to index 0, the first TEST_POINT member.
            nudProbeScale1.Value = (decimal)(float)ps.probe_1_scale;
            nudProbeOffset1.Value = (decimal)(float)ps.probe_1_offset;

            // Probe 2
            cbProbeName2.SelectedIndex = GetTestPointIndex(ps.probe_2_Value);
            nudProbeScale2.Value = (decimal)(float)ps.probe_2_scale;
            nudProbeOffset2.Value = (decimal)(float)ps.probe_2_offset;

            // Triggering
            radioTriggeringOff.Checked = radioTrigger_CmdFlag.Checked = radioSoftTrigger.Checked = radioTrigger_CmdData.Checked = false;
            // When the trigger mode is negative, all four radios stay unchecked.
            if(ps.triggerMode == 0 || ps.triggerMode == 1)
                radioTriggeringOff.Checked = true;
            else if(ps.triggerMode == 2 || ps.triggerMode == 3)
                radioTrigger_CmdFlag.Checked = true;
            else if(ps.triggerMode == 4 || ps.triggerMode == 5)
                radioSoftTrigger.Checked = true;
            else if(ps.triggerMode >= 6)
                radioTrigger_CmdData.Checked = true;

            // The sample box accepts 256 to 65536.
            nudSamples.Value = (decimal)ps.nSamples;
            // The file stores 1-based channels. cbActivate1 has 6 items, so it accepts 1..6;
            // cbActivate2 has 7 including "None", so it accepts 1..7. Anything outside that range
            // throws ArgumentOutOfRangeException here.
            cbActivate1.SelectedIndex = ps.vScopeProbeChan1 - 1;
            cbActivate2.SelectedIndex = ps.vScopeProbeChan2 - 1;
        }

        /// <summary>
        /// Reads the 19-line layout written by SavePlotSettingsFile, one field per line, and
        /// returns false only when every line parsed. The FileStream is opened before the try, so a
        /// missing or locked file throws to the caller instead of showing the error dialog.
        /// </summary>
        bool ReadPlotSettingsFile(string filepath, out PLOT_SETTINGS ps)
        {
            // An out parameter must be assigned on every path, so ps is created before anything
            // can throw.
            ps = new PLOT_SETTINGS();
            // This tracks the 1-based line being parsed, for the error message. A short file makes
            // ReadLine return null, which throws here and is reported with that line number.
            int currentLine = 1;
            // Starts as failure; only the last statement inside the try clears it.
            bool ret = true;

            var fs = new FileStream(filepath, FileMode.Open, FileAccess.Read);
            var sr = new StreamReader(fs);

            try
            {
                // plot name
                ps.plotName = sr.ReadLine();
                currentLine++;
                // The check ignores case but Replace does not, and it removes every lowercase
                // "plot". For example, "Step plot" becomes "Step " and then "Step  Customized
                // Plot".
                if (ps.plotName.ToLower().EndsWith("plot"))
                    ps.plotName = ps.plotName.Replace("plot", "");
                // Every load appends the suffix again: "Step" saved and reopened reads as "Step
                // Customized Plot", and saving and reopening that gives "Step Customized Plot
                // Customized Plot", because the capitalised "Plot" is not removed.
                ps.plotName += " Customized Plot";

                // tune-to-send
                ps.tuneToSendDown = sr.ReadLine();
                currentLine++;

                // gcx file
                string gcxname = sr.ReadLine();
                currentLine++;
                var dir = Path.GetDirectoryName(filepath);
                // Save writes the GCX combo item, which is a full path. Path.Combine returns a
                // rooted second argument unchanged, so that full path survives; a bare file name
                // is resolved against the settings file's folder.
                ps.gcxFilename = Path.Combine(dir, gcxname);

                // xScale
                ps.xScaling = float.Parse(sr.ReadLine());
                // float.Parse follows the current culture, as does the decimal formatting in
                // SavePlotSettingsFile, so a file reads back only under a culture with the same
                // decimal separator.
                currentLine++;

                // xOffset
                ps.xOffset = float.Parse(sr.ReadLine());
                currentLine++;

                // yScale
                ps.yScaling = float.Parse(sr.ReadLine());
                currentLine++;

                // yOffset
                ps.yOffset = float.Parse(sr.ReadLine());
                currentLine++;

                // Repeat
                ps.repeat = (sr.ReadLine() == "Y") ? true : false;
                // The repeat line above is true only for an exact "Y"; "y", "Yes" or an empty line
                // read as false.
                currentLine++;

                // Delay
                ps.delay = int.Parse(sr.ReadLine());
                currentLine++;

                // probe_1_Value
                var pname = sr.ReadLine();
                currentLine++;
                // A name that matches no TEST_POINT member is stored as 0 rather than failing the
                // read.
                ps.probe_1_Value = GetTestPointEnumConst(pname);

                // probe_1_scale
                ps.probe_1_scale = float.Parse(sr.ReadLine());
                currentLine++;

                // probe_1_offset
                ps.probe_1_offset = float.Parse(sr.ReadLine());
                currentLine++;

                // probe_2_Value
                pname = sr.ReadLine();
                currentLine++;
                ps.probe_2_Value = GetTestPointEnumConst(pname);

                // probe_2_scale
                ps.probe_2_scale = float.Parse(sr.ReadLine());
                currentLine++;

                // probe_2_offset
                ps.probe_2_offset = float.Parse(sr.ReadLine());
                currentLine++;

                // triggerMode
                ps.triggerMode = int.Parse(sr.ReadLine());
                currentLine++;

                // nSamples
                ps.nSamples = int.Parse(sr.ReadLine());
                currentLine++;

                // VScopeProbeChan1
                ps.vScopeProbeChan1 = int.Parse(sr.ReadLine());
                currentLine++;

                // VScopeProbeChan2
                ps.vScopeProbeChan2 = int.Parse(sr.ReadLine());

                // The result is inverted: false means every line parsed, and true means failure.
                ret = false;
            }
            catch (Exception ex)
            {
                string msg = string.Format("Error: Reading file {0}, line {1}. {2}\r\n", filepath, currentLine, ex.Message);
                Notification ErrorMessage = new Notification("Error", msg, 0, Notification.BitmapType.Error, Location, Size, "OK", null);
                ErrorMessage.ShowDialog();
                ErrorMessage.Dispose();
                ret = true;
            }
            finally
            {
                // Closing the reader also closes fs; the second Close on an already closed stream
                // does nothing.
                sr.Close();
                fs.Close();
            }
            return ret;

        }

        /// <summary>
        /// Returns 0 when the name matches no TEST_POINT member. The uint[] cast requires
        /// TEST_POINT to have a uint underlying type. GetNames and GetValues are both ordered by
        /// value, so index i names the same member in both arrays.
        /// </summary>
        uint GetTestPointEnumConst(string probeName)
        {
            uint pnameEnum = 0;
            // get all the names
            var Names = Enum.GetNames(typeof(TEST_POINT));
            var EnumValues = (uint[])Enum.GetValues(typeof(TEST_POINT));

            // The comparison is exact and case-sensitive.
            for(int i = 0; i < Names.Length; i++)
            {
                if (probeName == Names[i])
                {
                    pnameEnum = EnumValues[i];
                    break;
                }
            }
            return pnameEnum;
        }

        /// <summary>
        /// Returns 0 for an unknown value, which selects the first entry. Because the combo lists
        /// are built in GetValues order, this index is also the combo index.
        /// </summary>
        int GetTestPointIndex(uint enumConst)
        {
            int pnameIndex = 0;
            var EnumValues = (uint[])Enum.GetValues(typeof(TEST_POINT));
            for (int i = 0; i < EnumValues.Length; i++)
            {
                if (enumConst == EnumValues[i])
                {
                    pnameIndex = i;
                    break;
                }
            }
            return pnameIndex;
        }

        /// <summary>
        /// The line order here must match ReadPlotSettingsFile exactly: 19 lines, from plot name to
        /// vScope channel 2. A null SelectedItem throws and lands in the catch.
        /// </summary>
        void SavePlotSettingsFile(string filepath)
        {
            // textVal is reused for the tune text, the trigger code and finally the error message.
            string textVal = string.Empty;

            FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                fs = new FileStream(filepath, FileMode.OpenOrCreate, FileAccess.Write);
                sw = new StreamWriter(fs);
                // plot name
                sw.WriteLine(tbPlotName.Text);

                // Tune2Send
                textVal = cbTuneToSend.SelectedItem.ToString();
                // The slot-0 entry is stored as "0", and the reader maps "0" back to index 0. Any
                // item whose text contains item 0's text would also be saved as "0".
                if (textVal.Contains(cbTuneToSend.Items[0].ToString()))
                    textVal = "0";
                sw.WriteLine(textVal);

                // GCX name
                sw.WriteLine(cbGCXname.SelectedItem.ToString());

                // Functions
                sw.WriteLine(nudXScale.Value);
                sw.WriteLine(nudXOffset.Value);
                sw.WriteLine(nudYScale.Value);
                sw.WriteLine(nudYOffset.Value);
                sw.WriteLine(ckbxAutoRepeat.Checked ? "Y" : "N");
                // The probe name lines below are read back by matching TEST_POINT names, so they
                // round-trip only when the TextAndInt item's ToString yields the member name.
                sw.WriteLine(nudDelay.Value);

                // Probe 1
                sw.WriteLine(cbProbeName1.SelectedItem.ToString());
                sw.WriteLine(nudProbeScale1.Value);
                sw.WriteLine(nudProbeOffset1.Value);

                // Probe 2
                sw.WriteLine(cbProbeName2.SelectedItem.ToString());
                sw.WriteLine(nudProbeScale2.Value);
                sw.WriteLine(nudProbeOffset2.Value);

                // Triggering
                if (radioTriggeringOff.Checked)
                    textVal = "0";
                else if (radioTrigger_CmdFlag.Checked)
                    textVal = "2";
                else if (radioSoftTrigger.Checked)
                    textVal = "4";
                else if (radioTrigger_CmdData.Checked)
                    textVal = "6";
                // Only even codes are written (0, 2, 4, 6). The reader accepts the pairs 0-1, 2-3,
                // 4-5 and anything from 6 up.
                sw.WriteLine(textVal);

                // nSamples
                sw.WriteLine(nudSamples.Value);

                // vScope Chans 1 & 2, the offset by one is because the combobox starts with 0 however the Activate1/2 bits start with 1.
                sw.WriteLine(cbActivate1.SelectedIndex + 1);
                sw.WriteLine(cbActivate2.SelectedIndex + 1);
            }
            catch (Exception ex)
            {
                // The error is shown, but lines already written before the failure are still
                // flushed into the file by the finally block.
                textVal = string.Format("Error: Saving file {0}\n\n{1}", filepath, ex.Message);
                Notification ErrorMessage = new Notification("Error", textVal, 0, Notification.BitmapType.Error, Location, Size, "OK", null);
                ErrorMessage.ShowDialog();
                ErrorMessage.Dispose();
            }
            finally
            {
                // Closing the writer flushes its buffer into fs before the stream itself closes.
                if (sw != null)
                    sw.Close();
                if (fs != null)
                    fs.Close();
            }
        }

        private void ckbxAutoRepeat_CheckedChanged(object sender, EventArgs e)
        {
            // Assigning the same value raises no further CheckedChanged, so the two handlers do
            // not loop.
            ckbxDelay.Checked = ckbxAutoRepeat.Checked;
        }

        /// <summary>
        /// Mirror of the handler above; together they keep Delay and Repeat equal, so the single
        /// Y/N line can restore both.
        /// </summary>
        private void ckbxDelay_CheckedChanged(object sender, EventArgs e)
        {
            ckbxAutoRepeat.Checked = ckbxDelay.Checked;
        }

        /// <summary>
        /// Save is enabled only when a path, a plot name, a tune and a GCX file are all present.
        /// </summary>
        void EnsureReadyToSave(object sender, EventArgs e)
        {
            // The GCX list is empty until a folder is typed into the path box or a file is opened,
            // so Save cannot be enabled before one of those.
            bool allChecked = true;
            if (tsRtbCreatePlot.Text.Length == 0)
                allChecked = false;

            if (tbPlotName.Text.Length == 0)
                allChecked = false;

            if (cbTuneToSend.SelectedItem == null)
                allChecked = false;

            if (cbGCXname.SelectedItem == null)
                allChecked = false;

            // Recomputed on every tick, so clearing any required field disables Save within about
            // half a second.
            tsBtnSave.Enabled = allChecked;
        }

        /// <summary>
        /// Runs on every keystroke in the path box, so the attribute check below repeats for each
        /// character typed.
        /// </summary>
        private void tsRtbCreatePlot_TextChanged(object sender, EventArgs e)
        {
            // Setting Text here raises TextChanged again. The second pass finds no trailing
            // newline and falls through.
            if (tsRtbCreatePlot.Text.EndsWith("\n"))
                tsRtbCreatePlot.Text = tsRtbCreatePlot.Text.Replace("\n", "");

            try
            {
                // This throws for a path that does not exist, which the catch handles. Only an
                // existing directory refreshes the GCX list.
                FileAttributes attr = File.GetAttributes(tsRtbCreatePlot.Text);
                if((attr & FileAttributes.Directory) == FileAttributes.Directory)
                {
                // For "C:\Data\Run1\" this gives "C:\Data\Run1"; without the trailing backslash it
                // gives "C:\Data". A drive root yields null and is skipped.
                string dname = Path.GetDirectoryName(tsRtbCreatePlot.Text);
                // The backslash test skips relative names: "Data\Run1" gives "Data", which has
                // none, so nothing is listed.
                if(dname != null && dname.Contains("\\"))
                {
                    DirectoryInfo wdInfo = new DirectoryInfo(dname);
                    cbGCXname.Items.Clear();
                    FileInfo[] wdFiles = wdInfo.GetFiles();
                    foreach (FileInfo fi in wdFiles)
                    {
                        // The match is case-sensitive, so ".GCX" files are not listed.
                        if (fi.Extension.Contains(".gcx"))
                            cbGCXname.Items.Add(fi.FullName);
                    }
                    // Opening the drop-down prompts the user to pick a GCX file as soon as one is
                    // found.
                    if (cbGCXname.Items.Count > 0)
                        cbGCXname.DroppedDown = true;
                }
            }
            }
            catch
            {
                // show what the user typed because it is not a valid directory
                cbGCXname.DroppedDown = false;
            }
        }
    }
}
