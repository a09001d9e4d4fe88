namespace TM2Base
{
    partial class HealthMonitor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HealthMonitor));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TabProbes = new System.Windows.Forms.TabControl();
            this.PageHead1 = new System.Windows.Forms.TabPage();
            this.probeSelect1 = new TM2Base.ProbeSelect();
            this.PageHead2 = new System.Windows.Forms.TabPage();
            this.probeSelect2 = new TM2Base.ProbeSelect();
            this.PageHead3 = new System.Windows.Forms.TabPage();
            this.probeSelect3 = new TM2Base.ProbeSelect();
            this.PageHead4 = new System.Windows.Forms.TabPage();
            this.probeSelect4 = new TM2Base.ProbeSelect();
            this.numHour = new TM2CustomControls.NumericUpDownEx();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.numMinute = new TM2CustomControls.NumericUpDownEx();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.numProbePeriodSec = new TM2CustomControls.NumericUpDownEx();
            this.numProbePeriodMin = new TM2CustomControls.NumericUpDownEx();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPoints = new System.Windows.Forms.Label();
            this.numProbePoints = new TM2CustomControls.NumericUpDownEx();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.txtTasks = new System.Windows.Forms.TextBox();
            this.timerReadProbe = new System.Windows.Forms.Timer(this.components);
            this.btnFolder = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.timerCounting = new System.Windows.Forms.Timer(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dtMaxTime = new System.Windows.Forms.DateTimePicker();
            this.rdoMaxCycles = new System.Windows.Forms.RadioButton();
            this.rdoMaxTime = new System.Windows.Forms.RadioButton();
            this.numMaxCycles = new TM2CustomControls.NumericUpDownEx();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtSMCfileName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkBodePlot = new System.Windows.Forms.CheckBox();
            this.chkFrictionPlot = new System.Windows.Forms.CheckBox();
            this.chkStepResponsePlot = new System.Windows.Forms.CheckBox();
            this.chkSquareWarePlot = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.TabProbes.SuspendLayout();
            this.PageHead1.SuspendLayout();
            this.PageHead2.SuspendLayout();
            this.PageHead3.SuspendLayout();
            this.PageHead4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHour)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMinute)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numProbePeriodSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProbePeriodMin)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numProbePoints)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxCycles)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.TabProbes);
            this.groupBox1.Location = new System.Drawing.Point(12, 51);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(658, 251);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Head Probe Settings";
            // 
            // TabProbes
            // 
            this.TabProbes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabProbes.Controls.Add(this.PageHead1);
            this.TabProbes.Controls.Add(this.PageHead2);
            this.TabProbes.Controls.Add(this.PageHead3);
            this.TabProbes.Controls.Add(this.PageHead4);
            this.TabProbes.Location = new System.Drawing.Point(3, 30);
            this.TabProbes.Name = "TabProbes";
            this.TabProbes.SelectedIndex = 0;
            this.TabProbes.Size = new System.Drawing.Size(652, 221);
            this.TabProbes.TabIndex = 2;
            // 
            // PageHead1
            // 
            this.PageHead1.BackColor = System.Drawing.SystemColors.Control;
            this.PageHead1.Controls.Add(this.probeSelect1);
            this.PageHead1.Location = new System.Drawing.Point(4, 22);
            this.PageHead1.Name = "PageHead1";
            this.PageHead1.Padding = new System.Windows.Forms.Padding(3);
            this.PageHead1.Size = new System.Drawing.Size(644, 195);
            this.PageHead1.TabIndex = 0;
            this.PageHead1.Text = "SyncDomain 1";
            // 
            // probeSelect1
            // 
            this.probeSelect1.Axis1Probe1 = ((BELVOLIO.TEST_POINT)(1638400));
            this.probeSelect1.Axis1Probe2 = ((BELVOLIO.TEST_POINT)(786435));
            this.probeSelect1.Axis2Probe1 = ((BELVOLIO.TEST_POINT)(1048576));
            this.probeSelect1.Axis2Probe2 = ((BELVOLIO.TEST_POINT)(786447));
            this.probeSelect1.Axis3Probe1 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect1.Axis3Probe2 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect1.Axis4Probe1 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect1.Axis4Probe2 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect1.Axis5Probe1 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect1.Axis5Probe2 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect1.Axis6Probe1 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect1.Axis6Probe2 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.probeSelect1.HeadName = "";
            this.probeSelect1.Location = new System.Drawing.Point(3, 3);
            this.probeSelect1.Name = "probeSelect1";
            this.probeSelect1.Probes = new BELVOLIO.TEST_POINT[] {
        ((BELVOLIO.TEST_POINT)(1638400)),
        ((BELVOLIO.TEST_POINT)(786435)),
        ((BELVOLIO.TEST_POINT)(1048576)),
        ((BELVOLIO.TEST_POINT)(786447)),
        ((BELVOLIO.TEST_POINT)(0)),
        ((BELVOLIO.TEST_POINT)(0)),
        ((BELVOLIO.TEST_POINT)(0)),
        ((BELVOLIO.TEST_POINT)(0))};
            this.probeSelect1.Size = new System.Drawing.Size(638, 189);
            this.probeSelect1.TabIndex = 0;
            this.probeSelect1.TM2FilePathName = "";
            // 
            // PageHead2
            // 
            this.PageHead2.BackColor = System.Drawing.SystemColors.Control;
            this.PageHead2.Controls.Add(this.probeSelect2);
            this.PageHead2.Location = new System.Drawing.Point(4, 22);
            this.PageHead2.Name = "PageHead2";
            this.PageHead2.Padding = new System.Windows.Forms.Padding(3);
            this.PageHead2.Size = new System.Drawing.Size(620, 195);
            this.PageHead2.TabIndex = 1;
            this.PageHead2.Text = "SyncDomain 2";
            // 
            // probeSelect2
            // 
            this.probeSelect2.Axis1Probe1 = ((BELVOLIO.TEST_POINT)(1638400));
            this.probeSelect2.Axis1Probe2 = ((BELVOLIO.TEST_POINT)(786435));
            this.probeSelect2.Axis2Probe1 = ((BELVOLIO.TEST_POINT)(1048576));
            this.probeSelect2.Axis2Probe2 = ((BELVOLIO.TEST_POINT)(786447));
            this.probeSelect2.Axis3Probe1 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect2.Axis3Probe2 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect2.Axis4Probe1 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect2.Axis4Probe2 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect2.Axis5Probe1 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect2.Axis5Probe2 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect2.Axis6Probe1 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect2.Axis6Probe2 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.probeSelect2.HeadName = "";
            this.probeSelect2.Location = new System.Drawing.Point(3, 3);
            this.probeSelect2.Name = "probeSelect2";
            this.probeSelect2.Probes = new BELVOLIO.TEST_POINT[] {
        ((BELVOLIO.TEST_POINT)(1638400)),
        ((BELVOLIO.TEST_POINT)(786435)),
        ((BELVOLIO.TEST_POINT)(1048576)),
        ((BELVOLIO.TEST_POINT)(786447)),
        ((BELVOLIO.TEST_POINT)(0)),
        ((BELVOLIO.TEST_POINT)(0)),
        ((BELVOLIO.TEST_POINT)(0)),
        ((BELVOLIO.TEST_POINT)(0))};
            this.probeSelect2.Size = new System.Drawing.Size(614, 189);
            this.probeSelect2.TabIndex = 1;
            this.probeSelect2.TM2FilePathName = "";
            // 
            // PageHead3
            // 
            this.PageHead3.Controls.Add(this.probeSelect3);
            this.PageHead3.Location = new System.Drawing.Point(4, 22);
            this.PageHead3.Name = "PageHead3";
            this.PageHead3.Padding = new System.Windows.Forms.Padding(3);
            this.PageHead3.Size = new System.Drawing.Size(620, 195);
            this.PageHead3.TabIndex = 2;
            this.PageHead3.Text = "SyncDomain 3";
            this.PageHead3.UseVisualStyleBackColor = true;
            // 
            // probeSelect3
            // 
            this.probeSelect3.Axis1Probe1 = ((BELVOLIO.TEST_POINT)(1638400));
            this.probeSelect3.Axis1Probe2 = ((BELVOLIO.TEST_POINT)(786435));
            this.probeSelect3.Axis2Probe1 = ((BELVOLIO.TEST_POINT)(1048576));
            this.probeSelect3.Axis2Probe2 = ((BELVOLIO.TEST_POINT)(786447));
            this.probeSelect3.Axis3Probe1 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect3.Axis3Probe2 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect3.Axis4Probe1 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect3.Axis4Probe2 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect3.Axis5Probe1 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect3.Axis5Probe2 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect3.Axis6Probe1 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect3.Axis6Probe2 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect3.BackColor = System.Drawing.SystemColors.Control;
            this.probeSelect3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.probeSelect3.HeadName = "";
            this.probeSelect3.Location = new System.Drawing.Point(3, 3);
            this.probeSelect3.Name = "probeSelect3";
            this.probeSelect3.Probes = new BELVOLIO.TEST_POINT[] {
        ((BELVOLIO.TEST_POINT)(1638400)),
        ((BELVOLIO.TEST_POINT)(786435)),
        ((BELVOLIO.TEST_POINT)(1048576)),
        ((BELVOLIO.TEST_POINT)(786447)),
        ((BELVOLIO.TEST_POINT)(0)),
        ((BELVOLIO.TEST_POINT)(0)),
        ((BELVOLIO.TEST_POINT)(0)),
        ((BELVOLIO.TEST_POINT)(0))};
            this.probeSelect3.Size = new System.Drawing.Size(614, 189);
            this.probeSelect3.TabIndex = 1;
            this.probeSelect3.TM2FilePathName = "";
            // 
            // PageHead4
            // 
            this.PageHead4.Controls.Add(this.probeSelect4);
            this.PageHead4.Location = new System.Drawing.Point(4, 22);
            this.PageHead4.Name = "PageHead4";
            this.PageHead4.Padding = new System.Windows.Forms.Padding(3);
            this.PageHead4.Size = new System.Drawing.Size(620, 195);
            this.PageHead4.TabIndex = 3;
            this.PageHead4.Text = "SyncDomain  4";
            this.PageHead4.UseVisualStyleBackColor = true;
            // 
            // probeSelect4
            // 
            this.probeSelect4.Axis1Probe1 = ((BELVOLIO.TEST_POINT)(1638400));
            this.probeSelect4.Axis1Probe2 = ((BELVOLIO.TEST_POINT)(786435));
            this.probeSelect4.Axis2Probe1 = ((BELVOLIO.TEST_POINT)(1048576));
            this.probeSelect4.Axis2Probe2 = ((BELVOLIO.TEST_POINT)(786447));
            this.probeSelect4.Axis3Probe1 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect4.Axis3Probe2 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect4.Axis4Probe1 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect4.Axis4Probe2 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect4.Axis5Probe1 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect4.Axis5Probe2 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect4.Axis6Probe1 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect4.Axis6Probe2 = ((BELVOLIO.TEST_POINT)(0));
            this.probeSelect4.BackColor = System.Drawing.SystemColors.Control;
            this.probeSelect4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.probeSelect4.HeadName = "";
            this.probeSelect4.Location = new System.Drawing.Point(3, 3);
            this.probeSelect4.Name = "probeSelect4";
            this.probeSelect4.Probes = new BELVOLIO.TEST_POINT[] {
        ((BELVOLIO.TEST_POINT)(1638400)),
        ((BELVOLIO.TEST_POINT)(786435)),
        ((BELVOLIO.TEST_POINT)(1048576)),
        ((BELVOLIO.TEST_POINT)(786447)),
        ((BELVOLIO.TEST_POINT)(0)),
        ((BELVOLIO.TEST_POINT)(0)),
        ((BELVOLIO.TEST_POINT)(0)),
        ((BELVOLIO.TEST_POINT)(0))};
            this.probeSelect4.Size = new System.Drawing.Size(614, 189);
            this.probeSelect4.TabIndex = 1;
            this.probeSelect4.TM2FilePathName = "";
            // 
            // numHour
            // 
            this.numHour.BackColor = System.Drawing.SystemColors.ControlLight;
            this.numHour.BorderColor = System.Drawing.Color.CadetBlue;
            this.numHour.DecimalPlaces = 0;
            this.numHour.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numHour.Location = new System.Drawing.Point(87, 26);
            this.numHour.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numHour.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numHour.Name = "numHour";
            this.numHour.PromptString = null;
            this.numHour.Size = new System.Drawing.Size(54, 20);
            this.numHour.TabIndex = 5;
            this.numHour.Text = "12";
            this.numHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.numHour.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.tableLayoutPanel1);
            this.groupBox2.Location = new System.Drawing.Point(12, 308);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(658, 75);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Time interval to collect plot data, and time interval to collect probe data";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(652, 56);
            this.tableLayoutPanel1.TabIndex = 18;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.numMinute);
            this.panel1.Controls.Add(this.numHour);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(189, 50);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(101, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Hour";
            // 
            // numMinute
            // 
            this.numMinute.BorderColor = System.Drawing.Color.CadetBlue;
            this.numMinute.DecimalPlaces = 0;
            this.numMinute.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numMinute.Location = new System.Drawing.Point(147, 26);
            this.numMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numMinute.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numMinute.Name = "numMinute";
            this.numMinute.PromptString = null;
            this.numMinute.Size = new System.Drawing.Size(36, 20);
            this.numMinute.TabIndex = 9;
            this.numMinute.Text = "0";
            this.numMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.numMinute.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(144, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Minute";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Run Job Period";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.numProbePeriodSec);
            this.panel2.Controls.Add(this.numProbePeriodMin);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(198, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(280, 50);
            this.panel2.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(170, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Minute";
            // 
            // numProbePeriodSec
            // 
            this.numProbePeriodSec.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numProbePeriodSec.BorderColor = System.Drawing.Color.CadetBlue;
            this.numProbePeriodSec.DecimalPlaces = 0;
            this.numProbePeriodSec.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numProbePeriodSec.Location = new System.Drawing.Point(224, 26);
            this.numProbePeriodSec.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numProbePeriodSec.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numProbePeriodSec.Name = "numProbePeriodSec";
            this.numProbePeriodSec.PromptString = null;
            this.numProbePeriodSec.Size = new System.Drawing.Size(37, 20);
            this.numProbePeriodSec.TabIndex = 14;
            this.numProbePeriodSec.Text = "1";
            this.numProbePeriodSec.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.numProbePeriodSec.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numProbePeriodMin
            // 
            this.numProbePeriodMin.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numProbePeriodMin.BorderColor = System.Drawing.Color.CadetBlue;
            this.numProbePeriodMin.DecimalPlaces = 0;
            this.numProbePeriodMin.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numProbePeriodMin.Location = new System.Drawing.Point(167, 26);
            this.numProbePeriodMin.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numProbePeriodMin.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numProbePeriodMin.Name = "numProbePeriodMin";
            this.numProbePeriodMin.PromptString = null;
            this.numProbePeriodMin.Size = new System.Drawing.Size(51, 20);
            this.numProbePeriodMin.TabIndex = 11;
            this.numProbePeriodMin.Text = "1";
            this.numProbePeriodMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.numProbePeriodMin.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(220, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Second";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(143, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Probe Data Collection Period";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.txtPoints);
            this.panel3.Controls.Add(this.numProbePoints);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(484, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(165, 50);
            this.panel3.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(0, 29);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(98, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "# points each scan";
            // 
            // txtPoints
            // 
            this.txtPoints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPoints.AutoSize = true;
            this.txtPoints.Location = new System.Drawing.Point(101, 8);
            this.txtPoints.Name = "txtPoints";
            this.txtPoints.Size = new System.Drawing.Size(25, 13);
            this.txtPoints.TabIndex = 17;
            this.txtPoints.Text = "? ...";
            // 
            // numProbePoints
            // 
            this.numProbePoints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numProbePoints.BorderColor = System.Drawing.Color.CadetBlue;
            this.numProbePoints.DecimalPlaces = 0;
            this.numProbePoints.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numProbePoints.Location = new System.Drawing.Point(104, 27);
            this.numProbePoints.Maximum = new decimal(new int[] {
            36535,
            0,
            0,
            0});
            this.numProbePoints.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numProbePoints.Name = "numProbePoints";
            this.numProbePoints.PromptString = null;
            this.numProbePoints.Size = new System.Drawing.Size(57, 20);
            this.numProbePoints.TabIndex = 15;
            this.numProbePoints.Text = "256";
            this.numProbePoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.numProbePoints.Value = new decimal(new int[] {
            256,
            0,
            0,
            0});
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBar,
            this.lblStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 552);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(682, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // progressBar
            // 
            this.progressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(100, 16);
            this.progressBar.Value = 20;
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(55, 17);
            this.lblStatus.Text = "lbl Status";
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStart.Location = new System.Drawing.Point(385, 28);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(103, 35);
            this.btnStart.TabIndex = 9;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(573, 491);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 47);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // txtTasks
            // 
            this.txtTasks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTasks.BackColor = System.Drawing.SystemColors.Control;
            this.txtTasks.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTasks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTasks.Location = new System.Drawing.Point(18, 12);
            this.txtTasks.Multiline = true;
            this.txtTasks.Name = "txtTasks";
            this.txtTasks.Size = new System.Drawing.Size(615, 23);
            this.txtTasks.TabIndex = 11;
            this.txtTasks.Text = resources.GetString("txtTasks.Text");
            // 
            // timerReadProbe
            // 
            this.timerReadProbe.Tick += new System.EventHandler(this.timerReadProbe_Tick);
            // 
            // btnFolder
            // 
            this.btnFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFolder.Location = new System.Drawing.Point(428, 12);
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Size = new System.Drawing.Size(28, 19);
            this.btnFolder.TabIndex = 16;
            this.btnFolder.Text = "...";
            this.btnFolder.UseVisualStyleBackColor = true;
            this.btnFolder.Click += new System.EventHandler(this.btnFolder_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(26, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Folder to save data :";
            // 
            // txtFolder
            // 
            this.txtFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFolder.Location = new System.Drawing.Point(136, 13);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new System.Drawing.Size(286, 20);
            this.txtFolder.TabIndex = 14;
            // 
            // timerCounting
            // 
            this.timerCounting.Interval = 1000;
            this.timerCounting.Tick += new System.EventHandler(this.timerCounting_Tick);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.dtMaxTime);
            this.groupBox3.Controls.Add(this.rdoMaxCycles);
            this.groupBox3.Controls.Add(this.rdoMaxTime);
            this.groupBox3.Controls.Add(this.numMaxCycles);
            this.groupBox3.Controls.Add(this.btnStart);
            this.groupBox3.Location = new System.Drawing.Point(12, 470);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(510, 75);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Total Test Time or test cycles";
            // 
            // dtMaxTime
            // 
            this.dtMaxTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtMaxTime.CustomFormat = "MM/dd/yyyy HH:mm:ss";
            this.dtMaxTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtMaxTime.Location = new System.Drawing.Point(104, 28);
            this.dtMaxTime.MinDate = new System.DateTime(2020, 9, 29, 0, 0, 0, 0);
            this.dtMaxTime.Name = "dtMaxTime";
            this.dtMaxTime.Size = new System.Drawing.Size(140, 20);
            this.dtMaxTime.TabIndex = 15;
            this.dtMaxTime.Value = new System.DateTime(2020, 9, 29, 9, 54, 47, 0);
            // 
            // rdoMaxCycles
            // 
            this.rdoMaxCycles.AutoSize = true;
            this.rdoMaxCycles.Checked = true;
            this.rdoMaxCycles.Location = new System.Drawing.Point(21, 51);
            this.rdoMaxCycles.Name = "rdoMaxCycles";
            this.rdoMaxCycles.Size = new System.Drawing.Size(79, 17);
            this.rdoMaxCycles.TabIndex = 14;
            this.rdoMaxCycles.TabStop = true;
            this.rdoMaxCycles.Text = "Max Cycles";
            this.rdoMaxCycles.UseVisualStyleBackColor = true;
            // 
            // rdoMaxTime
            // 
            this.rdoMaxTime.AutoSize = true;
            this.rdoMaxTime.Location = new System.Drawing.Point(21, 28);
            this.rdoMaxTime.Name = "rdoMaxTime";
            this.rdoMaxTime.Size = new System.Drawing.Size(57, 17);
            this.rdoMaxTime.TabIndex = 13;
            this.rdoMaxTime.Text = "Run to";
            this.rdoMaxTime.UseVisualStyleBackColor = true;
            // 
            // numMaxCycles
            // 
            this.numMaxCycles.BorderColor = System.Drawing.Color.CadetBlue;
            this.numMaxCycles.DecimalPlaces = 0;
            this.numMaxCycles.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numMaxCycles.Location = new System.Drawing.Point(104, 51);
            this.numMaxCycles.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numMaxCycles.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMaxCycles.Name = "numMaxCycles";
            this.numMaxCycles.PromptString = null;
            this.numMaxCycles.Size = new System.Drawing.Size(51, 20);
            this.numMaxCycles.TabIndex = 11;
            this.numMaxCycles.Text = "5";
            this.numMaxCycles.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.numMaxCycles.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.txtSMCfileName);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.txtFolder);
            this.groupBox4.Controls.Add(this.btnFolder);
            this.groupBox4.Location = new System.Drawing.Point(12, 389);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(510, 75);
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Files";
            // 
            // txtSMCfileName
            // 
            this.txtSMCfileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSMCfileName.Location = new System.Drawing.Point(195, 46);
            this.txtSMCfileName.Name = "txtSMCfileName";
            this.txtSMCfileName.Size = new System.Drawing.Size(227, 20);
            this.txtSMCfileName.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(26, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(163, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "Job name in SMC flash to be run:";
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 30000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 100;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.chkSquareWarePlot);
            this.groupBox5.Controls.Add(this.chkStepResponsePlot);
            this.groupBox5.Controls.Add(this.chkFrictionPlot);
            this.groupBox5.Controls.Add(this.chkBodePlot);
            this.groupBox5.Location = new System.Drawing.Point(528, 389);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(142, 93);
            this.groupBox5.TabIndex = 19;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Plots to Collect";
            // 
            // chkBodePlot
            // 
            this.chkBodePlot.AutoSize = true;
            this.chkBodePlot.Checked = true;
            this.chkBodePlot.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBodePlot.Location = new System.Drawing.Point(17, 19);
            this.chkBodePlot.Name = "chkBodePlot";
            this.chkBodePlot.Size = new System.Drawing.Size(69, 17);
            this.chkBodePlot.TabIndex = 0;
            this.chkBodePlot.Text = "BodePlot";
            this.chkBodePlot.UseVisualStyleBackColor = true;
            // 
            // chkFrictionPlot
            // 
            this.chkFrictionPlot.AutoSize = true;
            this.chkFrictionPlot.Checked = true;
            this.chkFrictionPlot.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFrictionPlot.Location = new System.Drawing.Point(17, 36);
            this.chkFrictionPlot.Name = "chkFrictionPlot";
            this.chkFrictionPlot.Size = new System.Drawing.Size(78, 17);
            this.chkFrictionPlot.TabIndex = 1;
            this.chkFrictionPlot.Text = "FrictionPlot";
            this.chkFrictionPlot.UseVisualStyleBackColor = true;
            // 
            // chkStepResponsePlot
            // 
            this.chkStepResponsePlot.AutoSize = true;
            this.chkStepResponsePlot.Checked = true;
            this.chkStepResponsePlot.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStepResponsePlot.Location = new System.Drawing.Point(17, 53);
            this.chkStepResponsePlot.Name = "chkStepResponsePlot";
            this.chkStepResponsePlot.Size = new System.Drawing.Size(114, 17);
            this.chkStepResponsePlot.TabIndex = 2;
            this.chkStepResponsePlot.Text = "StepResponsePlot";
            this.chkStepResponsePlot.UseVisualStyleBackColor = true;
            // 
            // chkSquareWarePlot
            // 
            this.chkSquareWarePlot.AutoSize = true;
            this.chkSquareWarePlot.Checked = true;
            this.chkSquareWarePlot.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSquareWarePlot.Location = new System.Drawing.Point(17, 70);
            this.chkSquareWarePlot.Name = "chkSquareWarePlot";
            this.chkSquareWarePlot.Size = new System.Drawing.Size(107, 17);
            this.chkSquareWarePlot.TabIndex = 3;
            this.chkSquareWarePlot.Text = "SquareWavePlot";
            this.chkSquareWarePlot.UseVisualStyleBackColor = true;
            // 
            // HealthMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 574);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.txtTasks);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "HealthMonitor";
            this.Text = "JALNETIX Health Monitor";
            this.groupBox1.ResumeLayout(false);
            this.TabProbes.ResumeLayout(false);
            this.PageHead1.ResumeLayout(false);
            this.PageHead2.ResumeLayout(false);
            this.PageHead3.ResumeLayout(false);
            this.PageHead4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numHour)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMinute)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numProbePeriodSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProbePeriodMin)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numProbePoints)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxCycles)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private ProbeSelect probeSelect2;
        private ProbeSelect probeSelect1;
        private TM2CustomControls.NumericUpDownEx numHour;
        private System.Windows.Forms.GroupBox groupBox2;
        private TM2CustomControls.NumericUpDownEx numMinute;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.ToolStripProgressBar progressBar;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TextBox txtTasks;
        private System.Windows.Forms.Label label5;
        private TM2CustomControls.NumericUpDownEx numProbePeriodMin;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer timerReadProbe;
        private System.Windows.Forms.Button btnFolder;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtFolder;
        private System.Windows.Forms.Timer timerCounting;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DateTimePicker dtMaxTime;
        private System.Windows.Forms.RadioButton rdoMaxCycles;
        private System.Windows.Forms.RadioButton rdoMaxTime;
        private TM2CustomControls.NumericUpDownEx numMaxCycles;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtSMCfileName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabControl TabProbes;
        private System.Windows.Forms.TabPage PageHead1;
        private System.Windows.Forms.TabPage PageHead2;
        private System.Windows.Forms.TabPage PageHead3;
        private System.Windows.Forms.TabPage PageHead4;
        private ProbeSelect probeSelect3;
        private ProbeSelect probeSelect4;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label label9;
        private TM2CustomControls.NumericUpDownEx numProbePoints;
        private TM2CustomControls.NumericUpDownEx numProbePeriodSec;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label txtPoints;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chkSquareWarePlot;
        private System.Windows.Forms.CheckBox chkStepResponsePlot;
        private System.Windows.Forms.CheckBox chkFrictionPlot;
        private System.Windows.Forms.CheckBox chkBodePlot;
    }
}
