namespace TM2Base
{
    partial class GenericProgress
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private ProgressBar.ProgressPainter progressPainter;
        private ProgressBar.PlainBorderPainter plainBorderPainter;
        private ProgressBar.PlainBackgroundPainter plainBackgroundPainter;
        private TM2CustomControls.LineSeparator lsLeft;
        private TM2CustomControls.LineSeparator lsTop;
        private TM2CustomControls.LineSeparator lsRight;
        private TM2CustomControls.LineSeparator lsBottom;
        private System.Windows.Forms.Timer tmrGenProg;
        private GradientPanelControl.GradientPanel gpGenProcess;
        private System.Windows.Forms.Label lblGsbLoc;
        private System.Windows.Forms.Label lblWorkingOn;
        private System.Windows.Forms.Label lblPrompt;
        private ProgressBar.ProgressBarEx progressBarGeneric;
        private System.Windows.Forms.Label lblTitle;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenericProgress));
            this.tmrGenProg = new System.Windows.Forms.Timer(this.components);
            this.gpGenProcess = new GradientPanelControl.GradientPanel();
            this.lblGsbLoc = new System.Windows.Forms.Label();
            this.lblWorkingOn = new System.Windows.Forms.Label();
            this.lblPrompt = new System.Windows.Forms.Label();
            this.progressBarGeneric = new ProgressBar.ProgressBarEx();
            this.plainBackgroundPainter = new ProgressBar.PlainBackgroundPainter();
            this.plainBorderPainter = new ProgressBar.PlainBorderPainter();
            this.progressPainter = new ProgressBar.ProgressPainter();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lsBottom = new TM2CustomControls.LineSeparator();
            this.lsRight = new TM2CustomControls.LineSeparator();
            this.lsTop = new TM2CustomControls.LineSeparator();
            this.lsLeft = new TM2CustomControls.LineSeparator();
            this.gpGenProcess.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrGenProg
            // 
            this.tmrGenProg.Tick += new System.EventHandler(this.tmrGenProg_Tick);
            // 
            // gpGenProcess
            // 
            this.gpGenProcess.BackColor = System.Drawing.Color.Transparent;
            this.gpGenProcess.Controls.Add(this.lblGsbLoc);
            this.gpGenProcess.Controls.Add(this.lblWorkingOn);
            this.gpGenProcess.Controls.Add(this.lblPrompt);
            this.gpGenProcess.Controls.Add(this.progressBarGeneric);
            this.gpGenProcess.Controls.Add(this.lblTitle);
            this.gpGenProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpGenProcess.GradientFill.ColorB = System.Drawing.Color.RoyalBlue;
            this.gpGenProcess.Location = new System.Drawing.Point(0, 0);
            this.gpGenProcess.Name = "gpGenProcess";
            this.gpGenProcess.Size = new System.Drawing.Size(279, 179);
            this.gpGenProcess.TabIndex = 148;
            // 
            // lblGsbLoc
            // 
            this.lblGsbLoc.AutoSize = true;
            this.lblGsbLoc.BackColor = System.Drawing.Color.Blue;
            this.lblGsbLoc.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGsbLoc.ForeColor = System.Drawing.Color.White;
            this.lblGsbLoc.Location = new System.Drawing.Point(184, 52);
            this.lblGsbLoc.Name = "lblGsbLoc";
            this.lblGsbLoc.Size = new System.Drawing.Size(25, 20);
            this.lblGsbLoc.TabIndex = 152;
            this.lblGsbLoc.Text = "11";
            // 
            // lblWorkingOn
            // 
            this.lblWorkingOn.AutoSize = true;
            this.lblWorkingOn.BackColor = System.Drawing.Color.Transparent;
            this.lblWorkingOn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWorkingOn.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblWorkingOn.Location = new System.Drawing.Point(18, 54);
            this.lblWorkingOn.Name = "lblWorkingOn";
            this.lblWorkingOn.Size = new System.Drawing.Size(148, 15);
            this.lblWorkingOn.TabIndex = 153;
            this.lblWorkingOn.Text = "Working on Gsb Location: ";
            // 
            // lblPrompt
            // 
            this.lblPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPrompt.AutoSize = true;
            this.lblPrompt.BackColor = System.Drawing.Color.Transparent;
            this.lblPrompt.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrompt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPrompt.Location = new System.Drawing.Point(18, 104);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(170, 17);
            this.lblPrompt.TabIndex = 151;
            this.lblPrompt.Text = "Prompt (Resetting Servo...)";
            // 
            // progressBarGeneric
            // 
            this.progressBarGeneric.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarGeneric.BackgroundPainter = this.plainBackgroundPainter;
            this.progressBarGeneric.BorderPainter = this.plainBorderPainter;
            this.progressBarGeneric.Enabled = false;
            this.progressBarGeneric.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressBarGeneric.ForeColor = System.Drawing.Color.Navy;
            this.progressBarGeneric.Location = new System.Drawing.Point(19, 131);
            this.progressBarGeneric.MarqueePercentage = 25;
            this.progressBarGeneric.MarqueeSpeed = 30;
            this.progressBarGeneric.MarqueeStep = 1;
            this.progressBarGeneric.Maximum = 100;
            this.progressBarGeneric.Minimum = 0;
            this.progressBarGeneric.Name = "progressBarGeneric";
            this.progressBarGeneric.ProgressPadding = 0;
            this.progressBarGeneric.ProgressPainter = this.progressPainter;
            this.progressBarGeneric.ProgressType = ProgressBar.ProgressType.Continuous;
            this.progressBarGeneric.ShowPercentage = true;
            this.progressBarGeneric.Size = new System.Drawing.Size(242, 26);
            this.progressBarGeneric.TabIndex = 150;
            this.progressBarGeneric.Value = 0;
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
            this.plainBorderPainter.Style = ProgressBar.PlainBorderPainter.PlainBorderStyle.Plain;
            // 
            // progressPainter
            // 
            this.progressPainter.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.progressPainter.GlossPainter = null;
            this.progressPainter.ProgressBorderPainter = null;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(91, 22);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(88, 20);
            this.lblTitle.TabIndex = 149;
            this.lblTitle.Text = "Reset Servo";
            // 
            // lsBottom
            // 
            this.lsBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lsBottom.Line1_Color = System.Drawing.Color.Cyan;
            this.lsBottom.Line2_Color = System.Drawing.Color.Cyan;
            this.lsBottom.Location = new System.Drawing.Point(0, 177);
            this.lsBottom.Name = "lsBottom";
            this.lsBottom.Size = new System.Drawing.Size(279, 2);
            this.lsBottom.TabIndex = 147;
            // 
            // lsRight
            // 
            this.lsRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lsRight.Line1_Color = System.Drawing.Color.Cyan;
            this.lsRight.Line2_Color = System.Drawing.Color.Cyan;
            this.lsRight.Location = new System.Drawing.Point(277, 0);
            this.lsRight.Name = "lsRight";
            this.lsRight.Size = new System.Drawing.Size(2, 179);
            this.lsRight.TabIndex = 146;
            // 
            // lsTop
            // 
            this.lsTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lsTop.Line1_Color = System.Drawing.Color.Cyan;
            this.lsTop.Line2_Color = System.Drawing.Color.Cyan;
            this.lsTop.Location = new System.Drawing.Point(0, 0);
            this.lsTop.Name = "lsTop";
            this.lsTop.Size = new System.Drawing.Size(279, 2);
            this.lsTop.TabIndex = 145;
            // 
            // lsLeft
            // 
            this.lsLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lsLeft.Line1_Color = System.Drawing.Color.Cyan;
            this.lsLeft.Line2_Color = System.Drawing.Color.Cyan;
            this.lsLeft.Location = new System.Drawing.Point(0, 0);
            this.lsLeft.Name = "lsLeft";
            this.lsLeft.Size = new System.Drawing.Size(2, 179);
            this.lsLeft.TabIndex = 144;
            // 
            // GenericProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(279, 179);
            this.Controls.Add(this.gpGenProcess);
            this.Controls.Add(this.lsBottom);
            this.Controls.Add(this.lsRight);
            this.Controls.Add(this.lsTop);
            this.Controls.Add(this.lsLeft);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GenericProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.gpGenProcess.ResumeLayout(false);
            this.gpGenProcess.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
