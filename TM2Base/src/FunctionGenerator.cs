/*
 * Runs a chosen GCX job file on the shared scan-pack background worker, optionally repeating it
 * after a delay, and lets the user edit the encoder's X/Y scale and offset transform. The form
 * exists as one lazily created instance. Its constructor hooks the worker's completion and probe
 * events, restores saved choices and starts a 200 ms timer. Run goes through Stop, Start and
 * RunJob, which hands the file to the worker; completion clears jobIsRunning and, with repeat on,
 * schedules the next run that tmrRepeat_Tick launches. Per-file options go to a CSV ".fg" file
 * beside the GCX file; window placement, recent files and checkbox states go to application
 * settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.IO;
using System.Collections.Specialized;

using TM2SharedClasses;

using BELVOLIO;
using TM2Common;
using TM2CustomControls;

namespace TM2Base
{
    /// <summary>
    /// Function Generator Form
    /// </summary>
    public partial class FunctionGenerator : Form
    {
        #region --- Private Fields ---

        /// <summary>
        /// Full path of the GCX file the next run uses. It can differ from the path box, which is
        /// copied in only by tsBtnRunClick when that path exists, or by the open, recent-file and
        /// restore paths.
        /// </summary>
        private string gcxfilename;
        /// <summary>
        /// Shared worker from ScanPackWorkerThread.Instance. It stays null if fetching it threw in
        /// the constructor.
        /// </summary>
        private ScanPackWorkerThread scanPackThread;
        /// <summary>
        /// Set only after RunWorkerAsync actually starts, and cleared when the worker reports
        /// completion. It disables Run and lets the timer tell a running job from an idle one.
        /// </summary>
        private bool jobIsRunning;
        /// <summary>
        /// Set by Stop and by closing, cleared by Start. The completion handler reads it to end
        /// repeating instead of scheduling another run.
        /// </summary>
        private bool abortingJob;
        /// <summary>
        /// Progress counter stepped by 10 modulo 100, so bars cycle 0, 10, ... 90, 0 as a busy
        /// indicator rather than real progress.
        /// </summary>
        private int counter;
        /// <summary>
        /// Environment.TickCount value after which the next delayed repeat may start.
        /// </summary>
        private int ticksForNextScheduledRun;
        /// <summary>
        /// Snapshot of the Repeat checkbox taken by Start. Stop, abort and unchecking Repeat clear
        /// it, so a later tick won't relaunch.
        /// </summary>
        private bool autoRepeat;

        /// <summary>
        /// Combined width of the toolbar items other than the path box, measured once in Load and
        /// reused on resize.
        /// </summary>
        private int totalOtherWidths = 0;

        // matrix parameters
        float xScale = 0f, yScale = 0f, xOffset = 0f, yOffset = 0f;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        private FunctionGenerator()
        {
            // Must come first, since every control used below is created here.
            InitializeComponent();

            // Reading Handle forces the window handle to exist now, which BeginInvoke in the probe
            // handler needs even before the form is shown.
            IntPtr handle = Handle;

            // Run stays disabled until UpdateRunGCXButton. Restoring the Repeat checkbox below
            // therefore cannot trigger a run through its CheckedChanged handler.
            tsBtnRun.Enabled = false;
            progressTimerControl1.Visible = false;

            int offset = 0;

            // The XP theme draws the frame differently. The panel is shortened by 5 px there and
            // lengthened by 2 px otherwise.
            if (BaseForm.DisplayTheme == BaseForm.Theme.Windows_XP)
            {
                // With the form height fixed at 176 by its min and max sizes, the XP offset puts
                // the progress bar top at 176 - 53 = 123. Otherwise the offset stays 0 and the bar
                // sits at the bottom edge.
                offset = 53;
                graPnlFuncGen.Size = new System.Drawing.Size(graPnlFuncGen.Width, graPnlFuncGen.Height - 5);
            }
            else
            {
                graPnlFuncGen.Size = new System.Drawing.Size(graPnlFuncGen.Width, graPnlFuncGen.Height + 2);
            }

            progressBarFuncGen.Location = new System.Drawing.Point(progressBarFuncGen.Left,
                this.Size.Height - offset);

            String t;
            try
            {
                // If this throws, the error is shown and the constructor returns early. No events
                // are hooked, no settings are restored and scanPackThread stays null.
                scanPackThread = ScanPackWorkerThread.Instance;
            }
            catch (Exception ex)
            {
                t = "Exception: " + ex.ToString();
                BaseForm.NotifyError(
                    "Error", t,
                    this.Location,
                    this.Size
                );
                return;
            }

            // Completion drives repeat scheduling and the Run button state.
            scanPackThread.RunWorkerCompleted += new
                 System.ComponentModel.RunWorkerCompletedEventHandler(
                 this.scanPackThread_RunWorkerCompleted);

            // Probe notifications feed the buffer and sample counts in the status strip.
            scanPackThread.ProbeOrProbeDataChanged += new
                   ScanPackWorkerThread.ProbeEventHandler(
                   scanPackThread_ProbeOrProbeDataChanged);

            // Fills the recent list and the checkboxes and may set gcxfilename, so it must run
            // before the path box and Run button are updated.
            RestoreSettings();

            tsRtbPathNameGCX.Text = gcxfilename;

            // Enables Run only if the restored file exists and no job is running.
            UpdateRunGCXButton();

            // The timer both animates progress and checks whether a repeat is due. SetupCheckBoxes
            // right after turns it off again unless Repeat is checked.
            tmrRepeat.Interval = 200; // Timer interval 
            tmrRepeat.Enabled = true;

            SetupCheckBoxes(); // check and uncheck the check boxes
            // to make sure they are synchronized correctly.
        }

        /// <summary>
        /// load the gcx file
        /// </summary>
        /// <returns>bool</returns>
        public bool LoadGCXFile()
        {
            // Only updates the path box. It returns whether gcxfilename names an existing file and
            // reads no settings.
            bool isLoaded = false;

            if (File.Exists(gcxfilename))
            {
                tsRtbPathNameGCX.Text = gcxfilename;
                isLoaded = true;
            }

            return isLoaded;
        }

        /// <summary>
        /// load the ".fg" settings from file
        /// </summary>
        public void LoadSettingsFromFile()
        {
            // if the filename is "" return
            if (gcxfilename == string.Empty)
                return;

            // Builds the companion settings path by swapping the extension. For example,
            // C:\jobs\a.gcx becomes C:\jobs\a.fg. A missing .fg file is skipped silently.
            string dir = Path.GetDirectoryName(gcxfilename);
            string fn = Path.GetFileNameWithoutExtension(gcxfilename);
            string fullpathedfilename = dir + "\\" + fn + ".fg";
            if (File.Exists(fullpathedfilename))
                ReadSettingsFromFile(fullpathedfilename);
        }

        /// <summary>
        /// SaveSettings
        /// </summary>
        private void SaveSettings()
        {
            // Save the directory of the gcx file opened
            string filePath = this.tsRtbPathNameGCX.Text;
            // The recent directory and path are stored only for a non-trivial path and when none
            // of the BaseForm measurement modes is active. The checkbox, delay and recent-list
            // settings below are saved in every case.
            if (null != filePath && filePath.Length > 1)
            {
                string fileDirectory = Path.GetDirectoryName(filePath);

                // save settings only when neither autocharacterizing
                // not trimming encoder are running
                if (!BaseForm.isAutoCharacterizing &&
                    !BaseForm.isTrimmingEncoder &&
                    !BaseForm.isBodePlotting &&
                    !BaseForm.isFrictionPlotting &&
                    !BaseForm.isSquareWavePlotting &&
                    !BaseForm.isStepResponsePlotting &&
                    !BaseForm.isCustomizedPlotting)
                {
                    // The directory is kept separately so the open dialog and folder picker can
                    // start there when no file is current.
                    Properties.Settings.Default.FuncGen_RecentGCXDir = fileDirectory;

                    Properties.Settings.Default.FuncGen_RecentGCXFullPathedFileName = filePath;
                }
            }

            // if user closed function Generator while a Stability Test is runing,
            // set the stability test Over flag to make it stop
            if (BaseForm.stabilityTestState == BaseForm.StabilityTestStates.Running)
            {
                // Changing this shared state to Over is how a running stability test is told to
                // stop.
                BaseForm.stabilityTestState = BaseForm.StabilityTestStates.Over;
            }

            // Reloaded by RestoreSettings the next time the form is built.
            Properties.Settings.Default.FuncGen_AutoRepeatON = ckbxAutoRepeat.Checked;
            Properties.Settings.Default.FuncGen_DelayON = this.ckbxDelay.Checked;
            Properties.Settings.Default.FuncGen_DelayInMilliSeconds = this.nudDelay.Value;

            // Replaces the stored list wholesale with the menu's current strings, so removals are
            // kept too.
            Properties.Settings.Default.FuncGen_RecentGCXFiles.Clear();
            Properties.Settings.Default.FuncGen_RecentGCXFiles.AddRange(
                tsmilRecentGCXFiles.ListOfObjectStrings.ToArray());

            // Writes all settings to disk. Without it the values above last only for this process.
            Properties.Settings.Default.Save();
            
        }

        /// <summary>
        /// Restore Settings
        /// </summary>
        private void RestoreSettings()
        {
            // Add files in Recent Files list
            if (Properties.Settings.Default.FuncGen_RecentGCXFiles == null)
                Properties.Settings.Default.FuncGen_RecentGCXFiles = new StringCollection();
            // Count is safe to read here because a null collection was replaced by an empty one
            // just above.
            Int32 numFilesStored = Properties.Settings.Default.FuncGen_RecentGCXFiles.Count;
            {	// To not change the order, the last recent file was added first to the list.
                // Walks the stored list backwards, so an empty list adds nothing.
                for (Int32 i = numFilesStored - 1; i >= 0; --i)
                {
                    String sTmp = Properties.Settings.Default.FuncGen_RecentGCXFiles[i];
                    tsmilRecentGCXFiles.AddString(sTmp);
                }
            }

            // Change the displayed filename to the last one of these
            if (Properties.Settings.Default.FuncGen_RecentGCXFullPathedFileName != string.Empty)
            {
                // Both the run path and the shown path come from the last saved file. No existence
                // check is made; Run stays disabled if the file is gone.
                gcxfilename = Properties.Settings.Default.FuncGen_RecentGCXFullPathedFileName;
                tsRtbPathNameGCX.Text = Properties.Settings.Default.FuncGen_RecentGCXFullPathedFileName;
            }

            // Assigning Checked raises CheckedChanged only when the value changes, which in turn
            // runs SetupCheckBoxes.
            ckbxAutoRepeat.Checked = Properties.Settings.Default.FuncGen_AutoRepeatON;

            ckbxDelay.Checked = Properties.Settings.Default.FuncGen_DelayON;
        
            // Delay in milliseconds, later used both as the wait before repeats and as the
            // countdown base.
            nudDelay.Value = Properties.Settings.Default.FuncGen_DelayInMilliSeconds;
        }

        /// <summary>
        /// Save setting To file
        /// </summary>
        /// <param name="pathName">pathName</param>
        /// <returns>true: Success</returns>
        public bool SaveSettingsToFile(string pathName)
        {
            // Captures the current path box and checkbox/delay state before writing.
            FunctionGeneratorSettings fgs = SettingsAsAnObject;

            // The StreamWriter constructor creates or overwrites the file and throws on failure,
            // so errors surface as exceptions.
            using (StreamWriter sw = new StreamWriter(pathName))
            {
                if (null == sw)
                    return false;

                // serialize to csv
                ObjectSerializerCSV.WriteObject(sw, fgs);
            }

            // Also persists application settings, so the current path and checkboxes survive a
            // restart.
            SaveSettings();

            return true;
        }

        /// <summary>
        /// Read Settings from file
        /// </summary>
        /// <param name="pathName">pathName</param>
        /// <returns>true: Success</returns>
        public bool ReadSettingsFromFile(string pathName)
        {
            // The StreamReader constructor throws if the file cannot be opened. It does not return
            // null.
            using (StreamReader sr = new StreamReader(pathName))
            {
                if (null == sr)
                    return false;

                // deserialize from csv
                object objRead = ObjectSerializerCSV.ReadObject(sr);

                // A file holding any other object type is read but ignored, and the method still
                // returns true.
                if (objRead is FunctionGeneratorSettings)
                {
                    SettingsAsAnObject = (FunctionGeneratorSettings)objRead;
                }
            }
            return true;
        }

        /// <summary>
        /// SettingsAsAnObject
        /// </summary>
        public FunctionGeneratorSettings SettingsAsAnObject
        {
            // Builds a fresh snapshot on each read. The directory is derived from the path box
            // text, not from gcxfilename.
            get
            {
                FunctionGeneratorSettings fgs = new FunctionGeneratorSettings
                {
                    GCXFileDirectory = Path.GetDirectoryName(tsRtbPathNameGCX.Text),
                    GCXFileName = tsRtbPathNameGCX.Text,
                    RepeatON = ckbxAutoRepeat.Checked,
                    DelayON = ckbxDelay.Checked,
                    DelayInMilliSeconds = this.nudDelay.Value,
                };

                return fgs;
            }
            // Applying a snapshot changes the visible controls. Setting the checkboxes fires their
            // CheckedChanged handlers, which may start a run when Repeat turns on and Run is
            // enabled.
            set
            {
                FunctionGeneratorSettings fgs = value;
                // A null file name leaves the current path alone, while the other three values are
                // always applied.
                if (fgs.GCXFileName != null)
                {
                    gcxfilename = fgs.GCXFileName;
                    tsRtbPathNameGCX.Text = fgs.GCXFileName;
                }
                ckbxAutoRepeat.Checked = fgs.RepeatON;
                ckbxDelay.Checked = fgs.DelayON;
                nudDelay.Value = fgs.DelayInMilliSeconds;
            }
        }

        /// <summary>
        /// scanPackThread_ProbeOrProbeDataChanged
        /// 
        /// To present the number of probes in buffer
        /// 
        /// </summary>
        /// <param name="arg">event args</param>
        private void scanPackThread_ProbeOrProbeDataChanged(ProbeNotificationArgument arg)
        {
            // Probe events arrive from the worker side, so all control access is posted to the UI
            // thread.
            try
            {
                // Runs later on the UI thread, where the controls may already be gone, hence the
                // null checks first.
                MethodInvoker mi = delegate()
                {
                    if (null == tsProgressBar.Control ||
                        null == tsslFuncGen2)
                    {
                        return;
                    }

                    int sampleCount = 0;
                    // Queries the current sample count in the probe buffer and shows it next to
                    // the buffer count from the event.
                    EI.ProbeMonitor_SamplesInBuffer(ref sampleCount);

                    tsslFuncGen2.Text = string.Format(
                        "Buffer: {0}, Samples: {1}",
                        arg.nReturnedBufferCount, sampleCount);

                    // Same 10-step busy cycle as the timer. Both paths share counter, so their
                    // steps interleave.
                    counter = (counter + 10) % 100;
                    tsProgressBar.Value = counter;
                    progressBarFuncGen.Value = counter;
                };

                // BeginInvoke returns at once, so the worker is not held up waiting for the UI.
                this.BeginInvoke(mi);

            }
            catch (Exception)
            {
                // Any exception from posting the update is ignored, and that notification is
                // dropped.
                ;
            }
        }

        /// <summary>
        /// OpenGCXFile
        /// 
        /// Show a dialog to let user to Choose a new ScanPack File
        /// and load the settings from .fg corresponding to the new scan pack file.
        /// 
        /// </summary>
        private void OpenGCXFile()
        {
            // The start folder is chosen in priority order: the Standard Files folder during any
            // BaseForm measurement mode, then the saved recent directory when no file is current,
            // else the current file's folder.
            OpenFileDialog fileOpenDlg = new OpenFileDialog();
            if (BaseForm.isAutoCharacterizing ||
                BaseForm.isTrimmingEncoder ||
                BaseForm.isBodePlotting ||
                BaseForm.isFrictionPlotting ||
                BaseForm.isSquareWavePlotting ||
                BaseForm.isStepResponsePlotting ||
                BaseForm.isCustomizedPlotting)
            {
                fileOpenDlg.InitialDirectory = Application.StartupPath + @"\Standard Files\";
            }
            else if (gcxfilename == null || gcxfilename.Length < 1)
            {
                fileOpenDlg.InitialDirectory = Properties.Settings.Default.FuncGen_RecentGCXDir;
            }
            else
            {
                fileOpenDlg.InitialDirectory = Path.GetDirectoryName(gcxfilename);
            }

            fileOpenDlg.Title = "Open GCX File";
            fileOpenDlg.Filter = "GCX files (*.gcx)|*.gcx";
            fileOpenDlg.FilterIndex = 0;
            // Restores the process working directory after the dialog closes, so file browsing
            // does not change relative paths.
            fileOpenDlg.RestoreDirectory = true;

            DialogResult result = fileOpenDlg.ShowDialog();

            // Cancel leaves the file, the path box and the recent list unchanged.
            if (result == DialogResult.OK)
            {
                gcxfilename = fileOpenDlg.FileName;
                tsRtbPathNameGCX.Text = gcxfilename;
                // The new path goes into the recent list before its .fg options are applied, so it
                // appears there even if no .fg file exists.
                tsmilRecentGCXFiles.AddString(gcxfilename);
            
                LoadSettingsFromFile();
            }
        }

        /// <summary>
        /// Update Run GCX Button
        /// </summary>
        private void UpdateRunGCXButton()
        {
            // File.Exists returns false for null or empty paths, so Run stays off until a real
            // file is set.
            this.tsBtnRun.Enabled = File.Exists(gcxfilename) && (!jobIsRunning);
        }

        /// <summary>
        /// RunWorkerCompleted
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void scanPackThread_RunWorkerCompleted(
          object sender,
          RunWorkerCompletedEventArgs e)
        {
            // Runs on every finish, whether success, failure or abort, so Run can be enabled
            // again.
            jobIsRunning = false;

            // After a Stop or close, repeating ends and no next run is scheduled.
            if (this.abortingJob)
            {
                this.autoRepeat = false;
                this.UpdateRunGCXButton();
                return;
            }

            // Success and failure both schedule the next repeat the same way and differ only in
            // the status text.
            if (scanPackThread.JobWasSuccessful)
            {
                this.UpdateRunGCXButton();
                int sampleCount = 0;
                EI.ProbeMonitor_SamplesInBuffer(ref sampleCount);
                tsslFuncGen2.Text = String.Format("Job complete. Samples Count: {0}", sampleCount.ToString()); 
                // Example: a finish at tick 1,000,000 with a 5000 ms delay gives 1,005,000, and
                // the timer's first tick past that value starts the next run.
                if (autoRepeat)
                    ticksForNextScheduledRun = Environment.TickCount + (int)this.nudDelay.Value;
            }
            else
            {
                tsslFuncGen2.Text = "Job failed";
                if (autoRepeat)
                    ticksForNextScheduledRun = Environment.TickCount + (int)this.nudDelay.Value;
            }

            // Refreshes Run again on every non-abort path, including failure.
            this.UpdateRunGCXButton();
        }

        #region --- Events ---

        /// <summary>
        /// tsBtnRun_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void tsBtnRun_Click(object sender, EventArgs e)
        {
            // The designer wires the button to this wrapper, while other code calls tsBtnRunClick
            // directly.
            tsBtnRunClick();
        }

        /// <summary>
        /// Public interface of tsBtnRun_Click
        /// </summary>
        public void tsBtnRunClick()
        {
            // Stop runs first, so any running job is told to exit and repeating is cleared before
            // the new start.
            tsBtnStop.PerformClick();

            // The typed or restored path replaces gcxfilename only if it exists. Otherwise the
            // previous gcxfilename is kept and RunJob checks it.
            if (File.Exists(tsRtbPathNameGCX.Text))
            {
                GCXfilename = tsRtbPathNameGCX.Text;
            }
            Start();
        }

        /// <summary>
        /// Start
        /// </summary>
        /// <returns>true, function run successfully</returns>
        public bool Start()
        {
            // Resets per-run state. This clears abortingJob after the Stop above and takes the
            // repeat choice from the checkbox at this moment.
            autoRepeat = ckbxAutoRepeat.Checked;
            abortingJob = false;
            counter = 0;
            progressTimerControl1.PercentageRemaining = 100;
            // Seeds the countdown face with the full delay. The control stays hidden until a
            // delayed repeat is waiting.
            progressTimerControl1.Text = nudDelay.Value.ToString();
            progressTimerControl1.Visible = false;

            // Returns false only when the file is missing. A busy worker or an exception still
            // yields true.
            return RunJob();
        }

        /// <summary>
        /// RunJob
        /// </summary>
        /// <returns>bool</returns>
        private bool RunJob()
        {
            // Checked on every repeat as well, so a file deleted between runs stops it with an
            // error message, while the repeat flag remains set.
            if (!File.Exists(this.GCXfilename))
            {
                BaseForm.NotifyError(
                    "Error",
                    "File " + this.GCXfilename + " not found.",
                    this.Location,
                    this.Size
                );
                return false;
            }

            // Shows the current counter position on both the strip and the panel bars before
            // starting.
            tsProgressBar.Value = counter;
            progressBarFuncGen.Value = counter;

            try
            {
                // The file is assigned and Init runs before the busy check, so the worker receives
                // them even when it will not start.
                scanPackThread.GCXFile = this.GCXfilename;
                scanPackThread.Init();

                if (scanPackThread.IsBusy)
                {
                    tsslFuncGen2.Text = "Background thread already busy.";
                }
                else
                {
                    tsslFuncGen2.Text = "Starting background thread.";
                    scanPackThread.RunWorkerAsync();
                    // Set only when a start was requested. A busy worker leaves it false, and the
                    // timer retries on its next tick.
                    jobIsRunning = true;
                }
            }
            catch (Exception ex)
            {
                string t = "RunJob exception " + ex.ToString();
                BaseForm.NotifyError("Error", t, this.Location, this.Size);
            }

            UpdateRunGCXButton();
            // Reached after a caught exception too, so true only means the file existed.
            return true;   
        }
        
        /// <summary>
        /// tmrRepeat_Tick
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void tmrRepeat_Tick(object sender, EventArgs e)
        {
            // True only while idle and waiting on a delayed repeat. It drives just the countdown
            // display; launching is decided further down.
            bool runImmediatly =
               !this.jobIsRunning &&
                this.autoRepeat &&
                this.ckbxAutoRepeat.Checked &&
                this.ckbxDelay.Checked;

            try
            {
                if (runImmediatly)
                {
                    // Milliseconds left until the scheduled run. It goes negative once overdue,
                    // which hides the countdown.
                    int countDown = this.ticksForNextScheduledRun - Environment.TickCount;
                    progressTimerControl1.Visible = countDown > 0;

                    if (this.nudDelay.Value <= 0)
                    {
                        this.progressTimerControl1.PercentageRemaining = 0;
                    }
                    else
                    {
                        // Share of the delay still to wait. For example, 2500 ms left of a 5000 ms
                        // delay gives (int)(100 * 2500 / 5000f) = 50.
                        this.progressTimerControl1.PercentageRemaining = (int)(100 * countDown / (float)(float)this.nudDelay.Value);
                    }

                    progressTimerControl1.Text = countDown.ToString();

                }
                // While the worker runs, each 200 ms tick shows the worker's sample counter and
                // steps the busy bars.
                if (this.jobIsRunning)
                {
                    tsslFuncGen2.Text = "Sample count = " + scanPackThread.SampleCounter.ToString();
                    counter = (counter + 10) % 100;
                    tsProgressBar.Value = counter;
                    progressBarFuncGen.Value = counter;
                }
                else
                {
                    // Both the Start snapshot and the live checkbox must allow repeating.
                    // Unchecking Repeat mid-run stops the next launch.
                    if (autoRepeat && this.ckbxAutoRepeat.Checked)
                    {
                        if (this.ckbxDelay.Checked)
                        {
                            // With Delay on, a run starts on the first tick after the scheduled
                            // time. With Delay off, it starts on the next idle tick, about 200 ms
                            // after completion.
                            if (this.ticksForNextScheduledRun < Environment.TickCount)
                            {
                                RunJob();
                            }
                        }
                        else RunJob();
                    }
                    else
                    {
                        // Once repeating is dropped here, only Start can turn it back on.
                        autoRepeat = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Turning the timer off first stops a repeating failure from opening a new error
                // box every 200 ms.
                tmrRepeat.Enabled = false;
                string ss = "FuncGen: tmrRepeat_Tick exception " + ex.ToString();
                BaseForm.NotifyError("Error", ss, this.Location, this.Size);
            }
        }

        /// <summary>
        /// FunctionGenerator_FormClosing
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void FunctionGenerator_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A running job goes through the normal stop path, which leaves the timer on.
            // Otherwise the flags are cleared and the timer is turned off here.
            if (jobIsRunning)
            {
                this.tsBtnStopClick();
            }
            else
            {
                this.abortingJob = true;
                this.autoRepeat = false;
                this.progressTimerControl1.Visible = false;
                tmrRepeat.Enabled = false;
            }

            // The worker is shared and outlives this form. Removing the handlers keeps it from
            // calling into the closed form.
            if (scanPackThread != null)
            {
                scanPackThread.ProbeOrProbeDataChanged -= new
                       ScanPackWorkerThread.ProbeEventHandler(
                       scanPackThread_ProbeOrProbeDataChanged);

                scanPackThread.RunWorkerCompleted -=
                         new System.ComponentModel.RunWorkerCompletedEventHandler(
                         this.scanPackThread_RunWorkerCompleted);
            }

            // Clearing the singleton makes the next Instance access build a new form.
            instance = null;

            // Restores a saved path into the box before SaveSettings reads it, so the remembered
            // path is that one rather than the current text.
            if (origGCXfn != string.Empty)
                tsRtbPathNameGCX.Text = origGCXfn;

            // Saves the recent directory, checkboxes and recent list before the window placement
            // is stored.
            SaveSettings();

            SavePosAndSize();
        }

        /// <summary>
        /// FunctionGenerator_VisibleChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void FunctionGenerator_VisibleChanged(object sender, EventArgs e)
        {
            // Runs each time the form becomes visible, so hiding and showing it again repeats the
            // login attempt.
            if (this.Visible && BaseForm.isUseTcpToSmc)
            {
                TM2ENGINE_RC ret = EI.SPK_LoginSMC();
                if (ret != TM2ENGINE_RC.SUCCESS)
                {
                    string info = "Can not login SMC. Job will not send to SMC";
                    // A failed login only informs the user. The form stays open and jobs still
                    // run, just without being sent.
                    Notification myInfo = new Notification("Info",
                            info,
                            0, Notification.BitmapType.Info, this.Location, this.Size, "OK", "");
                    myInfo.ShowDialog(this);
                    // The dialog is disposed right after its modal ShowDialog returns.
                    myInfo.Dispose();
                }
            }
        }

        /// <summary>
        /// tsBtnStop_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void tsBtnStop_Click(object sender, EventArgs e)
        {
            // Same wrapper pattern as Run, so other code can stop jobs through tsBtnStopClick.
            tsBtnStopClick();
        }

        /// <summary>
        /// stop the Function Generator
        /// </summary>
        public void tsBtnStopClick()
        {
            try
            {
                // The flags are set before ExitJob, so the completion handler sees an abort and
                // schedules nothing.
                abortingJob = true;
                autoRepeat = false;
                tsslFuncGen2.Text = "Run aborted";
                progressTimerControl1.Visible = false;
                // Throws if scanPackThread is null, and the catch then reports it. The timer is
                // left running.
                scanPackThread.ExitJob();
            }
            catch (Exception ex)
            {
                string t = "FuncGen: tsBtnStopClick Exception " + ex.ToString();
                BaseForm.NotifyError("Error", t, this.Location, this.Size);
            }
        }

        /// <summary>
        /// get transformation matrix from the encoder
        /// then initialize settings for UpDown Boxes
        /// </summary>
        private void GetTransformMatrix()
        {
            // Reads all six transform terms. The two slope terms land in locals, and only scale
            // and offset are kept in fields.
            SPK_RC rc = SPK_RC.SPK_OPERATION_OK;
            float xSlope = 0f, ySlope = 0f;
            rc = EI.SPK_GetXformMatrix(ref xScale, ref xSlope, ref ySlope, ref yScale, ref xOffset, ref yOffset);
            // Shows the read values only on success. On failure the fields still hold whatever the
            // call left in them.
            if (rc == SPK_RC.SPK_OPERATION_OK)
            {
                // Float to decimal conversion. A value outside the box's Minimum or Maximum (±10
                // for scale, ±100000 for offset) is not clamped here.
                nudXScale.Value = (decimal)xScale;
                nudYScale.Value = (decimal)yScale;

                nudXOffset.Value = (decimal)xOffset;
                nudYOffset.Value = (decimal)yOffset;
            }
            else
            {
                string t = string.Format("SPK_GetXformMatrix() failed. rc = {0}", rc);
                BaseForm.NotifyError("Error", t, this.Location, this.Size);
            }
        }

        /// <summary>
        /// set transformation matrix to the encoder
        /// </summary>
        private void SetTransformMatrix()
        {
            SPK_RC rc = SPK_RC.SPK_OPERATION_OK;
            // Always sends the full transform from the four fields with both slope terms as zero,
            // so one box edit also resends the other three stored values.
            rc = EI.SPK_SetXformMatrix(xScale, 0, 0, yScale, xOffset, yOffset);
            if (rc != SPK_RC.SPK_OPERATION_OK)
            {
                string t = "SPK_SetXformMatrix() failed. rc = " + rc;
                BaseForm.NotifyError("Error", t, this.Location, this.Size);
            }
        }

        /// <summary>
        /// FunctionGenerator_Load
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void FunctionGenerator_Load(object sender, EventArgs e)
        {
            // Placement is restored before the window is shown, so there is no visible jump.
            LoadPosAndSize();

            // Reads the device transform each time the form loads, so the boxes start from the
            // encoder's current values.
            GetTransformMatrix();

            // Example with the designer widths: 23 + 32 + 50 + 30 + 6 * 5 + 4 = 169. A 547 px
            // toolbar then leaves 378 px for the path box.
            totalOtherWidths = tsBtnSave.Width + tsSplitBtnOpen.Width + tsBtnRun.Width + tsBtnStop.Width + tss1.Width * 5+4;

            tsRtbPathNameGCX.Size = new System.Drawing.Size(tsExFuncGen.Width - totalOtherWidths,
                    tsRtbPathNameGCX.Size.Height);
        }

        /// <summary>
        /// nudXScale_ValueChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void nudXScale_ValueChangedByUser(object sender, EventArgs e)
        {
            // To prevent the problem of SetTransformMatrix called twice when changed
            nudXScale.ValueChangedByUser -= new EventHandler(nudXScale_ValueChangedByUser);
            // The decimal is narrowed to float before being sent. SetTransformMatrix also resends
            // the other three fields.
            xScale = (float)nudXScale.Value;
            SetTransformMatrix();
            nudXScale.ValueChangedByUser += new EventHandler(nudXScale_ValueChangedByUser);
        }

        /// <summary>
        /// nudYScale_ValueChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void nudYScale_ValueChangedByUser(object sender, EventArgs e)
        {
            // To prevent the problem of SetTransformMatrix called twice when changed
            nudYScale.ValueChangedByUser -= new EventHandler(nudYScale_ValueChangedByUser);
            // Same pattern as X scale: store the field, then write the whole transform.
            yScale = (float)nudYScale.Value;
            SetTransformMatrix();
            nudYScale.ValueChangedByUser += new EventHandler(nudYScale_ValueChangedByUser);
        }

        /// <summary>
        /// nudXOffset_ValueChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void nudXOffset_ValueChangedByUser(object sender, EventArgs e)
        {
            // To prevent the problem of SetTransformMatrix called twice when changed
            nudXOffset.ValueChangedByUser -= new EventHandler(nudXOffset_ValueChangedByUser);
            // Offsets use 0 decimal places, so whole values are sent as floats.
            xOffset = (float)nudXOffset.Value;
            SetTransformMatrix();
            nudXOffset.ValueChangedByUser += new EventHandler(nudXOffset_ValueChangedByUser);
        }

        /// <summary>
        /// nudYOffset_ValueChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void nudYOffset_ValueChangedByUser(object sender, EventArgs e)
        {
            // To prevent the problem of SetTransformMatrix called twice when changed
            nudYOffset.ValueChangedByUser -= new EventHandler(nudYOffset_ValueChangedByUser);
            // Same pattern as X offset, on the Y axis.
            yOffset = (float)nudYOffset.Value;
            SetTransformMatrix();
            nudYOffset.ValueChangedByUser += new EventHandler(nudYOffset_ValueChangedByUser);
        }

        // --------------------------------------------------------------
        /// <summary>
        /// FunctionGenerator_SizeChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void FunctionGenerator_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the path box filling the toolbar width left after the fixed items measured in
            // Load.
            tsRtbPathNameGCX.Size = new System.Drawing.Size(tsExFuncGen.Width - totalOtherWidths,
                    tsRtbPathNameGCX.Size.Height);
            // The gradient panel is anchored on all sides, so it is redrawn for its new size.
            graPnlFuncGen.TriggerGradientChanged(sender, e);
        }
        #endregion

        #region --- Properties ---

        /// <summary>
        /// getter/setter of GCXfilename
        /// </summary>
        public string GCXfilename
        {
            // Plain access to gcxfilename. Setting it does not touch the path box or the Run
            // button.
            get { return gcxfilename; }
            set { gcxfilename = value; }
        }

        /// <summary>
        /// isJobRunning
        /// </summary>
        public bool IsJobRunning
        {
            get
            {
                // True from a successful start until the worker reports completion.
                return this.jobIsRunning;
            }
        }

        /// <summary>
        /// Looks for fn in the current GCX file's folder. For example, gcxfilename C:\jobs\a.gcx
        /// and fn b.gcx give C:\jobs\b.gcx; if that file exists it is shown in the path box.
        /// gcxfilename itself is not changed.
        /// </summary>
        public bool isFileExists(string fn)
        {
            bool result=false;

            string fwf = gcxfilename;
            // Without a backslash there is no folder to derive, and the result stays false.
            if (fwf != null && fwf.Contains("\\"))
            {
                string dir, f_dir;
                int x = fwf.LastIndexOf("\\");
                dir = fwf.Remove(x);

                f_dir = dir + "\\" + fn;
                if (!File.Exists(f_dir))
                {
                    result = false;
                }
                else
                {
                    tsRtbPathNameGCX.Text = f_dir;
                    result = true;
                }
            }

            return result;
        }
        #endregion

        private void LoadPosAndSize()
        {
            // Size and position come from application settings written by SavePosAndSize on close.
            this.Height = Properties.Settings.Default.FuncGen_Height;
            this.Width = Properties.Settings.Default.FuncGen_Width;
            this.Left = Properties.Settings.Default.FuncGen_Left;
            this.Top = Properties.Settings.Default.FuncGen_Top;

            Point newPos = new Point();
            // When the helper returns true, its newPos replaces only left and top. Width and
            // height stay as saved.
            if (Utilities.AdjustScreenPosition(Left, Top, Width, Height, ref newPos))
            {
                this.Left = newPos.X;
                this.Top = newPos.Y;
            }
        }

        private void SavePosAndSize()
        {
            // Called from FormClosing after SaveSettings and saves again, so placement is
            // persisted too.
            Properties.Settings.Default.FuncGen_Height = this.Height;
            Properties.Settings.Default.FuncGen_Width = this.Width;
            Properties.Settings.Default.FuncGen_Left = this.Left;
            Properties.Settings.Default.FuncGen_Top = this.Top;
            Properties.Settings.Default.Save();
        }

        public void FolderPicker(string filename)
        {
            // Lets the user locate a known file name by picking its folder. The result is built as
            // folder + "\" + filename.
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // only allow folder browser (user can not change the folder's name)
            fbd.Description = "Navigate to the folder where file \"" + filename + "\" is located";
            fbd.ShowNewFolderButton = false;
            // Starts at the saved recent directory when no file is current, else at the current
            // file's folder.
            if (gcxfilename == null || gcxfilename.Length < 1)
            {
                fbd.SelectedPath = Properties.Settings.Default.FuncGen_RecentGCXDir;
            }
            else
            {
                fbd.SelectedPath = Path.GetDirectoryName(gcxfilename);
            }
            DialogResult Result = fbd.ShowDialog();
            // Cancel leaves gcxfilename unchanged. OK sets gcxfilename without checking the file
            // exists or updating the path box.
            if (Result == DialogResult.OK)
            {
                gcxfilename = (fbd.SelectedPath + "\\" + filename);
            }
            // The dialog is disposed on both outcomes.
            fbd.Dispose();
        }

        /// <summary>
        /// SetReady
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void SetReady(object sender, EventArgs e)
        {
            // Paired with nudEx_showMinMax: hovering sets the active background and leaving
            // restores the inactive one and the Ready text.
            BaseForm.ChangeBackgroundColor(sender, BaseForm.COLOR_BG_INACTIVE);
            tsslFuncGen.Text = "Ready";
        }

        /// <summary>
        /// nudEx_showMinMax
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void nudEx_showMinMax(object sender, EventArgs e)
        {
            BaseForm.ChangeBackgroundColor(sender, BaseForm.COLOR_BG_ACTIVE);
            // Wired only to NumericUpDownEx boxes. With the designer limits, X Offset shows as "X
            // Offset: Min = -100000, Max = 100000".
            NumericUpDownEx nudEx = sender as NumericUpDownEx;
            tsslFuncGen.Text = string.Format("{0}: Min = {1}, Max = {2}", nudEx.PromptString, nudEx.Minimum, nudEx.Maximum);
        }

        /// <summary>
        /// tsSplitBtnOpen_ButtonClick
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void tsSplitBtnOpen_ButtonClick(object sender, EventArgs e)
        {
            //Open File
            tsBtnStop.PerformClick();

            // Stop is clicked first, so opening a new file ends any running job and repeating.
            OpenGCXFile();

            // Run is enabled only if the chosen file exists and nothing is running.
            UpdateRunGCXButton();
        }

        private void tsmilRecentGCXFiles_Click(object sender, EventArgs e)
        {
            // The clicked item's ToString is taken as the path. No existence check is made; a
            // missing .fg file is simply skipped.
            gcxfilename = sender.ToString();
            tsRtbPathNameGCX.Text = gcxfilename;
            LoadSettingsFromFile();
        }

        /// <summary>
        /// echoItemText_MouseHover
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void echoItemText_MouseHover(object sender, EventArgs e)
        {
            // Controls and tool strip items don't share a base type, so each is tried to echo its
            // Text to the status strip.
            Control ctlToolTip = sender as Control;
            if (ctlToolTip == null)
            {
                // if tool tip is a Tool Strip Button
                ToolStripItem tsiToolTip = sender as ToolStripItem;
                if (tsiToolTip != null)
                {
                    tsslFuncGen.Text = tsiToolTip.Text;
                }
            }
            else
            {
                tsslFuncGen.Text = ctlToolTip.Text;
            }
        }

        /// <summary>
        /// tsSplitBtnOpen_MouseHover
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void tsSplitBtnOpen_MouseHover(object sender, EventArgs e)
        {
            //Calcuate the button's range , in the screen cordinator
            int buttonFromLeft = this.Left + tsBtnSave.Width + tss1.Width * 2;
            // Compares the cursor's screen X against an estimated right edge of the button part.
            // Example: Left 100, Save 23 and separators 6 give 135; a 20 px button part gives 157,
            // so X above 157 counts as the drop-down arrow.
            ToolStripSplitButton tsSplitButton = sender as ToolStripSplitButton;
            int buttonWidth = buttonFromLeft + tsSplitButton.ButtonBounds.Width + 2;

            //To judge mouse position is over button recentGCXfile or not
            if (System.Windows.Forms.Cursor.Position.X > buttonWidth)
            {
                tsslFuncGen.Text = "Recent GCX Files...";
            }
            else
            {
                tsslFuncGen.Text = "Select a GCX File";
            }
        }

        /// <summary>
        /// tsSplitBtnOpen_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void tsSplitBtnOpen_Click(object sender, EventArgs e)
        {
            //Calcuate the button's range,in the screen cordinator
            int buttonFromLeft = this.Left + tsBtnSave.Width + tss1.Width * 2;
            // Uses the same estimated right edge as the hover handler.
            ToolStripSplitButton tsSplitButton = sender as ToolStripSplitButton;
            int buttonWidth = buttonFromLeft + tsSplitButton.ButtonBounds.Width + 2;

            //When the drop down arrow was clicked, move the cursor onto the recent files list
            if (System.Windows.Forms.Cursor.Position.X > buttonWidth)
            {
                // Shifts the cursor right by the recent-list item width minus 45 and down by one
                // button height, so it lands over the opened list.
                System.Windows.Forms.Cursor.Position =
                    new Point((System.Windows.Forms.Cursor.Position.X +
                        this.tsmilRecentGCXFiles.Width - 45),
                        (System.Windows.Forms.Cursor.Position.Y + tsSplitButton.Height + 0));
            }
        }

        /// <summary>
        /// tsBtnSave_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            // Writes next to the GCX file with the .fg extension, and SaveSettingsToFile then also
            // saves application settings.
            string dir = Path.GetDirectoryName(gcxfilename);
            string fn = Path.GetFileNameWithoutExtension(gcxfilename);
            string fullpathedfileName = dir + "\\" + fn + ".fg";
            SaveSettingsToFile(fullpathedfileName);
        }

        private void tsBtnSave_MouseHover(object sender, EventArgs e)
        {
            // Shows the same target path the Save click would use.
            string dir = Path.GetDirectoryName(gcxfilename);
            string fn = Path.GetFileNameWithoutExtension(gcxfilename);
            string fullpathedfileName = dir + "\\" + fn + ".fg";
            // Builds from the fixed button Text, not the tooltip, so repeated hovers don't keep
            // appending. Example: Save Settings to file C:\jobs\a.fg.
            tsslFuncGen.Text = tsBtnSave.ToolTipText = tsBtnSave.Text + fullpathedfileName;
        }

        /// <summary>
        /// ckbxAutoRepeat_CheckedChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void ckbxAutoRepeat_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbxAutoRepeat.Checked)
            {
                // Checking Repeat starts a run at once, but only when Run is enabled (Mono's
                // PerformClick also clicks a disabled button).
                if (tsBtnRun.Enabled)
                    tsBtnRun.PerformClick();
            }
            else
            {
                // Only the countdown is hidden. A job already running continues, and repeating
                // stops through the autoRepeat check on the next idle tick.
                progressTimerControl1.Visible = false;
            }
            // Syncs the timer and the Delay controls with the new Repeat state.
            SetupCheckBoxes();
        }

        /// <summary>
        /// SetupCheckBoxes
        /// </summary>
        private void SetupCheckBoxes()
        {
            // The timer runs only while Repeat is checked. Single runs get their progress from
            // probe notifications instead.
            tmrRepeat.Enabled = this.ckbxAutoRepeat.Checked;
            ckbxDelay.Visible = ckbxAutoRepeat.Checked;
            // The delay box and its unit label show only when both Repeat and Delay are checked.
            bool delayVisible = ckbxAutoRepeat.Checked && this.ckbxDelay.Checked;
            nudDelay.Visible = this.lblInMilliSeconds.Visible = delayVisible;
        }

        /// <summary>
        /// checkBoxDelay_CheckedChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void checkBoxDelay_CheckedChanged(object sender, EventArgs e)
        {
            // Resets the countdown face to the full delay whenever Delay is toggled.
            progressTimerControl1.Text = nudDelay.Value.ToString();
            // Follows only the Delay box. SetupCheckBoxes is what also takes Repeat into account.
            nudDelay.Visible = ckbxDelay.Checked;
            lblInMilliSeconds.Visible = ckbxDelay.Checked;
            // Unchecking Delay with a positive delay hides a countdown that would no longer apply.
            if (!ckbxDelay.Checked && nudDelay.Value > 0)
            {
                progressTimerControl1.Visible = false;
            }
        }

        #region --- Singleton (thread safe) ---

        /// <summary>
        /// Volatile so a thread sees the fully built form after another thread assigns it.
        /// </summary>
        private static volatile FunctionGenerator instance = null;
        /// <summary>
        /// Lock object guarding construction in Instance.
        /// </summary>
        private static object syncRoot = new object();
        /// <summary>
        /// Restored into the path box on close when it is not empty.
        /// </summary>
        private string origGCXfn = string.Empty;


        /// <summary>
        /// Double-checked locking: the unlocked check avoids locking once built, and the second
        /// check inside the lock stops two threads both constructing. Closing clears it, so a later
        /// access builds a new form.
        /// </summary>
        public static FunctionGenerator Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new FunctionGenerator();
                    }
                }
                return instance;
            }
        }
        
        #endregion
    }
}
