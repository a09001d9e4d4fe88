/*
 * Shows a borderless progress window for a batch run that produces plots. The constructor places
 * the form at a given screen point and sets its title. Update reports each step with a location, a
 * percentage and a plot name, and repaints at once. Done fills the bar, and EnableDoneButton
 * switches the form to its finished state and moves the mouse onto the Done button. Closing the
 * form, by that button or otherwise, closes every viewer in the shared BaseForm.listOfPlotVScopes
 * and empties that list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using ProgressBar;

namespace TM2Base
{
    public class BatchRun : System.Windows.Forms.Form
    {
        // Constructor
        //
        public BatchRun(Point pt, String title)
        {
            // Layout must exist before the label and the location below are set.
            InitializeComponent();

            // StartPosition is Manual, so this location is used as given.
            this.Location = new Point(pt.X, pt.Y);
            // The same string goes to the window text and to the visible title label, because the
            // form has no title bar.
            this.lblTitle.Text = this.Text = title;
        }

        //
        // WndProc and constants so that the borderless form can be dragged by its client area
        //
        protected override void WndProc(ref Message m)
        {
            // Run default handling first so m.Result holds the hit-test result before it is
            // changed.
            base.WndProc(ref m);
            const int WM_NCHITTEST = 0x0084;
            const int HTCLIENT = 0x0001;
            const int HTCAPTION = 0x0002;
            if (m.Msg == WM_NCHITTEST)
            {
                // Only plain client hits are changed, so other hit-test results pass through as
                // Windows returned them.
                if (m.Result.ToInt32() == HTCLIENT)
                {
                    // Report client-area hits as caption hits so the borderless form can be
                    // dragged from them.
                    m.Result = (IntPtr)HTCAPTION;
                }
            }
        }

        //
        // Update the current location, the plot being generated and the progress
        //
        public void Update(string gsb, int percentComplete, String name)
        {
            this.lblGsbLoc.Text = gsb;
            this.lblCurrPlot.Text = string.Format("Generating {0}...",name);
            // The designer sets the bar range to 0..100.
            this.progressBarBatchRun.Value = percentComplete;
            // The text is built from Value after it is assigned, so it shows what the bar holds
            // rather than the raw argument.
            this.progressBarBatchRun.Text = this.progressBarBatchRun.Value.ToString() + " %";
            // Repaint now so the labels and bar show each step while the batch keeps running.
            this.Refresh();
            // Each step raises the form again, so other windows of the application opened during
            // the run do not hide it.
            this.BringToFront();
        }

        // process done - set progress bar to 100%
        //
        public void Done()
        {
            // Unlike Update, this does not call Refresh, so the full bar appears at the next
            // normal repaint.
            this.progressBarBatchRun.Value = 100;
            this.progressBarBatchRun.Text = this.progressBarBatchRun.Value.ToString() + " %";
            this.BringToFront();
        }

        // enable the Done Inspecting Plots button
        //
        public void EnableDoneButton()
        {
            this.btnDoneInspectingPlots.Enabled = true;
            // The location labels are hidden because no location is being processed once the run
            // is finished.
            this.lblWorkingOn.Visible = this.lblGsbLoc.Visible = false;
            lblCurrPlot.Text = string.Format("Completed");

            // put the form in focus and place the mouse over the Done button
            //
            this.BringToFront();
            // Screen position is form origin plus button offset, because the form has no border
            // and the panel sits at 0,0. With the form at 0,0 and the button at 127,165 sized
            // 174x48, this gives 291,189, inside the button's lower right.
            Cursor.Position = new Point(this.Left + this.btnDoneInspectingPlots.Left + this.btnDoneInspectingPlots.Width - 10, this.Top + this.btnDoneInspectingPlots.Bottom - 24);
            // The designer starts the form with a wait cursor; restore the normal one.
            this.Cursor = Cursors.Default;
        }

        // Done button clocked. close and exit
        //
        private void btnDoneInspectingPlots_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //
        // BatchRun form is closing
        //
        private void BatchRun_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A null list means there are no viewers to close, and closing still goes ahead.
            if (BaseForm.listOfPlotVScopes != null)
            {
                foreach (VScope2Form vs in BaseForm.listOfPlotVScopes)
                    vs.Close();     // close them

                // Clear after closing so the shared list holds no closed viewers.
                BaseForm.listOfPlotVScopes.Clear();  // and get rid of the references
            }
        }

        //
        // Windows generated code below. Do not modify
        //

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The three painters are assigned to progressBarBatchRun in InitializeComponent and draw
        /// its background, border and fill.
        /// </summary>
        private ProgressBar.ProgressPainter progressPainter;
        private ProgressBar.PlainBorderPainter plainBorderPainter;
        private ProgressBar.PlainBackgroundPainter plainBackgroundPainter;
        /// <summary>
        /// Four 2-pixel cyan lines along the edges act as the frame, since FormBorderStyle is None.
        /// </summary>
        private TM2CustomControls.LineSeparator lsLeft;
        private TM2CustomControls.LineSeparator lsTop;
        private TM2CustomControls.LineSeparator lsRight;
        private TM2CustomControls.LineSeparator lsBottom;
        private GradientPanelControl.GradientPanel graBatchRun;
        private System.Windows.Forms.Label lblWorkingOn;
        private System.Windows.Forms.Label lblGsbLoc;
        private System.Windows.Forms.Button btnDoneInspectingPlots;
        private System.Windows.Forms.Label lblCurrPlot;
        private ProgressBar.ProgressBarEx progressBarBatchRun;
        private System.Windows.Forms.Label lblTitle;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 412x235 client area is filled by graBatchRun, which holds the labels, bar and
        /// button; the button starts disabled and the form starts with a wait cursor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchRun));
            this.lsBottom = new TM2CustomControls.LineSeparator();
            this.lsRight = new TM2CustomControls.LineSeparator();
            this.lsTop = new TM2CustomControls.LineSeparator();
            this.lsLeft = new TM2CustomControls.LineSeparator();
            this.plainBackgroundPainter = new ProgressBar.PlainBackgroundPainter();
            this.plainBorderPainter = new ProgressBar.PlainBorderPainter();
            this.progressPainter = new ProgressBar.ProgressPainter();
            this.graBatchRun = new GradientPanelControl.GradientPanel();
            this.lblWorkingOn = new System.Windows.Forms.Label();
            this.lblGsbLoc = new System.Windows.Forms.Label();
            this.btnDoneInspectingPlots = new System.Windows.Forms.Button();
            this.lblCurrPlot = new System.Windows.Forms.Label();
            this.progressBarBatchRun = new ProgressBar.ProgressBarEx();
            this.lblTitle = new System.Windows.Forms.Label();
            this.graBatchRun.SuspendLayout();
            this.SuspendLayout();
            // 
            // lsBottom
            // 
            this.lsBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lsBottom.Line1_Color = System.Drawing.Color.Cyan;
            this.lsBottom.Line2_Color = System.Drawing.Color.Cyan;
            this.lsBottom.Location = new System.Drawing.Point(0, 233);
            this.lsBottom.Name = "lsBottom";
            this.lsBottom.Size = new System.Drawing.Size(412, 2);
            this.lsBottom.TabIndex = 147;
            // 
            // lsRight
            // 
            this.lsRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right));
            this.lsRight.Line1_Color = System.Drawing.Color.Cyan;
            this.lsRight.Line2_Color = System.Drawing.Color.Cyan;
            this.lsRight.Location = new System.Drawing.Point(410, 0);
            this.lsRight.Name = "lsRight";
            this.lsRight.Size = new System.Drawing.Size(2, 235);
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
            this.lsTop.Size = new System.Drawing.Size(412, 2);
            this.lsTop.TabIndex = 145;
            // 
            // lsLeft
            // 
            this.lsLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left));
            this.lsLeft.Line1_Color = System.Drawing.Color.Cyan;
            this.lsLeft.Line2_Color = System.Drawing.Color.Cyan;
            this.lsLeft.Location = new System.Drawing.Point(0, 0);
            this.lsLeft.Name = "lsLeft";
            this.lsLeft.Size = new System.Drawing.Size(2, 235);
            this.lsLeft.TabIndex = 144;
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
            this.plainBorderPainter.Style = ProgressBar.PlainBorderPainter.PlainBorderStyle.Default;
            // 
            // progressPainter
            // 
            this.progressPainter.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.progressPainter.GlossPainter = null;
            this.progressPainter.ProgressBorderPainter = null;
            // 
            // graBatchRun
            // 
            this.graBatchRun.Controls.Add(this.lblWorkingOn);
            this.graBatchRun.Controls.Add(this.lblGsbLoc);
            this.graBatchRun.Controls.Add(this.btnDoneInspectingPlots);
            this.graBatchRun.Controls.Add(this.lblCurrPlot);
            this.graBatchRun.Controls.Add(this.progressBarBatchRun);
            this.graBatchRun.Controls.Add(this.lblTitle);
            this.graBatchRun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graBatchRun.GradientFill.ColorB = System.Drawing.Color.RoyalBlue;
            this.graBatchRun.GradientFill.GradientFillStyle = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.graBatchRun.Location = new System.Drawing.Point(0, 0);
            this.graBatchRun.Name = "graBatchRun";
            this.graBatchRun.Size = new System.Drawing.Size(412, 235);
            this.graBatchRun.TabIndex = 148;
            // 
            // lblWorkingOn
            // 
            this.lblWorkingOn.AutoSize = true;
            this.lblWorkingOn.BackColor = System.Drawing.Color.Transparent;
            this.lblWorkingOn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWorkingOn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblWorkingOn.Location = new System.Drawing.Point(21, 50);
            this.lblWorkingOn.Name = "lblWorkingOn";
            this.lblWorkingOn.Size = new System.Drawing.Size(148, 15);
            this.lblWorkingOn.TabIndex = 156;
            this.lblWorkingOn.Text = "Working on Gsb Location: ";
            // 
            // lblGsbLoc
            // 
            this.lblGsbLoc.AutoSize = true;
            this.lblGsbLoc.BackColor = System.Drawing.Color.Blue;
            this.lblGsbLoc.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGsbLoc.ForeColor = System.Drawing.Color.White;
            this.lblGsbLoc.Location = new System.Drawing.Point(191, 48);
            this.lblGsbLoc.Name = "lblGsbLoc";
            this.lblGsbLoc.Size = new System.Drawing.Size(28, 18);
            this.lblGsbLoc.TabIndex = 155;
            this.lblGsbLoc.Text = "11";
            // 
            // btnDoneInspectingPlots
            // 
            this.btnDoneInspectingPlots.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDoneInspectingPlots.Enabled = false;
            this.btnDoneInspectingPlots.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDoneInspectingPlots.Image = global::TM2Base.Properties.Resources.CheckMark;
            this.btnDoneInspectingPlots.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDoneInspectingPlots.Location = new System.Drawing.Point(127, 165);
            this.btnDoneInspectingPlots.Name = "btnDoneInspectingPlots";
            this.btnDoneInspectingPlots.Size = new System.Drawing.Size(174, 48);
            this.btnDoneInspectingPlots.TabIndex = 154;
            this.btnDoneInspectingPlots.Text = "Done Inspecting Plots";
            this.btnDoneInspectingPlots.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDoneInspectingPlots.UseVisualStyleBackColor = true;
            this.btnDoneInspectingPlots.Click += new System.EventHandler(this.btnDoneInspectingPlots_Click);
            // 
            // lblCurrPlot
            // 
            this.lblCurrPlot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrPlot.AutoSize = true;
            this.lblCurrPlot.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrPlot.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrPlot.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblCurrPlot.Location = new System.Drawing.Point(19, 90);
            this.lblCurrPlot.Name = "lblCurrPlot";
            this.lblCurrPlot.Size = new System.Drawing.Size(161, 17);
            this.lblCurrPlot.TabIndex = 153;
            this.lblCurrPlot.Text = "Generating Friction Plot...";
            // 
            // progressBarBatchRun
            // 
            this.progressBarBatchRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.progressBarBatchRun.BackgroundPainter = this.plainBackgroundPainter;
            this.progressBarBatchRun.BorderPainter = this.plainBorderPainter;
            this.progressBarBatchRun.Enabled = false;
            this.progressBarBatchRun.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressBarBatchRun.ForeColor = System.Drawing.Color.Navy;
            this.progressBarBatchRun.Location = new System.Drawing.Point(19, 114);
            this.progressBarBatchRun.MarqueePercentage = 25;
            this.progressBarBatchRun.MarqueeSpeed = 30;
            this.progressBarBatchRun.MarqueeStep = 1;
            this.progressBarBatchRun.Maximum = 100;
            this.progressBarBatchRun.Minimum = 0;
            this.progressBarBatchRun.Name = "progressBarBatchRun";
            this.progressBarBatchRun.ProgressPadding = 0;
            this.progressBarBatchRun.ProgressPainter = this.progressPainter;
            this.progressBarBatchRun.ProgressType = ProgressBar.ProgressType.Default;
            this.progressBarBatchRun.ShowPercentage = true;
            this.progressBarBatchRun.Size = new System.Drawing.Size(375, 26);
            this.progressBarBatchRun.TabIndex = 152;
            this.progressBarBatchRun.Value = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(68, 21);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(137, 20);
            this.lblTitle.TabIndex = 151;
            this.lblTitle.Text = "Batch Run All Plots";
            // 
            // BatchRun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(412, 235);
            this.Controls.Add(this.graBatchRun);
            this.Controls.Add(this.lsBottom);
            this.Controls.Add(this.lsRight);
            this.Controls.Add(this.lsTop);
            this.Controls.Add(this.lsLeft);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BatchRun";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Batch Run All Plots";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BatchRun_FormClosing);
            this.graBatchRun.ResumeLayout(false);
            this.graBatchRun.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
