/*
 * Drives the running main window through reflection to check several features: the Health Monitor,
 * the Device Manager and Notepad entries, the message window's View Log, Clear and Copy, System
 * Info and About. Private controls are reached with Field, which walks the object's type and its
 * base types. Clicks that may open a modal dialog are posted with BeginInvoke (ClickLater, Later),
 * so the test thread stays free to find the dialog with WaitForm and close it. The class shares
 * one started program with the other SupportForm tests, so each test closes what it opened, mostly
 * in finally blocks.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TM2Base;
using TM2Common;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Health Monitor, Device Manager, Notepad, the message window's View Log, Clear and Copy,
    /// Help ▸ System Info and Help ▸ About, run from the started program.
    /// </summary>
    [Collection("SupportForm")]
    public class HelpAndToolsTests
    {
        /// <summary>
        /// The shared started program; its Form is the main window these tests drive.
        /// </summary>
        private readonly SupportFormFixture app;
        /// <summary>
        /// Folder of the program's assembly, where TM2Sim.tm2, the HealthMonitorJob folder and the
        /// stubs path are found.
        /// </summary>
        private static readonly string BinDir = Path.GetDirectoryName(typeof(BaseForm).Assembly.Location);

        public HelpAndToolsTests(SupportFormFixture app)
        {
            this.app = app;
        }

        /// <summary>
        /// Reads a field of any access level by name, one type level at a time. DeclaredOnly limits
        /// each lookup to a single level, and walking down BaseType reaches private fields declared
        /// in a base class, which a lookup on the derived type does not return. When no level has
        /// the field, it throws MissingFieldException, so a renamed control fails the test with its
        /// name.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Waits for an open window that matches, up to 20 s.</summary>
        private Form WaitForm(Func<Form, bool> match)
        {
            // 200 tries with 100 ms pauses give the 20 s limit; each try scans
            // Application.OpenForms through app.Ui.
            for (int i = 0; i < 200; i++)
            {
                Form f = app.Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(match));
                if (f != null)
                    return f;
                SupportFormFixture.Wait(100);
            }
            throw new TimeoutException("window not shown");
        }

        /// <summary>Clicks a menu item or button of the main window without waiting (it may open a modal dialog).</summary>
        private void ClickLater(string name)
        {
            // The control is looked up here by reflection, and only the click is posted.
            // BeginInvoke returns at once, so a modal dialog opened by the click does not block
            // this thread.
            object c = Field<object>(app.Form, name);
            app.Form.BeginInvoke(new Action(() =>
            {
                // Menu entries are ToolStripItems; anything else is cast to Button, and another
                // type would fail that cast on the form's thread.
                if (c is ToolStripItem item) item.PerformClick();
                else ((Button)c).PerformClick();
            }));
        }

        /// <summary>
        /// Posts the action to the form's thread without waiting; used for clicks that open a modal
        /// box and for closing dialogs from the test thread.
        /// </summary>
        private static void Later(Form f, Action a)
        {
            f.BeginInvoke(a);
        }

        private HealthMonitor OpenHealthMonitor()
        {
            // Tools ▸ Run Health Monitor, through its handler: the item is enabled only while a
            // tune file is loaded.
            app.Ui(() => typeof(BaseForm).GetMethod("tmsiRunHealthMonitor_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(app.Form, new object[] { null, EventArgs.Empty }));
            // Takes the first open HealthMonitor; if the handler does not open one, this times out
            // after 20 s.
            return (HealthMonitor)WaitForm(f => f is HealthMonitor);
        }

        private void CloseHealthMonitor(HealthMonitor hm)
        {
            // Exit closes the Health Monitor, and the main window must then still be visible.
            app.Ui(() => Field<Button>(hm, "btnExit").PerformClick());
            Assert.True(app.Ui(() => app.Form.Visible));
        }

        [Fact]
        public void HealthMonitorRefusesAnEmptyJobNameAndAPassedEndTime()
        {
            HealthMonitor hm = OpenHealthMonitor();
            app.Ui(() =>
            {
                // A single space stands for the empty job name; the expected warning shows it is
                // treated as not set.
                Field<TextBox>(hm, "txtSMCfileName").Text = " ";
                Field<RadioButton>(hm, "rdoMaxTime").Checked = true;
                // One hour in the past, so the run-to time has already passed.
                Field<DateTimePicker>(hm, "dtMaxTime").Value = DateTime.Now.AddHours(-1);
            });
            // Start is posted because it raises a modal Warning box, which WaitForm then finds by
            // its title.
            Later(hm, () => Field<Button>(hm, "btnStart").PerformClick());
            string text;
            try
            {
                Form box = WaitForm(f => f.Text == "Warning");
                // Both refusals are expected in the text of this one box, read from its
                // msgbox_text field.
                text = Field<string>(box, "msgbox_text");
                Later(box, box.Close);
            }
            finally
            {
                // Max Cycles is selected again before closing, so the past time is not left as the
                // chosen limit.
                app.Ui(() => Field<RadioButton>(hm, "rdoMaxCycles").Checked = true);
                CloseHealthMonitor(hm);
            }
            Assert.Contains("The job name in SMC memory is not set.", text);
            Assert.Contains("Run to time is already passed.", text);
        }

        [Fact]
        public void HealthMonitorStartsTheJobAndSavesProbeScans()
        {
            // The process id in the folder name keeps separate runs from sharing scan files. The
            // folder is deleted at the end only when every assertion before it has passed.
            string folder = Path.Combine(Path.GetTempPath(), "HealthMonitorTest" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(folder);
            string[] scans = new string[0];
            Process job;
            // The Health Monitor sets the probes it samples; the ones set before are put back after.
            var probes = new BELVOLIO.Probe_exhaustive_setting_t[64];
            int nProbes = 0;
            // Saves up to 64 probe settings currently in the image and their count, so they can be
            // put back in finally.
            BELVOLIO.EI.ProbeMonitor_GetTotalProbesFromImage(probes, probes.Length, ref nProbes);
            HealthMonitor hm = OpenHealthMonitor();
            // A six-byte named shared map; the test waits on byte 0 before going on and checks
            // byte 2 at the end.
            using (MemoryMappedFile map = MemoryMappedFile.CreateOrOpen("test", 6))
            using (MemoryMappedViewAccessor flags = map.CreateViewAccessor(0, 6))
            {
                try
                {
                    // The program starts the job beside its own exe; the test runner's folder has
                    // none, so the job is started here and the Health Monitor finds it running.
                    job = Process.Start(new ProcessStartInfo(Path.Combine(BinDir, "HealthMonitorJob", "HealthMonitorJob.exe"), "HMTest") { UseShellExecute = false });
                    // Waits up to 100 × 100 ms for byte 0 to become non-zero before the Health
                    // Monitor is set up.
                    for (int i = 0; i < 100 && flags.ReadByte(0) == 0; i++)
                        SupportFormFixture.Wait(100);
                    app.Ui(() =>
                    {
                        // The job name matches the argument the job process was started with.
                        Field<TextBox>(hm, "txtSMCfileName").Text = "HMTest";
                        Field<TextBox>(hm, "txtFolder").Text = folder;
                        // A sampling period of 0 min 1 s, with 256 points per scan.
                        Field<TM2CustomControls.NumericUpDownEx>(hm, "numProbePeriodMin").Value = 0;
                        Field<TM2CustomControls.NumericUpDownEx>(hm, "numProbePeriodSec").Value = 1;
                        Field<TM2CustomControls.NumericUpDownEx>(hm, "numProbePoints").Value = 256;
                        // The probe choices come from the shipped TuneMaster file.
                        Field<ProbeSelect>(hm, "probeSelect1").TM2FilePathName = Path.Combine(BinDir, "TM2Sim.tm2");
                    });
                    Later(hm, () => Field<Button>(hm, "btnStart").PerformClick());
                    // Polls up to 200 × 100 ms for the first .txt scan to appear in the folder.
                    for (int i = 0; i < 200 && scans.Length == 0; i++)
                    {
                        SupportFormFixture.Wait(100);
                        scans = Directory.GetFiles(folder, "*.txt");
                    }
                    // Byte 2 of the shared map must read 1 once the Health Monitor has run.
                    Assert.Equal(1, flags.ReadByte(2));
                }
                finally
                {
                    CloseHealthMonitor(hm);
                    // Puts back the probe settings saved before the Health Monitor changed them,
                    // using the count read then.
                    BELVOLIO.EI.ProbeMonitor_SetDesiredProbes(nProbes, probes);
                }
            }
            Assert.NotEmpty(scans);
            // The first scan's header line must start with a time column followed by a gsb_1_
            // column, tab-separated.
            Assert.StartsWith("time\tgsb_1_", File.ReadLines(scans[0]).First());
            // The started job must end within 5 s once the Health Monitor is closed.
            Assert.True(job.WaitForExit(5000));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void DeviceManagerAndNotepadStartTheirPrograms()
        {
            // The log file the test reads for the started commands; lines already in it are
            // skipped by count.
            string log = Path.Combine(Path.GetTempPath(), "WindowsTools.log");
            string path = Environment.GetEnvironmentVariable("PATH");
            // The stubs folder is put in front of PATH, with ':' as separator, so a command of the
            // same name is found there first. The old PATH is restored in finally.
            Environment.SetEnvironmentVariable("PATH", Path.GetFullPath(Path.Combine(BinDir, "..", "..", "stubs", "WindowsTools")) + ":" + path);
            int before = File.Exists(log) ? File.ReadAllLines(log).Length : 0;
            try
            {
                app.Ui(() => Field<ToolStripMenuItem>(app.Form, "tsmiDeviceManager").PerformClick());
                app.Ui(() => Field<ToolStripMenuItem>(app.Form, "tsmiNotepad").PerformClick());
                string[] started = new string[0];
                // Up to 50 × 100 ms, until at least two lines have been added after the count
                // taken before the clicks.
                for (int i = 0; i < 50 && started.Length < 2; i++)
                {
                    SupportFormFixture.Wait(100);
                    started = File.Exists(log) ? File.ReadAllLines(log).Skip(before).ToArray() : started;
                }
                // Each started command is matched by the end of its line, trailing space included.
                Assert.Contains(started, l => l.EndsWith("devmgmt.msc "));
                Assert.Contains(started, l => l.EndsWith("notepad.exe "));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void ViewLogShowsTheLogFileAndNewMessagesLive()
        {
            // The main window's log file name, which View Log uses as the title of its HelpForm.
            string logFile = Field<string>(app.Form, "sLogFileName");
            app.Ui(() => app.Form.StatusMsg("Before the log window\r\n"));
            ClickLater("btnViewLog");
            HelpForm log = (HelpForm)WaitForm(f => f is HelpForm && f.Text == logFile);
            // This message is sent after the window opened, so finding it there shows that new
            // messages are added while the window is open.
            app.Ui(() => app.Form.StatusMsg("While the log window is open\r\n"));
            string shown = app.Ui(() => Field<RichTextBox>(log, "rtbBtm").Text);
            app.Ui(log.Close);
            Assert.Contains("Before the log window", shown);
            Assert.Contains("While the log window is open", shown);
        }

        [Fact]
        public void ClearEmptiesTheMessageWindowButNotTheLogFile()
        {
            string logFile = Field<string>(app.Form, "sLogFileName");
            RichTextBox window = Field<RichTextBox>(app.Form, "rtbMessageWindow");
            app.Ui(() => app.Form.StatusMsg("Message to clear\r\n"));
            app.Ui(() => Field<Button>(app.Form, "btnClear").PerformClick());
            // The window text must be empty, while the log file still holds the message.
            Assert.Equal("", app.Ui(() => window.Text));
            Assert.Contains("Message to clear", File.ReadAllText(logFile));
        }

        [Fact]
        public void CopyPutsTheSelectedMessagesOnTheClipboard()
        {
            RichTextBox window = Field<RichTextBox>(app.Form, "rtbMessageWindow");
            app.Ui(() => app.Form.StatusMsg("Message to copy\r\n"));
            string copied = app.Ui(() =>
            {
                // LastIndexOf picks the newest copy of the message, in case earlier tests left the
                // same text in the window.
                int at = window.Text.LastIndexOf("Message to copy");
                window.Select(at, "Message to copy".Length);
                Field<ToolStripMenuItem>(app.Form, "tsmiCopy").PerformClick();
                // The copy is read back as RTF, so the clipboard must hold RTF data that starts
                // with the RTF header.
                return Clipboard.GetData(DataFormats.Rtf) as string;
            });
            Assert.Contains("Message to copy", copied);
            Assert.StartsWith("{\\rtf", copied);
        }

        [Fact]
        public void SystemInfoShowsWhatItFindsWithoutTheWindowsRegistry()
        {
            ClickLater("tsmiSystemInfo");
            HelpForm info = (HelpForm)WaitForm(f => f is HelpForm && f.Text == "System Info");
            string shown = app.Ui(() => Field<RichTextBox>(info, "rtbBtm").Text);
            Later(info, info.Close);
            // Every item the window cannot find is reported as unknown or not found, and the
            // window still opens.
            Assert.Contains(".NET Framework: Unknown or not found", shown);
            Assert.Contains("No Adobe Acrobat nor Adobe Acrobat Reader found!", shown);
            Assert.Contains("OS: Unknown", shown);
            Assert.Contains("Processor: Unknown", shown);
        }

        [Fact]
        public void AboutShowsTheProgramType()
        {
            ClickLater("tsmiAbout");
            Form about = WaitForm(f => f is Aboutbox);
            // Both labels are read while the box is still open, before OK is posted.
            string program = app.Ui(() => Field<Label>(about, "lblProgram").Text);
            string version = app.Ui(() => Field<Label>(about, "lblVersion").Text);
            Later(about, () => Field<Button>(about, "btnOK").PerformClick());
            Assert.Equal("Module: SUPPORT", program);
            // The version the program logged at start.
            Assert.Contains("Support Module " + version, File.ReadAllText(Field<string>(app.Form, "sLogFileName")));
        }
    }
}
