/*
 * Runs a repeated friction measurement against a FunctionGenerator. Start first applies the axis
 * choice through AdjustTestAxes, then steps a JobSteps state machine from a blocking loop on the
 * UI thread. Each friction run sets the scope's saveDataType to 1 while it runs, and the
 * RecordData step that follows sets it back to 0. Each outer pass runs the chosen program file a
 * set number of times and then two friction runs, and passes repeat until a time budget or a pass
 * count runs out. The Load handler takes the generator's current program as the friction program
 * and locks the generator, and the FormClosed handler gives it back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BELVOLIO;

namespace TM2Base
{
    /// <summary>
    /// Dialog that runs friction, a program file for N iterations, then friction twice, repeated by
    /// time or by loop count.
    /// </summary>
    public class FrictionTest : Form
    {
        /// <summary>
        /// Number of program-file runs per outer pass. The Start step refreshes it from
        /// txtInnerLoop, and each OuterLoop step copies it into RemainInnerLoop.
        /// </summary>
        private int initialInnerLoop = 10;
        /// <summary>
        /// Parsed outer pass count. Only SetLoops reads it, copying it into remainLoop.
        /// </summary>
        private int initialLoop = 10;
        /// <summary>
        /// Time budget from SetLoops. The remaining time is this budget minus the time elapsed
        /// since startTime.
        /// </summary>
        private TimeSpan initialTime;
        private TimeSpan remainTime = new TimeSpan(0, 10, 0);
        /// <summary>
        /// Outer passes left in loop mode, decremented by each OuterLoop step.
        /// </summary>
        private int remainLoop;
        private int RemainInnerLoop;
        /// <summary>
        /// Set when the first friction capture finishes. The time budget is measured from here.
        /// </summary>
        private DateTime startTime;
        /// <summary>
        /// Current step of RunTest. btnStart_Click resets it to Start.
        /// </summary>
        private JobSteps jobStep;
        /// <summary>
        /// Set by Stop or by closing the form. It makes RunTest return at once and ends the Start
        /// loop.
        /// </summary>
        private bool isAbort = false;
        /// <summary>
        /// Set only by the Done step. It ends the Start loop after a normal finish.
        /// </summary>
        private bool isDone = false;
        private bool isTimeBased = false;

        /// <summary>
        /// Together with currGsbLoc and cmdChannel, used only by AdjustTestAxes.
        /// </summary>
        private List<int> listDetectedGsbLocs;
        private uint currGsbLoc;
        private uint cmdChannel;
        /// <summary>
        /// The axis choice from the radio buttons. It takes effect at the next Start.
        /// </summary>
        private bool isCurrentAxisOnly = true;
        /// <summary>
        /// The axis choice last applied to the hardware. AdjustTestAxes compares the two flags, so
        /// a repeated start with the same choice changes nothing.
        /// </summary>
        private bool isCurrentAxisOnlyLast = true;

        private FunctionGenerator fg;
        private ProbeSetForm psf;
        private VScope2Form vsf;
        /// <summary>
        /// The generator's auto-repeat setting at load, restored when the form closes.
        /// </summary>
        private bool wasFgRepeat;
        /// <summary>
        /// The program the generator had loaded when the form opened. Every friction run loads this
        /// path again.
        /// </summary>
        private string frictionPathName;
        /// <summary>
        /// Program file for the inner loop, read from the text box at each start.
        /// </summary>
        private string gcxPathName;
        /// <summary>
        /// Passed to the scope only by btnFolder_Click.
        /// </summary>
        private string saveFolder = Application.StartupPath;

        private IContainer components;
        private GroupBox grpOuterLoop;
        private TextBox txtLoop;
        private TextBox txtTime;
        private Label label4;
        private Label label3;
        private GroupBox groupBox2;
        private Label label2;
        private TextBox txtInnerLoop;
        private Button btnOpenFile;
        private Label label1;
        private TextBox txtFilePathName;
        private Button btnStart;
        private Button btnStop;
        private Label lblRemainLoop;
        private RadioButton rdoLoop;
        private Label lblRemainTime;
        private RadioButton rdoTime;
        private Button btnSet;
        private Label lblRemainInnerLoop;
        private Label label6;
        private Label label5;
        private Button btnFolder;
        private Label label7;
        private TextBox txtFolder;
        private RadioButton rdoAllAxes;
        private RadioButton rdoCurrentAxis;

        /// <summary>
        /// Order of the job sequence. OuterLoop through RecordData3 repeat until Done.
        /// </summary>
        private enum JobSteps
        {
            Start,
            test1,
            test2,
            /// <summary>
            /// Friction1 and RecordData1 run once per start, before the first outer pass.
            /// </summary>
            Friction1,
            RecordData1,
            OuterLoop,
            GcxLoop,
            Friction2,
            RecordData2,
            Friction3,
            RecordData3,
            Done
        }

        /// <summary>
        /// Only stores references here. The generator is locked and read in the Load handler, not
        /// here.
        /// </summary>
        public FrictionTest(List<int> _listDetectedGsbLocs, uint _currGsbLoc, uint _cmdChannel, FunctionGenerator _fg, VScope2Form _vsf=null, ProbeSetForm _psf=null)
        {
            this.InitializeComponent();
            this.listDetectedGsbLocs = _listDetectedGsbLocs;
            this.currGsbLoc = _currGsbLoc;
            this.cmdChannel = _cmdChannel;
            this.fg = _fg;
            this.vsf = _vsf;
            this.psf = _psf;
        }

        /// <summary>
        /// Loads the friction program into the generator's path box and starts it. GcxLoop does the
        /// same with the inner program's path. RunTest does not step on until the run has finished.
        /// </summary>
        private void RunOneFriction()
        {
            this.fg.tsRtbPathNameGCX.Text = this.frictionPathName;
            this.fg.tsBtnRunClick();
        }

        /// <summary>
        /// One step of the job sequence per call. The caller loops on the UI thread, so each step
        /// must return quickly. This is the only place that pumps messages, which lets Stop be
        /// clicked.
        /// </summary>
        private void RunTest()
        {
            if (this.fg == null || this.isAbort)
            {
                return;
            }

            // Waits here until the previous run on the generator finishes, so a RecordData step or
            // the next iteration only begins after the job before it has completed.
            if (this.fg.IsJobRunning)
            {
                // Pumps messages once and then sleeps a second per poll, so a Stop click takes
                // effect within about a second.
                Application.DoEvents();
                System.Threading.Thread.Sleep(1000);
                return;
            }

            switch (this.jobStep)
            {
                // The path typed in the box takes precedence over the one picked in the file
                // dialog.
                case JobSteps.Start:
                    // Ends any run still active on the generator before the first friction run.
                    this.fg.tsBtnStopClick();
                    // Read once per start, so editing the box during a test has no effect.
                    this.gcxPathName = txtFilePathName.Text;
                    if (!string.IsNullOrWhiteSpace(txtInnerLoop.Text))
                    {
                        // A blank box keeps the previous count (10 at first). Text that does not
                        // parse makes TryParse write 0, so the program file is then not run at
                        // all.
                        int.TryParse(txtInnerLoop.Text, out this.initialInnerLoop);
                    }
                    // adjust test axes, isCurrentAxisOnly is current or all Axes
                    if (!this.AdjustTestAxes())
                    {
                        // After this, the next RunTest call reaches Done and ends the Start loop.
                        MessageBox.Show("Error setting axis to friction test!");
                        this.jobStep = JobSteps.Done;
                        return;
                    }
                    this.jobStep = JobSteps.Friction1;
                    break;

                case JobSteps.Friction1:
                    // saveDataType stays 1 only while a friction run is captured. The matching
                    // RecordData step resets it to 0 after that run has finished.
                    this.vsf.saveDataType = 1;
                    // Starts the run, and the next call waits in the check above until the run has
                    // finished.
                    this.RunOneFriction();
                    this.jobStep = JobSteps.RecordData1;
                    break;

                case JobSteps.RecordData1:
                    // This step runs only after IsJobRunning turned false, because the wait at the
                    // top returns before the switch.
                    System.Threading.Thread.Sleep(100);
                    this.vsf.saveDataType = 0;
                    this.jobStep = JobSteps.OuterLoop;
                    // The time budget starts after the first friction run, so that run is not
                    // counted against it.
                    this.startTime = DateTime.Now;
                    break;

                // In time mode the budget is checked only here, between outer passes. A pass that
                // starts with seconds left still runs every inner iteration and both friction
                // runs, so the total can exceed the set time.
                case JobSteps.OuterLoop:
                    this.jobStep = JobSteps.GcxLoop;
                    if (this.isTimeBased)
                    {
                        DateTime endTime = DateTime.Now;
                        // Example: a 10-minute budget with 10 minutes 5 seconds elapsed gives -5
                        // seconds. That value is clamped to zero below, and the test ends.
                        this.remainTime = this.initialTime - (endTime - this.startTime);
                        if (this.remainTime.TotalSeconds < 0)
                        {
                            // Clamped so the label never shows a negative time.
                            this.remainTime = new TimeSpan((0));
                            this.jobStep = JobSteps.Done;
                        }
                        this.ShowRemainTime(this.remainTime);
                    }
                    else // by loop
                    {
                        if (this.remainLoop <= 0)
                        {
                            this.jobStep = JobSteps.Done;
                        }
                        this.ShowRemainLoop(this.remainLoop);
                    }
                    // Reset on every pass, including the one that ends the test.
                    RemainInnerLoop = this.initialInnerLoop;
                    // Decremented after the check. A count of 10 gives passes at 10 through 1, and
                    // the eleventh check sees 0 and ends the test.
                    remainLoop--;
                    break;

                case JobSteps.GcxLoop:
                    // An empty program path skips straight to the two friction runs, so only
                    // friction is measured.
                    if (RemainInnerLoop <= 0 || string.IsNullOrWhiteSpace(this.gcxPathName))
                    {
                        this.jobStep = JobSteps.Friction2;
                    }
                    else
                    {
                        this.fg.tsRtbPathNameGCX.Text = this.gcxPathName;
                        this.fg.tsBtnRunClick();
                        this.RemainInnerLoop--;
                        // The inner label shows the runs left after this one.
                        this.ShowRemainLoop(this.RemainInnerLoop, true);
                        // In time mode this only refreshes the display. Expiry never cuts the
                        // inner loop short.
                        if (this.isTimeBased)
                        {
                            DateTime endTime = DateTime.Now;
                            this.remainTime = this.initialTime - (endTime - this.startTime);
                            if (this.remainTime.TotalSeconds < 0)
                            {
                                this.remainTime = new TimeSpan((0));
                            }
                            this.ShowRemainTime(this.remainTime);
                        }
                    }
                    break;

                case JobSteps.Friction2:
                    // Friction2 and Friction3 are captured as two separate runs, each followed by
                    // its own RecordData step.
                    this.vsf.saveDataType = 1;
                    this.RunOneFriction();
                    this.jobStep = JobSteps.RecordData2;
                    break;

                case JobSteps.RecordData2:
                    System.Threading.Thread.Sleep(100);
                    this.vsf.saveDataType = 0;
                    this.jobStep = JobSteps.Friction3;
                    break;

                case JobSteps.Friction3:
                    this.vsf.saveDataType = 1;
                    this.RunOneFriction();
                    this.jobStep = JobSteps.RecordData3;
                    break;

                case JobSteps.RecordData3:
                    System.Threading.Thread.Sleep(100);
                    this.vsf.saveDataType = 0;
                    // Returning to OuterLoop closes the cycle, and the next pass checks the time
                    // or count again.
                    this.jobStep = JobSteps.OuterLoop;
                    break;

                case JobSteps.Done:
                    // The Start loop sees the flag and ends, and the controls are enabled again.
                    this.isDone = true;
                    break;
            };
            return;
        }

        /// <summary>
        /// Parses only the field for the selected mode, stores the start value and shows it. Set,
        /// Start and Load all call it.
        /// </summary>
        private bool SetLoops()
        {
            this.isTimeBased = this.rdoTime.Checked;
            bool isTimeBaseOk = false;
            bool isLoopOk = false;
            if (this.isTimeBased)
            {
                // Text without a colon is whole minutes, so "90" gives 01:30:00. Text with a colon
                // goes to TimeSpan parsing, so "1:30" is 1 hour 30 minutes.
                if (!(this.txtTime.Text.Contains(":")))
                {
                    int minutes;
                    isTimeBaseOk = int.TryParse(this.txtTime.Text, out minutes);
                    if (!isTimeBaseOk)
                    {
                        MessageBox.Show("Error, test time is not a proper timer format");
                    }
                    else
                    {
                        // Minutes beyond 59 carry over, so 90 gives 01:30:00.
                        this.initialTime = new TimeSpan(0, minutes, 0);
                    }
                }
                else if (!(isTimeBaseOk = TimeSpan.TryParse(this.txtTime.Text, out initialTime)))
                {
                    MessageBox.Show("Error, test time is not a proper timer format");
                }
                if (isTimeBaseOk)
                {
                    // The label shows the full budget until the first OuterLoop check.
                    this.remainTime = this.initialTime;
                    this.ShowRemainTime(this.remainTime);
                }
            }
            else
            {
                // Only the field for the selected mode is parsed. On failure TryParse leaves
                // initialLoop at 0.
                if (isLoopOk = int.TryParse(this.txtLoop.Text, out this.initialLoop))
                {
                    // remainLoop restarts from the full count only here, so each Start begins a
                    // fresh count.
                    this.remainLoop = this.initialLoop;
                    this.ShowRemainLoop(this.remainLoop);
                }
                else
                {
                    MessageBox.Show("Error, test loop is not a proper integer format");
                }

            }

            // True when the selected mode's field parsed, because the other flag stays false.
            return isLoopOk ? true : isTimeBaseOk;
        }

        /// <summary>
        /// isInner chooses the inner-loop label instead of the outer one.
        /// </summary>
        private void ShowRemainLoop(int loop, bool isInner = false)
        {
            if (isInner)
                this.lblRemainInnerLoop.Text = loop.ToString();
            else
                this.lblRemainLoop.Text = loop.ToString();
        }

        /// <summary>
        /// Example: 2 days 3 hours shows as "2 days 03:00:00".
        /// </summary>
        private void ShowRemainTime(TimeSpan aTime)
        {
            int days = aTime.Days;
            string str = "";
            // "hh" shows only the hours within a day, so whole days are prefixed. 25 hours shows
            // as "1 day 01:00:00".
            if (days > 1)
            {
                str = days.ToString() + " days ";
            }
            else if (days > 0)
            {
                str = days.ToString() + " day ";
            }
            // The colons are escaped because a custom TimeSpan format treats a bare colon as an
            // error.
            this.lblRemainTime.Text = str + aTime.ToString(@"hh\:mm\:ss");
        }

        /// <summary>
        /// The using block disposes the dialog once the folder has been read.
        /// </summary>
        private void btnFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.SelectedPath = this.saveFolder;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    this.saveFolder = folderBrowserDialog.SelectedPath;
                }
                // Runs even when the dialog is cancelled, so the scope always receives the folder
                // shown.
                this.txtFolder.Text = this.saveFolder;
                // Only this handler gives the folder to the scope. Load fills the text box but
                // does not pass the folder on.
                this.vsf.saveDataFolder = this.saveFolder;
            }
        }

        /// <summary>
        /// The chosen file goes into the text box, and Start reads the path from there.
        /// </summary>
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (!string.IsNullOrWhiteSpace(this.gcxPathName))
            {
                ofd.InitialDirectory = System.IO.Path.GetFullPath(this.gcxPathName);
            }
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                this.gcxPathName = ofd.FileName;
                this.txtFilePathName.Text = this.gcxPathName;
            }
        }

        /// <summary>
        /// The result is ignored. The call only refreshes the stored start value and the label.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            this.SetLoops();
        }

        /// <summary>
        /// SetLoops runs again so the current text is used. The while loop blocks this handler
        /// until the test is done or stopped.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // A parse failure returns before any state changes or the generator is touched.
            if (!this.SetLoops())
            {
                return;
            }
            this.isAbort = false;
            this.isDone = false;
            this.btnStart.Enabled = false;
            // The inner-loop group is inside this group, so mode, counts, file and axis controls
            // are all locked until the test ends. Stop is outside the group.
            this.grpOuterLoop.Enabled = false;
            this.jobStep = JobSteps.Start;
            // The whole test runs inside this click handler. Each RunTest call does at most one
            // step or one poll.
            while (!this.isDone && !this.isAbort)
            {
                this.RunTest();
            }
            // Reached both on a normal finish and after Stop.
            this.btnStart.Enabled = true;
            this.grpOuterLoop.Enabled = true;
        }

        /// <summary>
        /// The flag makes the next RunTest return at once, which ends the Start loop.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // The Start loop may still be in its one-second sleep. It ends on its next check.
            this.isAbort = true;
            this.fg.tsBtnStopClick();
            this.btnStart.Enabled = true;
            // Enabled at once, before the Start loop has returned.
            this.grpOuterLoop.Enabled = true;
        }

        /// <summary>
        /// The generator's current program becomes the friction program. The generator is locked so
        /// the user cannot drive it during the test, and auto-repeat is turned off so each run
        /// click runs once.
        /// </summary>
        private void FrictionTest_Load(object sender, EventArgs e)
        {
            if (fg != null)
            {
                // init fg
                this.wasFgRepeat = this.fg.ckbxAutoRepeat.Checked;
                // Read here and written back on close.
                this.frictionPathName = this.fg.GCXfilename;
                this.fg.Enabled = false;
                this.fg.ckbxAutoRepeat.Checked = false;
            }
            // Fills the remaining-time or remaining-loop label from the default text.
            this.btnSet_Click(null, null);
            this.txtFolder.Text = this.saveFolder;
        }

        /// <summary>
        /// Ends a running test, as Stop does, and restores the generator state saved at load.
        /// </summary>
        private void FrictionTest_FormClosed(object sender, FormClosedEventArgs e)
        {
            // If the form closes during a test, this flag ends the Start loop at its next check.
            this.isAbort = true;
            if (fg != null)
            {
                this.fg.Enabled = true;
                // Puts back the file name read at load.
                this.fg.GCXfilename = this.frictionPathName;
                this.fg.ckbxAutoRepeat.Checked = this.wasFgRepeat;
                this.fg.tsBtnStopClick();
            }
        }

        private void rdoLoop_CheckedChanged(object sender, EventArgs e)
        {
            // The event fires on both radio buttons when the choice changes. Only the newly
            // checked one updates the text boxes.
            if (this.rdoLoop.Checked)
            {
                this.txtLoop.Enabled = this.rdoLoop.Checked;
                this.txtTime.Enabled = !this.rdoLoop.Checked;
            }
        }

        private void rdoTime_CheckedChanged(object sender, EventArgs e)
        {
            // Only this handler sets isTimeBased. SetLoops sets it again from rdoTime before each
            // start.
            this.isTimeBased = this.rdoTime.Checked;
            if (this.rdoTime.Checked)
            {
                this.txtLoop.Enabled = !this.rdoTime.Checked;
                this.txtTime.Enabled = this.rdoTime.Checked;
            }
        }

        private void rdoCurrentAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoCurrentAxis.Checked)
            {
                // Applied to the hardware only at the next Start, in AdjustTestAxes.
                this.isCurrentAxisOnly = true;
            }
        }

        private void rdoAllAxes_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoAllAxes.Checked)
            {
                this.isCurrentAxisOnly = false;
            }
        }

        /// <summary>
        /// Called once per Start. It returns false on the first call that does not succeed, and
        /// Start then shows an error and ends.
        /// </summary>
        private bool AdjustTestAxes()
        {
            // Hardware is touched only when the axis choice differs from the one last applied. The
            // initial true matches the default radio button, so a default start makes no calls
            // here.
            if (this.isCurrentAxisOnlyLast != this.isCurrentAxisOnly)
            {
                // get ProbeSettings
                int numProbes = 0;
                const int maxProbes = 64;
                // An array of 64 / 8 = 8 entries. Its length is passed as the capacity for the
                // probe read.
                Probe_exhaustive_setting_t[] pSettings = new Probe_exhaustive_setting_t[maxProbes / 8];
                TM2ENGINE_RC rc = EI.ProbeMonitor_GetTotalProbesFromImage(pSettings, pSettings.Length, ref numProbes);
                if (rc != TM2ENGINE_RC.SUCCESS)
                    return false;
                // Marked as applied once the probe list is read. A failure later in this method
                // leaves it marked.
                this.isCurrentAxisOnlyLast = this.isCurrentAxisOnly;

                // get axis num based on current setting or current setting +1
                uint pAxisNum = this.isCurrentAxisOnly ? this.cmdChannel + 1 : this.cmdChannel;
                // Probes on the other locations are enabled only for all axes and are disabled for
                // current axis only.
                bool enable = !this.isCurrentAxisOnly;
                // The loop visits every detected location except the current one.
                foreach (int gsbLoc in this.listDetectedGsbLocs)
                {
                    uint gsbLoc_u = (uint)gsbLoc;
                    // The current location keeps its command channel and probe selection.
                    if (gsbLoc_u == this.currGsbLoc) continue;

                    // set command channel (comm setting)
                    if (EI.SendMsg_Set_CmdChan(gsbLoc_u, pAxisNum) != SPK_RC.SPK_OPERATION_OK)
                        return false;

                    //select the axis for each GSB hop (current setting) 
                    for (int i=0; i < numProbes; i++)
                    {
                        // Only entries at this location change. Entries at the current location
                        // keep their enable flag.
                        if (pSettings[i].gsb_location == gsbLoc_u)
                        {
                            pSettings[i].enable = enable ? 1u : 0u;
                        }
                    }
                }
                // Writes back the full probe list with the enable flags changed above.
                if (EI.ProbeMonitor_SetDesiredProbes(numProbes, pSettings) != TM2ENGINE_RC.SUCCESS)
                    return false;
           }
            // Also reached when the choice is unchanged and nothing was sent.
            return true;
        }

    #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on an explicit Dispose, that is when disposing is
            // true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpOuterLoop = new System.Windows.Forms.GroupBox();
            this.btnFolder = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.lblRemainLoop = new System.Windows.Forms.Label();
            this.rdoLoop = new System.Windows.Forms.RadioButton();
            this.lblRemainTime = new System.Windows.Forms.Label();
            this.rdoTime = new System.Windows.Forms.RadioButton();
            this.txtLoop = new System.Windows.Forms.TextBox();
            this.txtTime = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoAllAxes = new System.Windows.Forms.RadioButton();
            this.rdoCurrentAxis = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.lblRemainInnerLoop = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtInnerLoop = new System.Windows.Forms.TextBox();
            this.btnOpenFile = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFilePathName = new System.Windows.Forms.TextBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.grpOuterLoop.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOuterLoop
            // 
            this.grpOuterLoop.Controls.Add(this.btnFolder);
            this.grpOuterLoop.Controls.Add(this.label7);
            this.grpOuterLoop.Controls.Add(this.txtFolder);
            this.grpOuterLoop.Controls.Add(this.btnSet);
            this.grpOuterLoop.Controls.Add(this.lblRemainLoop);
            this.grpOuterLoop.Controls.Add(this.rdoLoop);
            this.grpOuterLoop.Controls.Add(this.lblRemainTime);
            this.grpOuterLoop.Controls.Add(this.rdoTime);
            this.grpOuterLoop.Controls.Add(this.txtLoop);
            this.grpOuterLoop.Controls.Add(this.txtTime);
            this.grpOuterLoop.Controls.Add(this.label4);
            this.grpOuterLoop.Controls.Add(this.label3);
            this.grpOuterLoop.Controls.Add(this.groupBox2);
            this.grpOuterLoop.Location = new System.Drawing.Point(12, 23);
            this.grpOuterLoop.Name = "grpOuterLoop";
            this.grpOuterLoop.Size = new System.Drawing.Size(535, 316);
            this.grpOuterLoop.TabIndex = 0;
            this.grpOuterLoop.TabStop = false;
            this.grpOuterLoop.Text = "Outer Loop";
            // 
            // btnFolder
            // 
            this.btnFolder.Location = new System.Drawing.Point(466, 289);
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Size = new System.Drawing.Size(28, 19);
            this.btnFolder.TabIndex = 12;
            this.btnFolder.Text = "...";
            this.btnFolder.UseVisualStyleBackColor = true;
            this.btnFolder.Click += new System.EventHandler(this.btnFolder_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(19, 293);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Folder to save data :";
            // 
            // txtFolder
            // 
            this.txtFolder.Location = new System.Drawing.Point(129, 290);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new System.Drawing.Size(331, 20);
            this.txtFolder.TabIndex = 10;
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(448, 60);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(46, 23);
            this.btnSet.TabIndex = 9;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // lblRemainLoop
            // 
            this.lblRemainLoop.Location = new System.Drawing.Point(363, 113);
            this.lblRemainLoop.Name = "lblRemainLoop";
            this.lblRemainLoop.Size = new System.Drawing.Size(65, 13);
            this.lblRemainLoop.TabIndex = 8;
            // 
            // rdoLoop
            // 
            this.rdoLoop.AutoSize = true;
            this.rdoLoop.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoLoop.Location = new System.Drawing.Point(183, 82);
            this.rdoLoop.Name = "rdoLoop";
            this.rdoLoop.Size = new System.Drawing.Size(168, 17);
            this.rdoLoop.TabIndex = 7;
            this.rdoLoop.Text = "Or # of iterations of outerr loop";
            this.rdoLoop.UseVisualStyleBackColor = true;
            this.rdoLoop.CheckedChanged += new System.EventHandler(this.rdoLoop_CheckedChanged);
            // 
            // lblRemainTime
            // 
            this.lblRemainTime.Location = new System.Drawing.Point(363, 20);
            this.lblRemainTime.Name = "lblRemainTime";
            this.lblRemainTime.Size = new System.Drawing.Size(130, 20);
            this.lblRemainTime.TabIndex = 6;
            // 
            // rdoTime
            // 
            this.rdoTime.AutoSize = true;
            this.rdoTime.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoTime.Checked = true;
            this.rdoTime.Location = new System.Drawing.Point(174, 46);
            this.rdoTime.Name = "rdoTime";
            this.rdoTime.Size = new System.Drawing.Size(177, 17);
            this.rdoTime.TabIndex = 5;
            this.rdoTime.TabStop = true;
            this.rdoTime.Text = "# of total time to run (hour : ) min";
            this.rdoTime.UseVisualStyleBackColor = true;
            this.rdoTime.CheckedChanged += new System.EventHandler(this.rdoTime_CheckedChanged);
            // 
            // txtLoop
            // 
            this.txtLoop.Location = new System.Drawing.Point(360, 82);
            this.txtLoop.Name = "txtLoop";
            this.txtLoop.Size = new System.Drawing.Size(69, 20);
            this.txtLoop.TabIndex = 4;
            this.txtLoop.Text = "10";
            this.txtLoop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTime
            // 
            this.txtTime.Location = new System.Drawing.Point(359, 43);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(70, 20);
            this.txtTime.TabIndex = 3;
            this.txtTime.Text = "10";
            this.txtTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(269, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Remain iteration :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(285, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Remain time :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdoAllAxes);
            this.groupBox2.Controls.Add(this.rdoCurrentAxis);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.lblRemainInnerLoop);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtInnerLoop);
            this.groupBox2.Controls.Add(this.btnOpenFile);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtFilePathName);
            this.groupBox2.Location = new System.Drawing.Point(22, 144);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(487, 130);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Inner Loop";
            // 
            // rdoAllAxes
            // 
            this.rdoAllAxes.AutoSize = true;
            this.rdoAllAxes.Location = new System.Drawing.Point(118, 110);
            this.rdoAllAxes.Name = "rdoAllAxes";
            this.rdoAllAxes.Size = new System.Drawing.Size(75, 17);
            this.rdoAllAxes.TabIndex = 13;
            this.rdoAllAxes.Text = "on all axes";
            this.rdoAllAxes.UseVisualStyleBackColor = true;
            this.rdoAllAxes.CheckedChanged += new System.EventHandler(this.rdoAllAxes_CheckedChanged);
            // 
            // rdoCurrentAxis
            // 
            this.rdoCurrentAxis.AutoSize = true;
            this.rdoCurrentAxis.Checked = true;
            this.rdoCurrentAxis.Location = new System.Drawing.Point(118, 87);
            this.rdoCurrentAxis.Name = "rdoCurrentAxis";
            this.rdoCurrentAxis.Size = new System.Drawing.Size(94, 17);
            this.rdoCurrentAxis.TabIndex = 12;
            this.rdoCurrentAxis.TabStop = true;
            this.rdoCurrentAxis.Text = "on current axis";
            this.rdoCurrentAxis.UseVisualStyleBackColor = true;
            this.rdoCurrentAxis.CheckedChanged += new System.EventHandler(this.rdoCurrentAxis_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "2. Run friction plot ";
            // 
            // lblRemainInnerLoop
            // 
            this.lblRemainInnerLoop.Location = new System.Drawing.Point(423, 100);
            this.lblRemainInnerLoop.Name = "lblRemainInnerLoop";
            this.lblRemainInnerLoop.Size = new System.Drawing.Size(48, 13);
            this.lblRemainInnerLoop.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(312, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Remain iteration :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(316, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "# of iterations to run";
            // 
            // txtInnerLoop
            // 
            this.txtInnerLoop.Location = new System.Drawing.Point(423, 72);
            this.txtInnerLoop.Name = "txtInnerLoop";
            this.txtInnerLoop.Size = new System.Drawing.Size(49, 20);
            this.txtInnerLoop.TabIndex = 3;
            this.txtInnerLoop.Text = "10";
            this.txtInnerLoop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Location = new System.Drawing.Point(444, 17);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(28, 19);
            this.btnOpenFile.TabIndex = 2;
            this.btnOpenFile.Text = "...";
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(164, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "1. Run this gcx File # of iterations";
            // 
            // txtFilePathName
            // 
            this.txtFilePathName.Location = new System.Drawing.Point(26, 36);
            this.txtFilePathName.Name = "txtFilePathName";
            this.txtFilePathName.Size = new System.Drawing.Size(446, 20);
            this.txtFilePathName.TabIndex = 0;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(349, 345);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(62, 23);
            this.btnStart.TabIndex = 2;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(460, 346);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(61, 22);
            this.btnStop.TabIndex = 3;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // FrictionTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 380);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.grpOuterLoop);
            this.Controls.Add(this.btnStart);
            this.Name = "FrictionTest";
            this.Text = "FrictionTest";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrictionTest_FormClosed);
            this.Load += new System.EventHandler(this.FrictionTest_Load);
            this.grpOuterLoop.ResumeLayout(false);
            this.grpOuterLoop.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
