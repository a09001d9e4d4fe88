/*
 * Runs each plot from the Tools menu, the GCX-with-friction test and the batch run on the program
 * loaded with TM2Sim.tm2. It checks the scope windows, saved capture files and the zip they
 * produce. xUnit builds a new instance for each test, so the constructor loads the file, points
 * two user settings at the shipped Standard Files, and starts a background thread that keeps
 * answering Yes to any dialog titled Function Generator. Dispose stops that thread, closes the
 * scope, generator and batch windows, and restores both settings. RunPlot holds the steps the four
 * plot tests share.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TM2Base;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The plots from the Tools menu, run against the controller stand-in once its
    /// TuneMaster file is loaded. They leave the probes and the function generator changed:
    /// build.sh runs them in a process of their own.
    /// </summary>
    [Collection("SupportForm")]
    public class PlotJobsTests : IDisposable
    {
        /// <summary>
        /// Folder of the program's assembly, which holds TM2Sim.tm2 and the Standard Files folder.
        /// </summary>
        private static readonly string Bin = Path.GetDirectoryName(typeof(BaseForm).Assembly.Location);
        /// <summary>
        /// The program's own settings object, reached by reflection as Properties.Settings.Default
        /// so values can be read and set by name.
        /// </summary>
        private static readonly ApplicationSettingsBase Settings = (ApplicationSettingsBase)typeof(BaseForm).Assembly
            .GetType("TM2Base.Properties.Settings").GetProperty("Default").GetValue(null);
        private readonly SupportFormFixture app;
        private readonly string recentGcxDir, recentGcx;
        /// <summary>
        /// Volatile so the answering thread sees the stop that Dispose sets.
        /// </summary>
        private volatile bool answering = true;
        private readonly Thread answerer;

        public PlotJobsTests(SupportFormFixture app)
        {
            this.app = app;
            // Every test starts with the TuneMaster file loaded; the constructor fails the test if
            // loading fails.
            Assert.True(app.Ui(() => app.Form.LoadTm2File(Bin + @"\TM2Sim.tm2")));
            // The plots look for "Standard Files" beside the program, which under the test runner
            // is the runner's folder; the program then offers its recent GCX folder instead, which
            // is pointed at the shipped files and its question answered Yes.
            recentGcxDir = (string)Settings["FuncGen_RecentGCXDir"];
            Settings["FuncGen_RecentGCXDir"] = Path.Combine(Bin, "Standard Files");
            // The generator starts with no recent file, as on a new machine: the plots check its
            // Repeat before they load their own file.
            recentGcx = (string)Settings["FuncGen_RecentGCXFullPathedFileName"];
            Settings["FuncGen_RecentGCXFullPathedFileName"] = string.Empty;
            // Every 200 ms a Click is posted to the main window's thread. When no such dialog is
            // open, the click finds nothing and does nothing.
            answerer = new Thread(() =>
            {
                while (answering)
                {
                    app.Form.BeginInvoke(new Action(() => Click("Function Generator", "Yes")));
                    Thread.Sleep(200);
                }
            }) { IsBackground = true };
            answerer.Start();
        }

        public void Dispose()
        {
            // The flag ends the loop, and Join waits until the thread has left it before the
            // windows are closed.
            answering = false;
            answerer.Join();
            app.Ui(() =>
            {
                // ToList takes a copy first, because closing a form removes it from OpenForms
                // while the list is being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is VScope2Form || f is FunctionGenerator || f is BatchRun).ToList())
                    f.Close();
            });
            Settings["FuncGen_RecentGCXDir"] = recentGcxDir;
            Settings["FuncGen_RecentGCXFullPathedFileName"] = recentGcx;
        }

        /// <summary>Clicks the button of that text on the open dialog of that title.</summary>
        private static void Click(string title, string button)
        {
            // The ToList copy lets a click close the dialog without breaking the walk over
            // OpenForms. The '&' is dropped so a button labelled with a mnemonic, such as &Yes,
            // still matches.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Text == title).ToList())
                foreach (Button b in f.Controls.OfType<Button>().Where(b => b.Text.Replace("&", "") == button))
                    b.PerformClick();
        }

        /// <summary>
        /// Looks only at the private fields declared on BaseForm itself, unlike the Field helpers
        /// of the other test classes.
        /// </summary>
        private ToolStripMenuItem Item(string name)
        {
            return (ToolStripMenuItem)typeof(BaseForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.Form);
        }

        private T Field<T>(string name)
        {
            return (T)typeof(BaseForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.Form);
        }

        /// <summary>Clicks the plot's Tools entry and returns the scope it leaves open.</summary>
        private VScope2Form RunPlot(string item, string title)
        {
            ToolStripMenuItem menu = Item(item);
            Assert.True(app.Ui(() => menu.Enabled));
            app.Ui(() => menu.PerformClick());
            // A fixed 3 s lets the plot start before the scope window kept in vsf is read.
            SupportFormFixture.Wait(3000);
            VScope2Form vsf = app.Ui(() => Field<VScope2Form>("vsf"));
            Assert.Equal(title, app.Ui(() => vsf.Text));
            // The window title must name this plot, and the scope must have performed at least one
            // average.
            Assert.True(app.Ui(() => vsf.NAvergagesPerformed) > 0);
            // The channels that the plot switched on show curves from the stand-in's captures.
            for (int t = 0; t < 5000 && !app.Ui(() => vsf.scopeControl1.HasDataToExport()); t += 200)
                SupportFormFixture.Wait(200);
            // Polls for up to 5 s in 200 ms steps; this fails if no channel has data to export by
            // then.
            Assert.True(app.Ui(() => vsf.scopeControl1.HasDataToExport()));
            return vsf;
        }

        [Fact]
        public void BodePlotShowsTheStandInsFrequencyResponse()
        {
            RunPlot("tsmiBodePlot", "Bode Plot");
        }

        [Fact]
        public void FrictionPlotShowsTheStandInsResponse()
        {
            RunPlot("tsmiFrictionPlot", "Friction Plot");
        }

        [Fact]
        public void StepResponsePlotShowsTheStandInsResponse()
        {
            RunPlot("tsmiStepResponsePlot", "Step Response Plot");
        }

        [Fact]
        public void SquareWavePlotShowsTheStandInsResponse()
        {
            RunPlot("tsmiSquareWavePlot", "Square Wave Plot");
        }

        [Fact]
        public void GcxWithFrictionTestRunsTheGcxAndSavesFrictionData()
        {
            // The folder is emptied first, so only files from this run can match S1-*.txt.
            string dir = Path.Combine(Path.GetTempPath(), "i12b-friction");
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            app.Ui(() => Item("tsmiRunGcxWithFrictionTest").PerformClick());
            // Single fails if the FrictionTest dialog is not open, or is open more than once.
            Form dlg = app.Ui(() => Application.OpenForms.Cast<Form>().Single(f => f.Text == "FrictionTest"));
            app.Ui(() =>
            {
                // The scope saves its captures into this folder.
                Field<VScope2Form>("vsf").saveDataFolder = dir;
                dlg.Controls.Find("txtFilePathName", true)[0].Text = Path.Combine(Bin, "Standard Files", "StepResponse.gcx");
                ((RadioButton)dlg.Controls.Find("rdoLoop", true)[0]).Checked = true;
                // One outer and one inner loop keep the run short.
                dlg.Controls.Find("txtLoop", true)[0].Text = "1";
                dlg.Controls.Find("txtInnerLoop", true)[0].Text = "1";
                ((Button)dlg.Controls.Find("btnStart", true)[0]).PerformClick();
                // No wait follows, so the capture files are expected to exist once Start's click
                // has returned and the dialog has closed.
                dlg.Close();
            });
            // The scope writes each capture of the friction runs (before and after the gcx runs).
            Assert.NotEmpty(Directory.GetFiles(dir, "S1-*.txt"));
        }

        [Fact]
        public void ClosingTheFrictionTestWhileItRunsEndsTheTest()
        {
            app.Ui(() => Item("tsmiRunGcxWithFrictionTest").PerformClick());
            Form dlg = app.Ui(() => Application.OpenForms.Cast<Form>().Single(f => f.Text == "FrictionTest"));
            app.Ui(() =>
            {
                Field<VScope2Form>("vsf").saveDataFolder = Path.GetTempPath();
                dlg.Controls.Find("txtFilePathName", true)[0].Text = Path.Combine(Bin, "Standard Files", "StepResponse.gcx");
                ((RadioButton)dlg.Controls.Find("rdoLoop", true)[0]).Checked = true;
                // 50 loops keep the run going long enough for the dialog to be closed 3 s later
                // while it still runs.
                dlg.Controls.Find("txtLoop", true)[0].Text = "50";
            });
            bool running = true;
            // Start is posted so the test thread can go on. The running flag turns false only when
            // the click returns, that is, when the test has ended.
            app.Form.BeginInvoke(new Action(() =>
            {
                ((Button)dlg.Controls.Find("btnStart", true)[0]).PerformClick();
                running = false;
            }));
            SupportFormFixture.Wait(3000);
            app.Form.BeginInvoke(new Action(() => dlg.Close()));
            // Allows up to 15 s, in 200 ms steps, for the run to end after the close.
            for (int t = 0; t < 15000 && running; t += 200)
                SupportFormFixture.Wait(200);
            Assert.False(running);
        }

        [Fact]
        public void BatchRunExportsThePlotsAndZipsThem()
        {
            // The batch run writes its plots and the zip into the program's production plots
            // folder.
            string dir = BaseForm.Production_PlotsDir, zip = Path.Combine(dir, "support_plots.zip");
            RichTextBox log = Field<RichTextBox>("rtbMessageWindow");
            // Only messages after this length are searched, so a Zipped line from an earlier run
            // does not count.
            int from = app.Ui(() => log.Text.Length);
            app.Form.BeginInvoke(new Action(() => Item("tsmiBatchRunAllPlots").PerformClick()));
            // Polls once a second, for up to 240 s, for the zip message.
            for (int t = 0; t < 240000 && !app.Ui(() => log.Text.Substring(from)).Contains("Zipped "); t += 1000)
                SupportFormFixture.Wait(1000);
            Assert.Contains("Zipped 4 file(s) into " + zip, app.Ui(() => log.Text.Substring(from)));
            // All four exported plots, named Sup-1.<plot>, must be present beside the zip.
            foreach (string plot in new[] { "bode", "friction", "StepResponse", "SquareWave" })
                Assert.True(File.Exists(Path.Combine(dir, "Sup-1." + plot)), plot);
        }
    }
}
