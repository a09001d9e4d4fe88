namespace TM2Base
{
    partial class FunctionGenerator
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionGenerator));
            this.tmrRepeat = new System.Windows.Forms.Timer(this.components);
            this.ttFuncGen = new System.Windows.Forms.ToolTip(this.components);
            this.ssFuncGen = new System.Windows.Forms.StatusStrip();
            this.tsslFuncGen = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslFuncGen2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.graPnlFuncGen = new GradientPanelControl.GradientPanel();
            this.lineSeparator1 = new TM2CustomControls.LineSeparator();
            this.progressTimerControl1 = new ProgressTimerControl();
            this.nudDelay = new TM2CustomControls.NumericUpDownEx();
            this.lblBitsY = new System.Windows.Forms.Label();
            this.lblBitsX = new System.Windows.Forms.Label();
            this.lblInMilliSeconds = new System.Windows.Forms.Label();
            this.nudXOffset = new TM2CustomControls.NumericUpDownEx();
            this.nudYOffset = new TM2CustomControls.NumericUpDownEx();
            this.nudYScale = new TM2CustomControls.NumericUpDownEx();
            this.nudXScale = new TM2CustomControls.NumericUpDownEx();
            this.lblYScale = new System.Windows.Forms.Label();
            this.lblYOffset = new System.Windows.Forms.Label();
            this.lblXOffset = new System.Windows.Forms.Label();
            this.lblXScale = new System.Windows.Forms.Label();
            this.ckbxDelay = new System.Windows.Forms.CheckBox();
            this.ckbxAutoRepeat = new System.Windows.Forms.CheckBox();
            this.dlbFuncGen = new TM2CustomControls.DoubleLinedBorder();
            this.progressBarFuncGen = new ProgressBar.ProgressBarEx();
            this.plainBackgroundPainter = new ProgressBar.PlainBackgroundPainter();
            this.plainBorderPainter = new ProgressBar.PlainBorderPainter();
            this.progressPainter = new ProgressBar.ProgressPainter();
            this.tsExFuncGen = new TM2CustomControls.ToolStripEx();
            this.tss1 = new System.Windows.Forms.ToolStripSeparator();
            this.tss5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnStop = new System.Windows.Forms.ToolStripButton();
            this.tss4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnRun = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.tss2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSplitBtnOpen = new System.Windows.Forms.ToolStripSplitButton();
            this.tsmilRecentGCXFiles = new TM2CustomControls.ToolStripMenuItemList();
            this.tss3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsRtbPathNameGCX = new TM2CustomControls.ToolstripRichTextBox();
            this.ssFuncGen.SuspendLayout();
            this.graPnlFuncGen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudXOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudYOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudYScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudXScale)).BeginInit();
            this.tsExFuncGen.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrRepeat
            // 
            this.tmrRepeat.Tick += new System.EventHandler(this.tmrRepeat_Tick);
            // 
            // ssFuncGen
            // 
            this.ssFuncGen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslFuncGen,
            this.tsslFuncGen2,
            this.tsProgressBar});
            this.ssFuncGen.Location = new System.Drawing.Point(0, 127);
            this.ssFuncGen.Name = "ssFuncGen";
            this.ssFuncGen.Size = new System.Drawing.Size(547, 22);
            this.ssFuncGen.TabIndex = 9;
            // 
            // tsslFuncGen
            // 
            this.tsslFuncGen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsslFuncGen.Name = "tsslFuncGen";
            this.tsslFuncGen.Size = new System.Drawing.Size(65, 17);
            this.tsslFuncGen.Text = "tsslFuncGen";
            this.tsslFuncGen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslFuncGen2
            // 
            this.tsslFuncGen2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsslFuncGen2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.tsslFuncGen2.Name = "tsslFuncGen2";
            this.tsslFuncGen2.Size = new System.Drawing.Size(365, 17);
            this.tsslFuncGen2.Spring = true;
            this.tsslFuncGen2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsProgressBar
            // 
            this.tsProgressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsProgressBar.AutoSize = false;
            this.tsProgressBar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsProgressBar.Name = "tsProgressBar";
            this.tsProgressBar.Size = new System.Drawing.Size(100, 16);
            // 
            // graPnlFuncGen
            // 
            this.graPnlFuncGen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graPnlFuncGen.Controls.Add(this.lineSeparator1);
            this.graPnlFuncGen.Controls.Add(this.progressTimerControl1);
            this.graPnlFuncGen.Controls.Add(this.nudDelay);
            this.graPnlFuncGen.Controls.Add(this.lblBitsY);
            this.graPnlFuncGen.Controls.Add(this.lblBitsX);
            this.graPnlFuncGen.Controls.Add(this.lblInMilliSeconds);
            this.graPnlFuncGen.Controls.Add(this.nudXOffset);
            this.graPnlFuncGen.Controls.Add(this.nudYOffset);
            this.graPnlFuncGen.Controls.Add(this.nudYScale);
            this.graPnlFuncGen.Controls.Add(this.nudXScale);
            this.graPnlFuncGen.Controls.Add(this.lblYScale);
            this.graPnlFuncGen.Controls.Add(this.lblYOffset);
            this.graPnlFuncGen.Controls.Add(this.lblXOffset);
            this.graPnlFuncGen.Controls.Add(this.lblXScale);
            this.graPnlFuncGen.Controls.Add(this.ckbxDelay);
            this.graPnlFuncGen.Controls.Add(this.ckbxAutoRepeat);
            this.graPnlFuncGen.Controls.Add(this.dlbFuncGen);
            this.graPnlFuncGen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.graPnlFuncGen.GradientFill.ColorB = System.Drawing.Color.CornflowerBlue;
            this.graPnlFuncGen.Location = new System.Drawing.Point(0, 25);
            this.graPnlFuncGen.Name = "graPnlFuncGen";
            this.graPnlFuncGen.Size = new System.Drawing.Size(547, 90);
            this.graPnlFuncGen.TabIndex = 145;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lineSeparator1.Line1_Color = System.Drawing.Color.Navy;
            this.lineSeparator1.Line2_Color = System.Drawing.Color.LightSteelBlue;
            this.lineSeparator1.Location = new System.Drawing.Point(222, 15);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(2, 59);
            this.lineSeparator1.TabIndex = 144;
            // 
            // progressTimerControl1
            // 
            this.progressTimerControl1.BackColor = System.Drawing.Color.Transparent;
            this.progressTimerControl1.ColorClockFace = System.Drawing.Color.Blue;
            this.progressTimerControl1.ColorPercentageRemaining = System.Drawing.Color.Lime;
            this.progressTimerControl1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressTimerControl1.Location = new System.Drawing.Point(150, 5);
            this.progressTimerControl1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.progressTimerControl1.Name = "progressTimerControl1";
            this.progressTimerControl1.PercentageRemaining = 20;
            this.progressTimerControl1.SecondsRemaining = 15;
            this.progressTimerControl1.Size = new System.Drawing.Size(61, 66);
            this.progressTimerControl1.TabIndex = 16;
            this.progressTimerControl1.TextColor = System.Drawing.Color.White;
            // 
            // nudDelay
            // 
            this.nudDelay.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudDelay.DecimalPlaces = 0;
            this.nudDelay.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDelay.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudDelay.Location = new System.Drawing.Point(23, 51);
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
            this.nudDelay.TabIndex = 12;
            this.nudDelay.Text = "5000";
            this.nudDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudDelay.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nudDelay.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudDelay.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblBitsY
            // 
            this.lblBitsY.AutoSize = true;
            this.lblBitsY.BackColor = System.Drawing.Color.Transparent;
            this.lblBitsY.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBitsY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBitsY.Location = new System.Drawing.Point(490, 53);
            this.lblBitsY.Name = "lblBitsY";
            this.lblBitsY.Size = new System.Drawing.Size(26, 15);
            this.lblBitsY.TabIndex = 143;
            this.lblBitsY.Text = "bits";
            // 
            // lblBitsX
            // 
            this.lblBitsX.AutoSize = true;
            this.lblBitsX.BackColor = System.Drawing.Color.Transparent;
            this.lblBitsX.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBitsX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBitsX.Location = new System.Drawing.Point(490, 25);
            this.lblBitsX.Name = "lblBitsX";
            this.lblBitsX.Size = new System.Drawing.Size(26, 15);
            this.lblBitsX.TabIndex = 142;
            this.lblBitsX.Text = "bits";
            // 
            // lblInMilliSeconds
            // 
            this.lblInMilliSeconds.AutoSize = true;
            this.lblInMilliSeconds.BackColor = System.Drawing.Color.Transparent;
            this.lblInMilliSeconds.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInMilliSeconds.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblInMilliSeconds.Location = new System.Drawing.Point(83, 53);
            this.lblInMilliSeconds.Name = "lblInMilliSeconds";
            this.lblInMilliSeconds.Size = new System.Drawing.Size(36, 15);
            this.lblInMilliSeconds.TabIndex = 15;
            this.lblInMilliSeconds.Text = "mSec";
            // 
            // nudXOffset
            // 
            this.nudXOffset.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudXOffset.DecimalPlaces = 0;
            this.nudXOffset.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudXOffset.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudXOffset.Location = new System.Drawing.Point(412, 20);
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
            this.nudXOffset.TabIndex = 15;
            this.nudXOffset.Text = "0";
            this.nudXOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudXOffset.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudXOffset.ValueChangedByUser += new System.EventHandler(this.nudXOffset_ValueChangedByUser);
            this.nudXOffset.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudXOffset.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudYOffset
            // 
            this.nudYOffset.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudYOffset.DecimalPlaces = 0;
            this.nudYOffset.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudYOffset.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudYOffset.Location = new System.Drawing.Point(412, 48);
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
            this.nudYOffset.TabIndex = 16;
            this.nudYOffset.Text = "0";
            this.nudYOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudYOffset.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudYOffset.ValueChangedByUser += new System.EventHandler(this.nudYOffset_ValueChangedByUser);
            this.nudYOffset.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudYOffset.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudYScale
            // 
            this.nudYScale.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudYScale.DecimalPlaces = 2;
            this.nudYScale.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudYScale.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudYScale.Location = new System.Drawing.Point(280, 48);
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
            this.nudYScale.TabIndex = 14;
            this.nudYScale.Text = "0.00";
            this.nudYScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudYScale.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudYScale.ValueChangedByUser += new System.EventHandler(this.nudYScale_ValueChangedByUser);
            this.nudYScale.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudYScale.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // nudXScale
            // 
            this.nudXScale.BackColor = System.Drawing.SystemColors.ControlLight;
            this.nudXScale.DecimalPlaces = 2;
            this.nudXScale.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudXScale.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudXScale.Location = new System.Drawing.Point(280, 20);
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
            this.nudXScale.TabIndex = 13;
            this.nudXScale.Text = "0.00";
            this.nudXScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudXScale.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudXScale.ValueChangedByUser += new System.EventHandler(this.nudXScale_ValueChangedByUser);
            this.nudXScale.MouseLeave += new System.EventHandler(this.SetReady);
            this.nudXScale.MouseHover += new System.EventHandler(this.nudEx_showMinMax);
            // 
            // lblYScale
            // 
            this.lblYScale.AutoSize = true;
            this.lblYScale.BackColor = System.Drawing.Color.Transparent;
            this.lblYScale.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYScale.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblYScale.Location = new System.Drawing.Point(228, 53);
            this.lblYScale.Name = "lblYScale";
            this.lblYScale.Size = new System.Drawing.Size(47, 15);
            this.lblYScale.TabIndex = 25;
            this.lblYScale.Text = "Y Scale:";
            // 
            // lblYOffset
            // 
            this.lblYOffset.AutoSize = true;
            this.lblYOffset.BackColor = System.Drawing.Color.Transparent;
            this.lblYOffset.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYOffset.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblYOffset.Location = new System.Drawing.Point(357, 53);
            this.lblYOffset.Name = "lblYOffset";
            this.lblYOffset.Size = new System.Drawing.Size(52, 15);
            this.lblYOffset.TabIndex = 24;
            this.lblYOffset.Text = "Y Offset:";
            // 
            // lblXOffset
            // 
            this.lblXOffset.AutoSize = true;
            this.lblXOffset.BackColor = System.Drawing.Color.Transparent;
            this.lblXOffset.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXOffset.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblXOffset.Location = new System.Drawing.Point(357, 25);
            this.lblXOffset.Name = "lblXOffset";
            this.lblXOffset.Size = new System.Drawing.Size(52, 15);
            this.lblXOffset.TabIndex = 23;
            this.lblXOffset.Text = "X Offset:";
            // 
            // lblXScale
            // 
            this.lblXScale.AutoSize = true;
            this.lblXScale.BackColor = System.Drawing.Color.Transparent;
            this.lblXScale.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXScale.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblXScale.Location = new System.Drawing.Point(228, 25);
            this.lblXScale.Name = "lblXScale";
            this.lblXScale.Size = new System.Drawing.Size(47, 15);
            this.lblXScale.TabIndex = 22;
            this.lblXScale.Text = "X Scale:";
            this.lblXScale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ckbxDelay
            // 
            this.ckbxDelay.AutoSize = true;
            this.ckbxDelay.BackColor = System.Drawing.Color.Transparent;
            this.ckbxDelay.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbxDelay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckbxDelay.Location = new System.Drawing.Point(23, 32);
            this.ckbxDelay.Name = "ckbxDelay";
            this.ckbxDelay.Size = new System.Drawing.Size(56, 19);
            this.ckbxDelay.TabIndex = 11;
            this.ckbxDelay.Text = "Delay";
            this.ckbxDelay.UseVisualStyleBackColor = false;
            this.ckbxDelay.CheckedChanged += new System.EventHandler(this.checkBoxDelay_CheckedChanged);
            this.ckbxDelay.MouseLeave += new System.EventHandler(this.SetReady);
            this.ckbxDelay.MouseHover += new System.EventHandler(this.echoItemText_MouseHover);
            // 
            // ckbxAutoRepeat
            // 
            this.ckbxAutoRepeat.AutoSize = true;
            this.ckbxAutoRepeat.BackColor = System.Drawing.Color.Transparent;
            this.ckbxAutoRepeat.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbxAutoRepeat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckbxAutoRepeat.Location = new System.Drawing.Point(15, 8);
            this.ckbxAutoRepeat.Name = "ckbxAutoRepeat";
            this.ckbxAutoRepeat.Size = new System.Drawing.Size(62, 19);
            this.ckbxAutoRepeat.TabIndex = 10;
            this.ckbxAutoRepeat.Text = "Repeat";
            this.ckbxAutoRepeat.UseVisualStyleBackColor = false;
            this.ckbxAutoRepeat.CheckedChanged += new System.EventHandler(this.ckbxAutoRepeat_CheckedChanged);
            this.ckbxAutoRepeat.MouseLeave += new System.EventHandler(this.SetReady);
            this.ckbxAutoRepeat.MouseHover += new System.EventHandler(this.echoItemText_MouseHover);
            // 
            // dlbFuncGen
            // 
            this.dlbFuncGen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dlbFuncGen.BackColor = System.Drawing.Color.Transparent;
            this.dlbFuncGen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dlbFuncGen.InnerBorderColor = System.Drawing.Color.LightSkyBlue;
            this.dlbFuncGen.Location = new System.Drawing.Point(0, 0);
            this.dlbFuncGen.Name = "dlbFuncGen";
            this.dlbFuncGen.OuterBorderColor = System.Drawing.Color.DarkBlue;
            this.dlbFuncGen.Size = new System.Drawing.Size(547, 79);
            this.dlbFuncGen.TabIndex = 145;
            // 
            // progressBarFuncGen
            // 
            this.progressBarFuncGen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarFuncGen.BackgroundPainter = this.plainBackgroundPainter;
            this.progressBarFuncGen.BorderPainter = this.plainBorderPainter;
            this.progressBarFuncGen.Enabled = false;
            this.progressBarFuncGen.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressBarFuncGen.ForeColor = System.Drawing.Color.DarkGreen;
            this.progressBarFuncGen.Location = new System.Drawing.Point(433, 152);
            this.progressBarFuncGen.MarqueePercentage = 25;
            this.progressBarFuncGen.MarqueeSpeed = 30;
            this.progressBarFuncGen.MarqueeStep = 1;
            this.progressBarFuncGen.Maximum = 100;
            this.progressBarFuncGen.Minimum = 0;
            this.progressBarFuncGen.Name = "progressBarFuncGen";
            this.progressBarFuncGen.ProgressPadding = 0;
            this.progressBarFuncGen.ProgressPainter = this.progressPainter;
            this.progressBarFuncGen.ProgressType = ProgressBar.ProgressType.Smooth;
            this.progressBarFuncGen.ShowPercentage = true;
            this.progressBarFuncGen.Size = new System.Drawing.Size(100, 16);
            this.progressBarFuncGen.TabIndex = 141;
            this.progressBarFuncGen.Value = 0;
            // 
            // plainBackgroundPainter
            // 
            this.plainBackgroundPainter.Color = System.Drawing.SystemColors.Control;
            this.plainBackgroundPainter.GlossPainter = null;
            // 
            // plainBorderPainter
            // 
            this.plainBorderPainter.Color = System.Drawing.Color.DarkGreen;
            this.plainBorderPainter.RoundedCorners = true;
            this.plainBorderPainter.Style = ProgressBar.PlainBorderPainter.PlainBorderStyle.Flat;
            // 
            // progressPainter
            // 
            this.progressPainter.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.progressPainter.GlossPainter = null;
            this.progressPainter.ProgressBorderPainter = null;
            // 
            // tsExFuncGen
            // 
            this.tsExFuncGen.ClickThrough = true;
            this.tsExFuncGen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsExFuncGen.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsExFuncGen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tss1,
            this.tss5,
            this.tsBtnStop,
            this.tss4,
            this.tsBtnRun,
            this.tsBtnSave,
            this.tss2,
            this.tsSplitBtnOpen,
            this.tss3,
            this.tsRtbPathNameGCX});
            this.tsExFuncGen.Location = new System.Drawing.Point(0, 0);
            this.tsExFuncGen.Name = "tsExFuncGen";
            this.tsExFuncGen.Size = new System.Drawing.Size(547, 25);
            this.tsExFuncGen.Stretch = true;
            this.tsExFuncGen.TabIndex = 18;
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
            // tsBtnStop
            // 
            this.tsBtnStop.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsBtnStop.AutoSize = false;
            this.tsBtnStop.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnStop.Image = global::TM2Base.Properties.Resources.StopHS;
            this.tsBtnStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnStop.Name = "tsBtnStop";
            this.tsBtnStop.Size = new System.Drawing.Size(30, 22);
            this.tsBtnStop.Text = "Stop";
            this.tsBtnStop.ToolTipText = "Stop";
            this.tsBtnStop.Click += new System.EventHandler(this.tsBtnStop_Click);
            this.tsBtnStop.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsBtnStop.MouseHover += new System.EventHandler(this.echoItemText_MouseHover);
            // 
            // tss4
            // 
            this.tss4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tss4.Name = "tss4";
            this.tss4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnRun
            // 
            this.tsBtnRun.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsBtnRun.AutoSize = false;
            this.tsBtnRun.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnRun.Image = global::TM2Base.Properties.Resources.FormRunHS;
            this.tsBtnRun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRun.Name = "tsBtnRun";
            this.tsBtnRun.Size = new System.Drawing.Size(50, 22);
            this.tsBtnRun.Text = "Run GCX File";
            this.tsBtnRun.ToolTipText = "Run GCX File";
            this.tsBtnRun.Click += new System.EventHandler(this.tsBtnRun_Click);
            this.tsBtnRun.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsBtnRun.MouseHover += new System.EventHandler(this.echoItemText_MouseHover);
            // 
            // tsBtnSave
            // 
            this.tsBtnSave.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSave.Image = global::TM2Base.Properties.Resources.saveHS;
            this.tsBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSave.Name = "tsBtnSave";
            this.tsBtnSave.Size = new System.Drawing.Size(23, 22);
            this.tsBtnSave.Text = "Save Settings to file ";
            this.tsBtnSave.ToolTipText = "Save Settings to file ";
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            this.tsBtnSave.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsBtnSave.MouseHover += new System.EventHandler(this.tsBtnSave_MouseHover);
            // 
            // tss2
            // 
            this.tss2.Name = "tss2";
            this.tss2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsSplitBtnOpen
            // 
            this.tsSplitBtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSplitBtnOpen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmilRecentGCXFiles});
            this.tsSplitBtnOpen.Image = global::TM2Base.Properties.Resources.OpenHS;
            this.tsSplitBtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSplitBtnOpen.Name = "tsSplitBtnOpen";
            this.tsSplitBtnOpen.Size = new System.Drawing.Size(32, 22);
            this.tsSplitBtnOpen.ButtonClick += new System.EventHandler(this.tsSplitBtnOpen_ButtonClick);
            this.tsSplitBtnOpen.Click += new System.EventHandler(this.tsSplitBtnOpen_Click);
            this.tsSplitBtnOpen.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsSplitBtnOpen.MouseHover += new System.EventHandler(this.tsSplitBtnOpen_MouseHover);
            // 
            // tsmilRecentGCXFiles
            // 
            this.tsmilRecentGCXFiles.ListOfObjects = ((System.Collections.Generic.List<object>)(resources.GetObject("tsmilRecentGCXFiles.ListOfObjects")));
            this.tsmilRecentGCXFiles.MaxItems = 8;
            this.tsmilRecentGCXFiles.Name = "tsmilRecentGCXFiles";
            this.tsmilRecentGCXFiles.Size = new System.Drawing.Size(176, 22);
            this.tsmilRecentGCXFiles.Text = "Recent GCX Files...";
            this.tsmilRecentGCXFiles.Click += new System.EventHandler(this.tsmilRecentGCXFiles_Click);
            this.tsmilRecentGCXFiles.MouseHover += new System.EventHandler(this.echoItemText_MouseHover);
            this.tsmilRecentGCXFiles.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // tss3
            // 
            this.tss3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tss3.Name = "tss3";
            this.tss3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsRtbPathNameGCX
            // 
            this.tsRtbPathNameGCX.AutoSize = false;
            this.tsRtbPathNameGCX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tsRtbPathNameGCX.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsRtbPathNameGCX.ForeColor = System.Drawing.Color.Navy;
            this.tsRtbPathNameGCX.Name = "tsRtbPathNameGCX";
            this.tsRtbPathNameGCX.SelectedText = "";
            this.tsRtbPathNameGCX.SelectionBackColor = System.Drawing.Color.White;
            this.tsRtbPathNameGCX.SelectionColor = System.Drawing.Color.Navy;
            this.tsRtbPathNameGCX.SelectionStart = 0;
            this.tsRtbPathNameGCX.Size = new System.Drawing.Size(330, 20);
            // 
            // FunctionGenerator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(547, 149);
            this.Controls.Add(this.graPnlFuncGen);
            this.Controls.Add(this.progressBarFuncGen);
            this.Controls.Add(this.tsExFuncGen);
            this.Controls.Add(this.ssFuncGen);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(10000, 176);
            this.MinimumSize = new System.Drawing.Size(300, 176);
            this.Name = "FunctionGenerator";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Function Generator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FunctionGenerator_FormClosing);
            this.Load += new System.EventHandler(this.FunctionGenerator_Load);
            this.SizeChanged += new System.EventHandler(this.FunctionGenerator_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.FunctionGenerator_VisibleChanged);
            this.ssFuncGen.ResumeLayout(false);
            this.ssFuncGen.PerformLayout();
            this.graPnlFuncGen.ResumeLayout(false);
            this.graPnlFuncGen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudXOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudYOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudYScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudXScale)).EndInit();
            this.tsExFuncGen.ResumeLayout(false);
            this.tsExFuncGen.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip ssFuncGen;
        private System.Windows.Forms.ToolStripStatusLabel tsslFuncGen2;
        private System.Windows.Forms.ToolStripProgressBar tsProgressBar;
        private System.Windows.Forms.Timer tmrRepeat;
        private System.Windows.Forms.Label lblInMilliSeconds;
        private ProgressTimerControl progressTimerControl1;
        private System.Windows.Forms.ToolTip ttFuncGen;
        private TM2CustomControls.ToolStripEx tsExFuncGen;
        private TM2CustomControls.ToolStripMenuItemList tsmilRecentGCXFiles;
        private System.Windows.Forms.ToolStripButton tsBtnStop;
        private System.Windows.Forms.ToolStripSeparator tss1;
        private System.Windows.Forms.ToolStripSeparator tss2;
        private System.Windows.Forms.ToolStripSeparator tss5;
        private System.Windows.Forms.Label lblXScale;
        private System.Windows.Forms.Label lblXOffset;
        private System.Windows.Forms.Label lblYOffset;
        private System.Windows.Forms.Label lblYScale;
        private System.Windows.Forms.ToolStripSeparator tss3;
        public System.Windows.Forms.ToolStripButton tsBtnRun;
        private System.Windows.Forms.ToolStripSeparator tss4;
        public System.Windows.Forms.CheckBox ckbxDelay;
        public System.Windows.Forms.CheckBox ckbxAutoRepeat;
        public TM2CustomControls.NumericUpDownEx nudDelay;
        private ProgressBar.ProgressPainter progressPainter;
        private ProgressBar.PlainBorderPainter plainBorderPainter;
        private ProgressBar.PlainBackgroundPainter plainBackgroundPainter;
        private ProgressBar.ProgressBarEx progressBarFuncGen;
        private System.Windows.Forms.ToolStripSplitButton tsSplitBtnOpen;
        private System.Windows.Forms.Label lblBitsX;
        private System.Windows.Forms.Label lblBitsY;
        public System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.ToolStripStatusLabel tsslFuncGen;
        private GradientPanelControl.GradientPanel graPnlFuncGen;
        private TM2CustomControls.LineSeparator lineSeparator1;
        public TM2CustomControls.ToolstripRichTextBox tsRtbPathNameGCX;
        private TM2CustomControls.DoubleLinedBorder dlbFuncGen;
        public TM2CustomControls.NumericUpDownEx nudXScale;
        public TM2CustomControls.NumericUpDownEx nudYScale;
        public TM2CustomControls.NumericUpDownEx nudYOffset;
        public TM2CustomControls.NumericUpDownEx nudXOffset;
    }
}
