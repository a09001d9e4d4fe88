/*
 * Shows a borderless progress dialog that runs a GenericProgressAsync background worker for one
 * process type. It closes itself when that worker finishes. The constructor sizes the form from
 * the shared BaseForm._listOfWorkItems and moves each item's label and picture box into the panel.
 * It then hooks the worker's events, starts the worker and starts the timer. Each worker progress
 * report goes through FlashingUIUpdate, which picks the item text for the current process and
 * marks the matching work item as in progress or finished. Timer ticks drive the bar percentage on
 * their own. On completion ExitString receives the worker's result or error text, and closing
 * clears the shared work-item list.
 */
#region Imports

using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

#endregion

namespace TM2Base
{
    /// <summary>
    /// Form native to showing background progress independent of class.  Updates UI as needed.
    /// </summary>
    public partial class GenericProgress : Form
    {
        #region Variables

        /// <summary>
        /// Filled only in workerThread_RunWorkerCompleted, from the worker's Result or error
        /// message, and exposed through ExitString.
        /// </summary>
        private string _exitString = string.Empty;
        private GenericProgressAsync _workerThread;
        private int _progressPercent;
        /// <summary>
        /// Expected duration in seconds; a value of zero or less makes tmrGenProg_Tick use a curve
        /// that never reaches 100 instead of a time ratio.
        /// </summary>
        private float _runTime;
        /// <summary>
        /// Timer ticks since construction; the only input to the progress percentage.
        /// </summary>
        private uint _nTicks;
        private int _promptX;
        private int _promptY;
        /// <summary>
        /// Work item matched by the last UpdateUIStatusExecuting call; UpdateUIStatusExecuted
        /// changes only this item and does nothing while it is null.
        /// </summary>
        private WorkItem wiInSelection;
        private BkgrdProcessType _process;
        /// <summary>
        /// Last status text written into a work-item label, shared by the executing and executed
        /// updates.
        /// </summary>
        private string _prompt = string.Empty;

        /// <summary>
        /// Returns the exit string
        /// </summary>
        public string ExitString
        {
            get
            {
                return _exitString;
            }

            set
            {
                _exitString = value;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the GenericProgress instance
        /// </summary>
        /// <param name="gsbLoc">Location of class</param>
        /// <param name="title">Form title</param>
        /// <param name="prompt">Form prompt</param>
        /// <param name="theProcess">Type of process the generic blocker does</param>
        /// <param name="runTime">How long the process runs</param>
        public GenericProgress(uint gsbLoc, string title, string prompt, BkgrdProcessType theProcess, float runTime,
            int left, int bottom)
        {
            _nTicks = 0;
            _progressPercent = 0;
            _process = theProcess;

            InitializeComponent();

            // The title goes to both the window caption and lblTitle; the designer sets no border,
            // so the label is the visible title.
            Text = lblTitle.Text = title;
            int iPromptX = lblPrompt.Left;
            int iPromptY = lblPrompt.Top;
            int iTextWidth = 0;

            // With work items the form grows to fit one row per item; otherwise only a long prompt
            // widens it.
            if (BaseForm._listOfWorkItems.Count > 0)
            {
                int iLengthForm = prompt.Length;
                int i;

                //find the longest text in the current list and store it in itextwidth
                for (i = 0; i < BaseForm._listOfWorkItems.Count; i++)
                {
                    if (BaseForm._listOfWorkItems[i].Label.Text.Length > iLengthForm)
                    {
                        iLengthForm = BaseForm._listOfWorkItems[i].Label.Text.Length;
                    }
                }

                //compare the Title Text to see if even logner and use it instead
                iLengthForm = (title.Length > iLengthForm) ? title.Length : iLengthForm;
                //total text width
                iTextWidth = (iLengthForm + "Flashing ...".Length) * 7 + 35 + 40;

                // Each item adds 20 pixels, less 15 overall; a height of 179 with three items
                // gives 179 + 60 - 15 = 224.
                int iTotalHeight = Height + BaseForm._listOfWorkItems.Count * 20 - 15;
                Size = new Size(iTextWidth, iTotalHeight);

                // For these three process types the form's bottom edge is pinned at 'bottom' and
                // its left at 'left'; other types keep the designer's CenterParent start position.
                if (_process == BkgrdProcessType.FlashParamsAndBurnFirmware
                        || _process == BkgrdProcessType.FlashParams
                        || _process == BkgrdProcessType.FlashTargetAndTuneMaster)
                {
                    StartPosition = FormStartPosition.Manual;
                    Location = new Point(left, bottom - iTotalHeight);
                }
                //position the form along the proper bottom and left

                //remove standard prompt
                lblPrompt.Text = string.Empty;
                lblPrompt.Font = new Font("Segoi UI", 10.0f, FontStyle.Regular);

                lblWorkingOn.Left += 16;
                lblGsbLoc.Left += 16;

                //add the label and picture box entry
                for (i = 0; i < BaseForm._listOfWorkItems.Count; i++)
                {
                    // Adding the items' own Label and PictBox objects to the panel reparents them,
                    // so later status updates through the list change what this form shows.
                    gpGenProcess.Controls.Add(BaseForm._listOfWorkItems[i].Label);
                    gpGenProcess.Controls.Add(BaseForm._listOfWorkItems[i].PictBox);

                }

                //grab the first values
                iPromptX = BaseForm._listOfWorkItems[0].Label.Left;
                iPromptY = BaseForm._listOfWorkItems[0].Label.Top;

            }
            else if (prompt.Length > 20) //make the windows a little wider if prompt too long
            {
                // About 8 pixels per character plus 70, so a 30-character prompt gives a
                // 310-pixel-wide form.
                iTextWidth = prompt.Length * 8 + 70;
                Size = new Size(iTextWidth, Height);
            }

            //center title
            lblTitle.Left = (Width - lblTitle.Text.Length * 8) / 2;

            lblGsbLoc.Text = gsbLoc.ToString();

            //prompt gets no further updates
            lblPrompt.Text = prompt;

            _runTime = runTime;

            //reset x and y coordinatesfor lblPrompt
            _promptY = iPromptY;
            _promptX = iPromptX;

            // The handlers are attached before RunWorkerAsync, so no progress or completion event
            // can be raised before they exist. With cancellation support off, calling CancelAsync
            // on this worker would throw.
            _workerThread = new GenericProgressAsync(_process, prompt, iPromptX, iPromptY, gsbLoc);
            _workerThread.WorkerSupportsCancellation = false;
            _workerThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerThread_RunWorkerCompleted);
            _workerThread.ProgressChanged += new ProgressChangedEventHandler(FlashingUIUpdate);
            _workerThread.RunWorkerAsync();

            // Shows 0 % at once and replaces the lblGsbLoc text set above with the worker's
            // GsbLoc, before the first tick.
            UpdateUI();
            tmrGenProg.Start();
        }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// WndProc for form is overriden so that user cannot click on form while working on cursors
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // The base call runs first so m.Result holds the default hit-test answer. A hit on the
            // form's own client area is then reported as a caption hit, which Windows treats as
            // the title bar, so pressing there drags the window.
            base.WndProc(ref m);
            const Int32 WM_NCHITTEST = 0x0084;

            //test regular hit
            if (m.Msg == WM_NCHITTEST)
            {
                //result values
                const Int32 HTCLIENT = 1;
                const Int32 HTCAPTION = 2;

                if (m.Result.ToInt32() == HTCLIENT)
                    m.Result = new IntPtr(HTCAPTION);
            }
        }

        #endregion

        #region Update UI Methods

        private delegate void eventUpdateUIForNextIteration();
        /// <summary>
        /// Marshals onto the UI thread with a blocking Invoke, then clears the finished prefixes
        /// and check marks for the next pass.
        /// </summary>
        private void UpdateUIForNextIteration()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new eventUpdateUIForNextIteration(UpdateUIForNextIteration));
            }
            else
            {
                RefreshItemList();
            }
        }

        private delegate void eventUpdateFlashProbes(bool update);
        /// <summary>
        /// Drives the probe settings form on the UI thread: message boxes are turned off, settings
        /// are optionally reloaded, the flash button is clicked in code and the form is closed.
        /// Invoke makes the caller wait for all of it.
        /// </summary>
        private void UpdateFlashProbes(bool update)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new eventUpdateFlashProbes(UpdateFlashProbes)
                    , new object[] { update });
            }
            else
            {
                ProbeSetForm probeSettingForm = ProbeSetForm.Instance(BaseForm.hSyncDomain);
                probeSettingForm.setShowMessageBox(false);

                if (update)
                {
                    probeSettingForm.LoadProbeSettings("Update Probes");
                }

                probeSettingForm.tsBtnFlashProbes.PerformClick();
                probeSettingForm.CloseProbeSetForm(false);
            }
        }

        private delegate void eventUpdateUIStatusExecuting(string msg, BaseForm.FlashStatus enumFlashStatus);
        /// <summary>
        /// Marks the first work item whose label contains item as a substring, so the item text
        /// must appear within a label. The label becomes "Flashing X..." or "Burning X...". For any
        /// other status the previous _prompt text is written. The new label still contains item, so
        /// the following executed update targets the same row through wiInSelection.
        /// </summary>
        private void UpdateUIStatusExecuting(string item, BaseForm.FlashStatus enumFlashStatus)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new eventUpdateUIStatusExecuting(UpdateUIStatusExecuting)
                    , new object[] { item, enumFlashStatus });
            }
            else
            {
                // Returning here leaves wiInSelection as it was from an earlier call.
                if (BaseForm._listOfWorkItems.Count == 0)
                    return;

                wiInSelection = null;

                foreach (WorkItem wi in BaseForm._listOfWorkItems)
                {
                    if (wi.Label.Text.Contains(item) == true)
                    {
                        if (enumFlashStatus == BaseForm.FlashStatus.Flashing)
                        {
                            _prompt = string.Format("{0} {1}...", "Flashing", item);
                        }
                        else if (enumFlashStatus == BaseForm.FlashStatus.Burning)
                        {
                            _prompt = string.Format("{0} {1}...", "Burning", item);
                        }

                        wi.Label.Text = _prompt;
                        wiInSelection = wi;
                        break;
                    }
                }
            }
        }

        private delegate void eventUpdateUIStatusExecuted(string msg, BaseForm.FlashStatus enumFlashStatus);
        /// <summary>
        /// Acts on the row chosen by the preceding executing call, not by searching for item. A
        /// check mark is shown unless the status is Failed, which swaps in the Cancel image.
        /// </summary>
        private void UpdateUIStatusExecuted(string item, BaseForm.FlashStatus enumFlashStatus)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new eventUpdateUIStatusExecuted(UpdateUIStatusExecuted)
                    , new object[] { item, enumFlashStatus });
            }
            else
            {
                if (wiInSelection != null)
                {
                    wiInSelection.PictBox.Image = Properties.Resources.CheckMark;

                    switch (enumFlashStatus)
                    {
                        case BaseForm.FlashStatus.Flashed:
                            _prompt = string.Format("Flashed {0}", item);
                            break;

                        case BaseForm.FlashStatus.Burned:
                            _prompt = string.Format("Burned {0}", item);
                            break;

                        case BaseForm.FlashStatus.Failed:
                            _prompt = string.Format("Failed {0}", item);
                            wiInSelection.PictBox.Image = Properties.Resources.Cancel;
                            break;
                    }

                    wiInSelection.Label.Text = _prompt;
                    wiInSelection.PictBox.Visible = true;
                }
            }
        }

        /// <summary>
        /// Checks the type of progress being used on each increment of the background progress bar
        /// </summary>
        private void FlashingUIUpdate(object sender, ProgressChangedEventArgs e)
        {
            // Reads the process and status from the worker itself rather than from
            // e.ProgressPercentage, so these reports change only the item rows; the bar follows
            // the timer alone.
            BkgrdProcessType currentProcess = ((GenericProgressAsync)sender).currentProcess;
            BaseForm.FlashStatus enumFlashStatus = ((GenericProgressAsync)sender).enumFlashStatus;

            if (currentProcess == BkgrdProcessType.Flash_DomCfg)
            {
                if (enumFlashStatus == BaseForm.FlashStatus.Flashing)
                    UpdateUIStatusExecuting(Path.GetFileName(BaseForm.currDomCfgfn), enumFlashStatus);
                else
                    UpdateUIStatusExecuted(Path.GetFileName(BaseForm.currDomCfgfn), enumFlashStatus);
            }
            else if (currentProcess == BkgrdProcessType.Flash_Probes_WithUpdate)
            {
                if (enumFlashStatus == BaseForm.FlashStatus.Flashing)
                {
                    UpdateUIStatusExecuting("Probes", enumFlashStatus);
                }
                else
                {
                    // After a successful probe flash the probe settings form is run with a reload;
                    // the no-update branch below runs it without one.
                    UpdateUIStatusExecuted("Probes", enumFlashStatus);
                    if (enumFlashStatus == BaseForm.FlashStatus.Flashed)
                    {
                        UpdateFlashProbes(true);
                    }
                }
            }
            else if (currentProcess == BkgrdProcessType.Flash_Probes_NoUpdate)
            {
                if (enumFlashStatus == BaseForm.FlashStatus.Flashing)
                {
                    UpdateUIStatusExecuting("Probes", enumFlashStatus);
                }
                else
                {
                    UpdateUIStatusExecuted("Probes", enumFlashStatus);
                }

                if (enumFlashStatus == BaseForm.FlashStatus.Flashed)
                {
                    UpdateFlashProbes(false);
                }
            }
            else if (currentProcess == BkgrdProcessType.Flash_Motor)
            {
                if (enumFlashStatus == BaseForm.FlashStatus.Flashing)
                {
                    UpdateUIStatusExecuting("Motor Config", enumFlashStatus);
                }
                else
                {
                    UpdateUIStatusExecuted("Motor Config", enumFlashStatus);
                }
            }
            else if (currentProcess == BkgrdProcessType.Flash_Driver)
            {
                if (enumFlashStatus == BaseForm.FlashStatus.Flashing)
                {
                    UpdateUIStatusExecuting("Driver Config", enumFlashStatus);
                }
                else
                {
                    UpdateUIStatusExecuted("Driver Config", enumFlashStatus);
                }
            }
            else if (currentProcess == BkgrdProcessType.Flash_PD)
            {
                if (enumFlashStatus == BaseForm.FlashStatus.Flashing)
                {
                    // The item text is the position detector type of axis BaseForm.iG on
                    // BaseForm.Tunemaster.
                    UpdateUIStatusExecuting(BaseForm.Tunemaster.Axis[BaseForm.iG].Motor.PositionDetector.type,
                            enumFlashStatus);
                }
                else
                {
                    UpdateUIStatusExecuted(BaseForm.Tunemaster.Axis[BaseForm.iG].Motor.PositionDetector.type,
                            enumFlashStatus);
                }
            }
            else if (currentProcess == BkgrdProcessType.Flash_TM)
            {
                if (enumFlashStatus == BaseForm.FlashStatus.Flashing)
                {
                    UpdateUIStatusExecuting(Path.GetFileName(BaseForm.currTMfn), enumFlashStatus);
                }
                else
                {
                    UpdateUIStatusExecuted(Path.GetFileName(BaseForm.currTMfn), enumFlashStatus);
                }
            }
            else if (currentProcess == BkgrdProcessType.Flash_Targets)
            {
                if (enumFlashStatus == BaseForm.FlashStatus.Flashing)
                {
                    // The target name comes from the worker, so each flashed target must have a
                    // label containing that name.
                    UpdateUIStatusExecuting(((GenericProgressAsync)sender).FlashTarget, enumFlashStatus);
                }
                else
                {
                    UpdateUIStatusExecuted(((GenericProgressAsync)sender).FlashTarget, enumFlashStatus);
                }
            }
            else if (currentProcess == BkgrdProcessType.UpdateDSP)
            {
                // The firmware branches treat Burning, not Flashing, as the in-progress status.
                if (enumFlashStatus == BaseForm.FlashStatus.Burning)
                {
                    UpdateUIStatusExecuting("DSP: " + BaseForm.Production_DSP, enumFlashStatus);
                }
                else
                {
                    UpdateUIStatusExecuted("DSP: " + BaseForm.Production_DSP, enumFlashStatus);
                }
            }
            else if (currentProcess == BkgrdProcessType.UpdateFPGAandNios)
            {
                string msg = string.Format("FPGA: {0}, Nios: {1}", BaseForm.Production_FPGA, BaseForm.Production_NIOS);

                if (enumFlashStatus == BaseForm.FlashStatus.Burning)
                {
                    UpdateUIStatusExecuting(msg, enumFlashStatus);
                }
                else
                {
                    UpdateUIStatusExecuted(msg, enumFlashStatus);
                }
            }
            else if (currentProcess == BkgrdProcessType.Done)
            {
                // Done resets the rows so the same labels can report the next pass.
                UpdateUIForNextIteration();
            }

        }

        #endregion



        #region Events

        private void workerThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The timer stops before the final UpdateUI, which shows the last percentage a tick
            // computed; it is not forced to 100.
            tmrGenProg.Stop();
            UpdateUI();
            // The worker must set a non-null Result, because ToString is called on it here. A worker
            // that threw is reported as failed with its message.
            ExitString = (e.Error != null) ? "Failed: " + e.Error.Message + "\n" : e.Result.ToString();
            Close();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // Clears the shared list so the next dialog's constructor starts from whatever list
            // the caller rebuilds, using the single-prompt layout if it stays empty.
            BaseForm._listOfWorkItems.Clear();
        }

        private void tmrGenProg_Tick(object sender, System.EventArgs e)
        {
            _nTicks++;

            // Integer division happens before the float cast, so nticks steps by one every 10
            // ticks. Ticks 1 to 9 give 1 and 0 %, ticks 10 to 19 give 2 and 50 %, and tick 90
            // gives 10 and 90 %.
            float nticks = (float)((_nTicks + 10) / 10);
            if (_runTime <= 0.0)
            {
                _progressPercent = (int)(100.0f * (1.0f - 1.0f / nticks));
            }
            else
            {
                // Elapsed milliseconds over expected milliseconds; with the default 100 ms
                // interval and a run time of 5, tick 10 gives 10 * 100 * 100 / 5000 = 20 %.
                _progressPercent = (int)(_nTicks * 100) * tmrGenProg.Interval / (int)(_runTime * 1000);
            }

            // Caps the timed case at the bar's designer Maximum of 100 once the run outlasts
            // _runTime.
            _progressPercent = (_progressPercent >= 100) ? 100 : _progressPercent;

            UpdateUI();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Updates the UI
        /// </summary>
        private void UpdateUI()
        {
            // GsbLoc is polled from the worker on every call rather than delivered by an event.
            progressBarGeneric.Value = _progressPercent;
            progressBarGeneric.Text = progressBarGeneric.Value.ToString() + " %";

            lblGsbLoc.Text = _workerThread.GsbLoc;

            //for cosmetics, need to update the zero-th driver's tuning of the current drive.
            if (_workerThread.UpdateZerothTune)
            {
                // The worker raises UpdateZerothTune and this side clears it after acting, so each
                // request is handled once.
                UpdateZerothTune();
                _workerThread.UpdateZerothTune = false;
            }
        }

        /// <summary>
        /// Only controls whose exact type is Label or PictureBox are touched. The "Flashed " prefix
        /// is removed from every such label in the panel, and "Burned " only for
        /// FlashParamsAndBurnFirmware. All picture boxes are hidden.
        /// </summary>
        private void RefreshItemList()
        {
            foreach (Control c in this.gpGenProcess.Controls)
            {
                if (c.GetType() == typeof(Label))
                {
                    c.Text = c.Text.Replace("Flashed ", "");
                    if (_process == BkgrdProcessType.FlashParamsAndBurnFirmware)
                        c.Text = c.Text.Replace("Burned ", "");
                }
                else if (c.GetType() == typeof(PictureBox))
                {
                    c.Visible = false;
                }
            }
            this.Refresh();
        }

        /// <summary>
        /// Rewrites every panel label containing the worker's ZerothTunePrev text to use ZerothTune
        /// instead, with the timer paused around the scan and started again afterwards.
        /// </summary>
        private void UpdateZerothTune()
        {
            tmrGenProg.Stop();

            foreach (Control c in this.gpGenProcess.Controls)
            {
                if ((c.GetType() == typeof(Label)) && (c.Text.Contains(_workerThread.ZerothTunePrev)))
                {
                    c.Text = c.Text.Replace(_workerThread.ZerothTunePrev, _workerThread.ZerothTune);
                    this.Refresh();
                }
            }

            tmrGenProg.Start();
        }
        #endregion
    }
}
