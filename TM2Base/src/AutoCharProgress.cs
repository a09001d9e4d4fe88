/*
 * Runs an auto characterization for one axis on a background worker and shows its progress in a
 * borderless, draggable window. The constructor places the window beside the calling button and
 * starts the worker at once, and the Start/Abort button can restart or cancel it. While the worker
 * runs, a one-second timer copies its PercentCompleted into the progress bar. The completion
 * handler stops the timer, makes a final update and sets the status text. A successful run closes
 * the window through the Exit button with an OK result, while an error, a false result or an abort
 * leaves it open for a retry.
 */
using ProgressBar;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GradientPanelControl;
using BELVOLIO;
using TM2CustomControls;

namespace TM2Base
{
	/// <summary>
	/// The form has no border of its own, so the four cyan LineSeparator controls, each 2 px wide
	/// along one edge, draw its frame.
	/// </summary>
	public class AutoCharProgress : Form
	{
        private TUNEMASTER _tunemaster;
		private AutoCharAsync _workerThread;
        /// <summary>
        /// Set true when a worker starts and false in its completion handler, so AbortOperation
        /// requests a cancel only while that worker is still running.
        /// </summary>
        private bool _operationInProgress;
		private int _axisId;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer tmrUpdateUI;
        private ProgressBar.PlainBorderPainter plainBorderPainter;
        private ProgressBar.PlainBackgroundPainter plainBackgroundPainter;
        private ProgressBar.ProgressPainter progressPainter;
        private LineSeparator lsTop;
        private LineSeparator lsLeft;
        private LineSeparator lsRight;
        private LineSeparator lsBottom;
        private GradientPanel grpAutoCharProgress;
        private System.Windows.Forms.Label lblGsbLoc;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblWorkingOn;
        private System.Windows.Forms.Button btnExit;
        private ProgressBar.ProgressBarEx progressBarAutoChar;
        private System.Windows.Forms.Button btnStartOrAbort;
        private System.Windows.Forms.Label lblLiveStatus;

		/// <summary>
		/// tunemaster and axisId are kept and handed to each new AutoCharAsync, while GsbLoc is
		/// only displayed. bottom is the screen y that the window's lower edge lines up with.
		/// </summary>
		public AutoCharProgress(ref TUNEMASTER tunemaster, int axisId, uint GsbLoc, int parentLeft, Button btn, int bottom)
		{
			_tunemaster = tunemaster;
			_axisId = axisId;
			//show the AutoCharProgress to right of the calling button
			InitializeComponent();
			this.lblGsbLoc.Text = GsbLoc.ToString();
			// The window is placed 10 px right of the button and bottom-aligned. For example, with
			// parentLeft 100, btn.Left 20 and Width 80, x is 210.
			this.Location = new System.Drawing.Point(parentLeft + btn.Left + btn.Width + 10, bottom - this.Height);
            //Move cursor to center of AutoCharProg form instead of hiding it.
            Cursor.Position = new Point(this.Left + 100, this.Top + 120);

            //call a function to do the Auto Characterization
			StartOperation();
			return;
		}

        /// <summary>
        /// The window has no border, so a click on the client area is reported as a caption hit.
        /// This lets the operator drag the window by its body. Other hit results are left as they
        /// are.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // The base handler runs first so that m.Result already holds the default hit-test
            // answer before it is examined.
            base.WndProc(ref m);
            const int WM_NCHITTEST = 0x84;
            const int HTCAPTION = 2;
            const int HTCLIENT = 1;
            if (m.Msg == WM_NCHITTEST) // Trap WM_NCHITTEST
                if (m.Result.ToInt32() == HTCLIENT)  // If WM_NCHITTEST returned HTCLIENT
                    m.Result = (IntPtr)HTCAPTION; // Tell Windows we're on the caption
        }

        private void btnStartOrAbort_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the run state: "Start" when idle, "Abort" while
            // running.
            if (btnStartOrAbort.Text.Contains("Start")) 
            {
                StartOperation();    
            }
            else
            {
                if (BaseForm.isUseTcpToSmc)
                {
                    EI.SPK_L2_ExitJob();
                }
                AbortOperation();

            }
        }

		private void StartOperation()
		{
			lblLiveStatus.Text = "Running...";
			btnStartOrAbort.Text = "Abort";
            btnExit.Visible = false;
            // Each start creates a fresh worker and subscribes its completion handler.
            _workerThread = new AutoCharAsync(ref _tunemaster, _axisId);
            _workerThread.WorkerSupportsCancellation = true;
			_workerThread.RunWorkerCompleted += workerThread_RunWorkerCompleted;
            _operationInProgress = true;
			_workerThread.RunWorkerAsync();

            UpdateUI();
            // Updating once here shows the starting value at once, rather than after the first
            // one-second tick.
            tmrUpdateUI.Start();
		}

		private void AbortOperation()
		{
            lblLiveStatus.Text = "Aborting...";
            // Paints "Aborting..." before the cancel request is sent.
            Application.DoEvents();
            if (_operationInProgress)
            {
                _workerThread.CancelAsync();
            }
		}

		private void _workerThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			UpdateUI();
		}

		void workerThread_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
            // The timer is stopped first so that no tick can follow the final update.
            tmrUpdateUI.Stop();
			UpdateUI();
            _operationInProgress = false;

            // This must happen before PerformClick below, which does nothing on a hidden button.
            btnExit.Visible = true;
                         
            // A worker that threw or gave a false result is shown as a timeout, and the button
            // returns to Start so the run can be retried.
            if (e.Error != null || (bool)e.Result == false)
            {
                lblLiveStatus.Text = "Timeout";
                btnStartOrAbort.Text = "Start";
                Application.DoEvents();
            }
            else
            {
                // An abort is recognised only by the "Aborting..." text that AbortOperation sets,
                // so both strings must change together.
                if (lblLiveStatus.Text.Contains("Aborting"))
                {
                    lblLiveStatus.Text = "Aborted";
                    btnStartOrAbort.Text = "Start";
                    Application.DoEvents();
                }
                else
                {
                    lblLiveStatus.Text = "Completed";
                    // This overrides the designer's Abort result, so the caller sees OK only after
                    // a completed run.
                    btnExit.DialogResult = DialogResult.OK;
                    // PerformClick runs btnExit_Click, which closes the form.
                    btnExit.PerformClick();
                }
            }
		}
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);           
        }

        private void tmrUpdateUI_Tick(object sender, EventArgs e)
        {
            UpdateUI();
        }

		private void UpdateUI()
		{
			// Called from the timer and the completion handler, and possibly off the UI thread.
			// BeginInvoke avoids blocking the caller.
			if (InvokeRequired) 
			{
                // The lambda reads PercentCompleted when it runs on the UI thread, not when it is
                // posted. The value must lie in the bar's 0 to 100 range; 42, for example, shows
                // as "42 %".
                MethodInvoker ShowTestResultsDelegate = new MethodInvoker(() =>
                {
                    this.progressBarAutoChar.Value = _workerThread.PercentCompleted;
                    this.progressBarAutoChar.Text = this.progressBarAutoChar.Value + " %";
                });
				BeginInvoke(ShowTestResultsDelegate);
				return;
			}

			this.progressBarAutoChar.Value = _workerThread.PercentCompleted;
            this.progressBarAutoChar.Text = this.progressBarAutoChar.Value + " %";
		}
            
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 314 by 210 client area. The 1000 ms timer interval sets how often the bar
        /// refreshes, and the Exit button keeps its default Abort result unless a run completes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoCharProgress));
            this.tmrUpdateUI = new System.Windows.Forms.Timer(this.components);
            this.lsBottom = new LineSeparator();
            this.lsRight = new LineSeparator();
            this.lsLeft = new LineSeparator();
            this.lsTop = new LineSeparator();
            this.plainBackgroundPainter = new ProgressBar.PlainBackgroundPainter();
            this.plainBorderPainter = new ProgressBar.PlainBorderPainter();
            this.progressPainter = new ProgressBar.ProgressPainter();
            this.grpAutoCharProgress = new GradientPanel();
            this.lblGsbLoc = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblWorkingOn = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.progressBarAutoChar = new ProgressBar.ProgressBarEx();
            this.btnStartOrAbort = new System.Windows.Forms.Button();
            this.lblLiveStatus = new System.Windows.Forms.Label();
            this.grpAutoCharProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrUpdateUI
            // 
            this.tmrUpdateUI.Interval = 1000;
            this.tmrUpdateUI.Tick += new System.EventHandler(this.tmrUpdateUI_Tick);
            // 
            // lsBottom
            // 
            this.lsBottom.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lsBottom.Line1_Color = System.Drawing.Color.Cyan;
            this.lsBottom.Line2_Color = System.Drawing.Color.Cyan;
            this.lsBottom.Location = new System.Drawing.Point(0, 208);
            this.lsBottom.Name = "lsBottom";
            this.lsBottom.Size = new System.Drawing.Size(314, 2);
            this.lsBottom.TabIndex = 149;
            // 
            // lsRight
            // 
            this.lsRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lsRight.Line1_Color = System.Drawing.Color.Cyan;
            this.lsRight.Line2_Color = System.Drawing.Color.Cyan;
            this.lsRight.Location = new System.Drawing.Point(312, 0);
            this.lsRight.Name = "lsRight";
            this.lsRight.Size = new System.Drawing.Size(2, 210);
            this.lsRight.TabIndex = 148;
            // 
            // lsLeft
            // 
            this.lsLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lsLeft.Line1_Color = System.Drawing.Color.Cyan;
            this.lsLeft.Line2_Color = System.Drawing.Color.Cyan;
            this.lsLeft.Location = new System.Drawing.Point(0, 0);
            this.lsLeft.Name = "lsLeft";
            this.lsLeft.Size = new System.Drawing.Size(2, 210);
            this.lsLeft.TabIndex = 147;
            // 
            // lsTop
            // 
            this.lsTop.Line1_Color = System.Drawing.Color.Cyan;
            this.lsTop.Line2_Color = System.Drawing.Color.Cyan;
            this.lsTop.Location = new System.Drawing.Point(0, 0);
            this.lsTop.Name = "lsTop";
            this.lsTop.Size = new System.Drawing.Size(314, 2);
            this.lsTop.TabIndex = 146;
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
            this.progressPainter.Color = System.Drawing.Color.FromArgb(192, 255, 192);
            this.progressPainter.GlossPainter = null;
            this.progressPainter.ProgressBorderPainter = null;
            // 
            // grpAutoCharProgress
            // 
            this.grpAutoCharProgress.Controls.Add(this.lblGsbLoc);
            this.grpAutoCharProgress.Controls.Add(this.lblTitle);
            this.grpAutoCharProgress.Controls.Add(this.lblWorkingOn);
            this.grpAutoCharProgress.Controls.Add(this.btnExit);
            this.grpAutoCharProgress.Controls.Add(this.progressBarAutoChar);
            this.grpAutoCharProgress.Controls.Add(this.btnStartOrAbort);
            this.grpAutoCharProgress.Controls.Add(this.lblLiveStatus);
            this.grpAutoCharProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAutoCharProgress.GradientFill.ColorB = System.Drawing.Color.CornflowerBlue;
            this.grpAutoCharProgress.Location = new System.Drawing.Point(0, 0);
            this.grpAutoCharProgress.Name = "grpAutoCharProgress";
            this.grpAutoCharProgress.Size = new System.Drawing.Size(314, 210);
            this.grpAutoCharProgress.TabIndex = 150;
            // 
            // lblGsbLoc
            // 
            this.lblGsbLoc.AutoSize = true;
            this.lblGsbLoc.BackColor = System.Drawing.Color.Blue;
            this.lblGsbLoc.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGsbLoc.ForeColor = System.Drawing.Color.White;
            this.lblGsbLoc.Location = new System.Drawing.Point(186, 51);
            this.lblGsbLoc.Name = "lblGsbLoc";
            this.lblGsbLoc.Size = new System.Drawing.Size(28, 18);
            this.lblGsbLoc.TabIndex = 158;
            this.lblGsbLoc.Text = "11";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(95, 21);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(131, 20);
            this.lblTitle.TabIndex = 160;
            this.lblTitle.Text = "Auto Characterize";
            // 
            // lblWorkingOn
            // 
            this.lblWorkingOn.AutoSize = true;
            this.lblWorkingOn.BackColor = System.Drawing.Color.Transparent;
            this.lblWorkingOn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWorkingOn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblWorkingOn.Location = new System.Drawing.Point(21, 53);
            this.lblWorkingOn.Name = "lblWorkingOn";
            this.lblWorkingOn.Size = new System.Drawing.Size(148, 15);
            this.lblWorkingOn.TabIndex = 159;
            this.lblWorkingOn.Text = "Working on Gsb Location: ";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.btnExit.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(233, 155);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(60, 35);
            this.btnExit.TabIndex = 157;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // progressBarAutoChar
            // 
            this.progressBarAutoChar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressBarAutoChar.BackgroundPainter = this.plainBackgroundPainter;
            this.progressBarAutoChar.BorderPainter = this.plainBorderPainter;
            this.progressBarAutoChar.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressBarAutoChar.ForeColor = System.Drawing.Color.DarkBlue;
            this.progressBarAutoChar.Location = new System.Drawing.Point(21, 107);
            this.progressBarAutoChar.MarqueePercentage = 25;
            this.progressBarAutoChar.MarqueeSpeed = 30;
            this.progressBarAutoChar.MarqueeStep = 1;
            this.progressBarAutoChar.Maximum = 100;
            this.progressBarAutoChar.Minimum = 0;
            this.progressBarAutoChar.Name = "progressBarAutoChar";
            this.progressBarAutoChar.ProgressPadding = 0;
            this.progressBarAutoChar.ProgressPainter = this.progressPainter;
            this.progressBarAutoChar.ProgressType = ProgressBar.ProgressType.Smooth;
            this.progressBarAutoChar.ShowPercentage = false;
            this.progressBarAutoChar.Size = new System.Drawing.Size(272, 29);
            this.progressBarAutoChar.TabIndex = 156;
            this.progressBarAutoChar.Text = "0 %";
            this.progressBarAutoChar.Value = 0;
            // 
            // btnStartOrAbort
            // 
            this.btnStartOrAbort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStartOrAbort.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnStartOrAbort.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStartOrAbort.Location = new System.Drawing.Point(115, 155);
            this.btnStartOrAbort.Name = "btnStartOrAbort";
            this.btnStartOrAbort.Size = new System.Drawing.Size(84, 35);
            this.btnStartOrAbort.TabIndex = 155;
            this.btnStartOrAbort.Text = "Start";
            this.btnStartOrAbort.UseVisualStyleBackColor = true;
            this.btnStartOrAbort.Click += new System.EventHandler(this.btnStartOrAbort_Click);
            // 
            // lblLiveStatus
            // 
            this.lblLiveStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLiveStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblLiveStatus.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLiveStatus.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblLiveStatus.Location = new System.Drawing.Point(21, 84);
            this.lblLiveStatus.Name = "lblLiveStatus";
            this.lblLiveStatus.Size = new System.Drawing.Size(77, 20);
            this.lblLiveStatus.TabIndex = 154;
            this.lblLiveStatus.Text = "Running...";
            // 
            // AutoCharProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(314, 210);
            this.Controls.Add(this.grpAutoCharProgress);
            this.Controls.Add(this.lsBottom);
            this.Controls.Add(this.lsRight);
            this.Controls.Add(this.lsLeft);
            this.Controls.Add(this.lsTop);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AutoCharProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Auto Characterization";
            this.grpAutoCharProgress.ResumeLayout(false);
            this.grpAutoCharProgress.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
