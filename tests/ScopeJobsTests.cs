using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BELVOLIO;
using TM2Base;
using TM2CustomControls;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Function Generator, Probe Setup and vScope toolbar buttons of the started program,
    /// against the controller stand-in.
    /// </summary>
    [Collection("SupportForm")]
    public class ScopeJobsTests
    {
        /// <summary>
        /// The program's settings object, reached by reflection; used to preset the recent GCX file
        /// and to check the export folder.
        /// </summary>
        private static readonly ApplicationSettingsBase Settings = (ApplicationSettingsBase)typeof(BaseForm).Assembly
            .GetType("TM2Base.Properties.Settings").GetProperty("Default").GetValue(null);
        private readonly SupportFormFixture app;

        public ScopeJobsTests(SupportFormFixture app)
        {
            this.app = app;
        }

        /// <summary>
        /// Reads a field by name from the object's own type or, failing that, from each base type
        /// in turn. When no type has it, MissingFieldException names the field.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Clicks a toolbar button of the main window and returns the form it keeps.</summary>
        private T Open<T>(string button, string field)
        {
            // The click and the field read happen in one app.Ui call, so the field is read right
            // after the click.
            return app.Ui(() =>
            {
                Field<ToolStripButton>(app.Form, button).PerformClick();
                return Field<T>(app.Form, field);
            });
        }

        /// <summary>
        /// Checks every 100 ms until done is true or ms has passed, then checks once more and
        /// returns that result, so a success at the last step still counts.
        /// </summary>
        private static bool WaitFor(Func<bool> done, int ms = 5000)
        {
            for (int t = 0; t < ms && !done(); t += 100)
                SupportFormFixture.Wait(100);
            return done();
        }

        private static float Peak(int probe)
        {
            // 65536 slots leave room for the whole capture; n comes back as the number of samples
            // filled.
            float[] data = new float[65536];
            int[] status = new int[65536];
            int n = 0;
            Assert.Equal(TM2ENGINE_RC.SUCCESS, EI.ProbeMonitor_GetSyncedProbeDataFromBuffer(probe, data, status, data.Length, ref n));
            // Returns the largest absolute value among the first n samples; an empty capture makes
            // Max throw.
            return data.Take(n).Max(v => Math.Abs(v));
        }

        /// <summary>Sets the X scale as the user does: the box's value, then its handler.</summary>
        private static void SetXScale(FunctionGenerator fg, decimal scale)
        {
            var nud = Field<NumericUpDownEx>(fg, "nudXScale");
            nud.Value = scale;
            // The handler is private, so reflection calls it, with the box as sender.
            fg.GetType().GetMethod("nudXScale_ValueChangedByUser", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(fg, new object[] { nud, EventArgs.Empty });
        }

        [Fact]
        public void FunctionGeneratorRunsTheGcxJobAndItsProbeDataFollowTheXScale()
        {
            // An empty Sine.gcx in a temp folder serves as the job file. Any old Sine.fg is
            // deleted so the later read sees only what Save writes.
            string dir = Path.Combine(Path.GetTempPath(), "ScopeJobsTests");
            Directory.CreateDirectory(dir);
            string gcx = Path.Combine(dir, "Sine.gcx");
            File.WriteAllText(gcx, string.Empty);
            File.Delete(Path.Combine(dir, "Sine.fg"));
            // The engine's default acquisition: each job is captured, 2000 frames.
            EI.ProbeMonitor_SetProbeDataTrigger(0, 2000);
            // The window opens the GCX file last used.
            string lastGcx = (string)Settings["FuncGen_RecentGCXFullPathedFileName"];
            // The window opens the file named in this setting, so the setting is pointed at the
            // empty gcx; the old value is restored in finally.
            Settings["FuncGen_RecentGCXFullPathedFileName"] = gcx;
            FunctionGenerator fg = Open<FunctionGenerator>("tsBtnFuncGen", "fg");
            Func<string> status = () => app.Ui(() => Field<ToolStripStatusLabel>(fg, "tsslFuncGen2").Text);
            try
            {
                Assert.Equal(gcx, app.Ui(() => fg.tsRtbPathNameGCX.Text));
                CheckBox repeat = Field<CheckBox>(fg, "ckbxAutoRepeat");
                // Repeat is off, so each Run performs one job.
                app.Ui(() => repeat.Checked = false);
                float[] peaks = new float[2];
                // Runs at X scale 1 and then 2, keeping the peak of probe 0 after each run. For
                // example, peaks of 1.00 and 2.05 give a ratio of 2.05, which is inside the 0.1
                // allowance.
                for (int scale = 1; scale <= 2; scale++)
                {
                    app.Ui(() =>
                    {
                        SetXScale(fg, scale);
                        Field<ToolStripButton>(fg, "tsBtnRun").PerformClick();
                    });
                    // First the job must stop running, then the status must report 2000 samples,
                    // the count set by the trigger above.
                    Assert.True(WaitFor(() => !app.Ui(() => fg.IsJobRunning)), status());
                    // "Job complete. Samples Count: 2000", or the buffer notice that follows it
                    Assert.True(WaitFor(() => status().EndsWith(": 2000")), status());
                    peaks[scale - 1] = Peak(0);
                }
                float a = 0, b = 0, c = 0, d = 0, x0 = 0, y0 = 0;
                // The engine's transform after the last run; its a term must equal 2, the scale
                // set last.
                EI.SPK_GetXformMatrix(ref a, ref b, ref c, ref d, ref x0, ref y0);
                Assert.Equal(2f, a);
                Assert.True(Math.Abs(peaks[1] / peaks[0] - 2) < 0.1, peaks[0] + " " + peaks[1]);

                // Repeat runs the job again and again until Stop.
                // Each captured job adds to the engine's linear average.
                int n = 0, averaged = 0, max = 0;
                // The averaging buffers are reset, so averaged counts only the jobs run under
                // Repeat.
                EI.ProbeMonitor_ResetLinearAvgBuffers();
                app.Ui(() => repeat.Checked = true);
                // Waits for at least three averaged jobs, which a single Run cannot produce.
                Assert.True(WaitFor(() => EI.ProbeMonitor_GetLinearAvgParameters(ref n, ref averaged, ref max) == TM2ENGINE_RC.SUCCESS
                    && averaged >= 3), status());
                app.Ui(() => Field<ToolStripButton>(fg, "tsBtnStop").PerformClick());
                Assert.True(WaitFor(() => !app.Ui(() => fg.IsJobRunning)), status());
                // The extra 500 ms and the second check show that Stop ended the repeating, not
                // just the job that was running at the time.
                SupportFormFixture.Wait(500);
                Assert.False(app.Ui(() => fg.IsJobRunning));

                // Save writes Sine.fg beside the gcx; each field is stored as name, type and
                // value, with strings in quotes.
                app.Ui(() => Field<ToolStripButton>(fg, "tsBtnSave").PerformClick());
                string fgFile = File.ReadAllText(Path.Combine(dir, "Sine.fg"));
                Assert.Contains("GCXFileName,System.String,\"" + gcx + "\",", fgFile);
                Assert.Contains("RepeatON,System.Boolean,True", fgFile);
            }
            finally
            {
                // Leaves the generator at X scale 1 with Repeat off before closing it.
                app.Ui(() =>
                {
                    SetXScale(fg, 1);
                    Field<CheckBox>(fg, "ckbxAutoRepeat").Checked = false;
                    fg.Close();
                });
                Settings["FuncGen_RecentGCXFullPathedFileName"] = lastGcx;
            }
        }

        /// <summary>
        /// Lists the vScope's enabled probes as 'parent child' strings, one for each child node
        /// under each top node.
        /// </summary>
        private static string[] EnabledProbesShown(VScope2Form vsf)
        {
            TreeView tv = vsf.scopeControl1.scopeControlPanel1.TreeViewEnabledProbes;
            return tv.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>().Select(p => n.Text + " " + p.Text)).ToArray();
        }

        [Fact]
        public void ProbeSetupChoiceBecomesTheVScopesChannelList()
        {
            VScope2Form vsf = Open<VScope2Form>("tsBtnVScope", "vsf");
            ProbeSetForm psf = Open<ProbeSetForm>("tsBtnProbeSetup", "psf");
            DataGridView grid = Field<DataGridView>(psf, "dgvProbes");
            ToolStripButton set = Field<ToolStripButton>(psf, "tsBtnSetProbes");
            try
            {
                string[] before = app.Ui(() => EnabledProbesShown(vsf));
                Assert.True(before.Length >= 2, string.Join(", ", before));
                // Switch off the last enabled probe and set the probes.
                string dropped = app.Ui(() =>
                {
                    // Takes the last row whose tick box in column 0 is set.
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Last(r => (bool)r.Cells[0].Value);
                    row.Cells[0].Value = false;
                    set.PerformClick();
                    // Built in the same form as the tree lines, so it can be compared with them.
                    return "Gsb Location " + row.Cells[1].Value + " " + row.Cells[4].Value;
                });
                Assert.Contains(dropped, before);
                // The vScope must show the same list with exactly the dropped probe removed, in
                // the same order.
                Assert.Equal(before.Where(p => p != dropped), app.Ui(() => EnabledProbesShown(vsf)));
                // No channel choice may contain the last word of the dropped probe.
                Assert.DoesNotContain(app.Ui(() => vsf.scopeControl1.scopeControlPanel1.ChannelControl1.Items.Cast<object>()
                    .Select(o => o.ToString()).ToArray()), c => c.Contains(dropped.Split(' ').Last()));

                app.Ui(() =>
                {
                    // A row is ticked again and the probes are set; the enabled list must then
                    // equal the first one.
                    grid.Rows.Cast<DataGridViewRow>().Last(r => !(bool)r.Cells[0].Value).Cells[0].Value = true;
                    set.PerformClick();
                });
                Assert.Equal(before, app.Ui(() => EnabledProbesShown(vsf)));
            }
            finally
            {
                app.Ui(() =>
                {
                    psf.CloseProbeSetForm(false);
                    vsf.Close();
                });
            }
        }

        [Fact]
        public void ProbeSetupRefusesAnOffsetThatIsNoNumber()
        {
            ProbeSetForm psf = Open<ProbeSetForm>("tsBtnProbeSetup", "psf");
            DataGridView grid = Field<DataGridView>(psf, "dgvProbes");
            try
            {
                // The user types "abc" as the first probe's offset and clicks Set Probes.
                app.Ui(() =>
                {
                    // Makes the first row's offset cell current and starts editing it, so the
                    // typed text sits in the editing control when Set Probes is clicked.
                    grid.CurrentCell = grid.Rows[0].Cells["colOffset"];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "abc";
                });
                // The click is posted because the refusal shows a Notification box, which this
                // thread must find and close.
                psf.BeginInvoke(new Action(() => Field<ToolStripButton>(psf, "tsBtnSetProbes").PerformClick()));
                Notification box = null;
                // Waits up to 5 s for a visible Notification.
                Assert.True(WaitFor(() => (box = app.Ui(() => Application.OpenForms.OfType<Notification>().FirstOrDefault(f => f.Visible))) != null));
                app.Ui(() => box.Close());
                Assert.Contains("is not a number.", app.Ui(() => Field<ToolStripStatusLabel>(psf, "tsslMsg").Text));
            }
            finally
            {
                app.Ui(() => psf.CloseProbeSetForm(false));
            }
        }

        [Fact]
        public void VScopeDrawsTheStandInsCaptureOnAChannel()
        {
            // 2000 frames per captured job, the count checked below.
            EI.ProbeMonitor_SetProbeDataTrigger(0, 2000);
            VScope2Form vsf = Open<VScope2Form>("tsBtnVScope", "vsf");
            try
            {
                VScope.ScopeControl scope = vsf.scopeControl1;
                // The user picks the first probe for CH 1 in its list.
                string probe = app.Ui(() =>
                {
                    ComboBox cb = Field<ComboBox>(scope.scopeControlPanel1.ChannelControl1, "cbChannelChoices");
                    // Selects the first entry with non-empty text; empty entries are skipped.
                    cb.SelectedIndex = cb.Items.Cast<object>().ToList().FindIndex(o => o.ToString().Length > 0);
                    // Setting SelectedIndex from code does not raise SelectionChangeCommitted.
                    // OnSelectionChangeCommitted is therefore invoked by reflection, so the
                    // channel's handler runs as it does for a user pick.
                    typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(cb, new object[] { EventArgs.Empty });
                    scope.scopeControlPanel1.ChannelControl1.activateChannel(true);
                    return cb.Text;
                });
                string gcx = Path.Combine(Path.GetTempPath(), "ScopeJobsTests.gcx");
                File.WriteAllText(gcx, string.Empty);
                // An empty job file is loaded and started straight through the engine.
                Assert.Equal(TM2ENGINE_RC.SUCCESS, EI.SPK_L2_LoadJob(gcx));
                Assert.Equal(TM2ENGINE_RC.SUCCESS, EI.SPK_L2_StartJob());

                float[] data = new float[65536];
                int[] status = new int[65536];
                int n = 0;
                EI.ProbeMonitor_GetSyncedProbeDataFromBuffer(0, data, status, data.Length, ref n);
                // The capture holds 2000 samples, as set by the trigger.
                Assert.Equal(2000, n);
                VScope.Channel ch = null;
                // Waits until channel 0 holds as many points as the capture; the chosen probe's
                // name serves as the failure message.
                Assert.True(WaitFor(() => app.Ui(() => (ch = scope.GetChannelFromList(0)).PointsBufferA.Count) == n), probe);
                // Each drawn Y value must equal the engine's sample, in order.
                Assert.Equal(data.Take(n).Select(v => (double)v), app.Ui(() => ch.PointsBufferA.Select(p => p.Y).ToArray()));
                Assert.Equal(n, app.Ui(() => ch.DisplayCurve.Points.Count));

                // Export Curve to a file chosen in the dialog, a '/' path as Mono's dialog gives.
                string dir = Path.Combine(Path.GetTempPath(), "ScopeJobsTests"), file = Path.Combine(dir, "curves.xls");
                Directory.CreateDirectory(dir);
                File.Delete(file);
                // Clicks Export and answers the file dialog titled Export Curve to File... with
                // the chosen file.
                app.RunAnswering(() => Field<ToolStripButton>(vsf, "tsBtnExport").PerformClick(), "Export Curve to File...", SupportFormFixture.Choose(file));
                Assert.Contains("Number of Points: " + n, File.ReadAllText(file));
                // The folder of the chosen file is kept as the export folder setting.
                Assert.Equal(dir, Settings["VScope_ExportDir"]);
            }
            finally
            {
                app.Ui(() => vsf.Close());
            }
        }

        [Fact]
        public void VScopeMathChannelsComputeFromTwoExternalCurves()
        {
            VScope2Form vsf = Open<VScope2Form>("tsBtnVScope", "vsf");
            try
            {
                VScope.ScopeControl scope = vsf.scopeControl1;
                // Two external curves on CH 1 and CH 2 (A and B), then the form's own math choices.
                var a = new ZedGraph.PointPairList();
                var b = new ZedGraph.PointPairList();
                // 64 points 0.1 ms apart. B's sine has half the amplitude of A's and an offset of
                // 2 instead of 5.
                for (int i = 0; i < 64; i++)
                {
                    a.Add(i * 0.0001, 5 + Math.Sin(i * 0.7));
                    b.Add(i * 0.0001, 2 + 0.5 * Math.Sin(i * 0.7));
                }
                VScope.Channel math = app.Ui(() =>
                {
                    scope.SetChannelChoices(new List<VScope.ChannelParameters> { new VScope.ChannelParameters(ref a, "A", 0.0001), new VScope.ChannelParameters(ref b, "B", 0.0001) });
                    scope.SetChannelSelectedItem(0, "A");
                    scope.SetChannelSelectedItem(1, "B");
                    // Channel index 4 takes the math choice A - B.
                    scope.SetChannelSelectedItem(4, "A - B");
                    scope.RefreshDisplay();
                    return scope.GetChannelFromList(4);
                });
                // At i = 3, A = 5 + sin 2.1 ≈ 5.863209 and B = 2 + 0.5·sin 2.1 ≈ 2.431605, so the
                // point is ≈ 3.431605, compared to 9 decimal places.
                Assert.Equal(a[3].Y - b[3].Y, app.Ui(() => math.PointsBufferA[3].Y), 9);

                // The response of B to A: magnitude in dB on the first axis, phase in degrees on
                // the second.
                math = app.Ui(() =>
                {
                    scope.SetChannelSelectedItem(4, "Freq Resp & Phase");
                    scope.RefreshDisplay();
                    return scope.GetChannelFromList(4);
                });
                // From the 64 input points, the frequency response channel must hold 33 points,
                // with dB on its first axis and degrees on its second.
                Assert.Equal(33, app.Ui(() => math.PointsBufferA.Count));
                Assert.Equal(AxisUnits.dB, math.Parameters.YAxisUnitsType);
                Assert.Equal(AxisUnits.Degrees, math.Parameters.YAxisUnitsType2);
            }
            finally
            {
                app.Ui(() => vsf.Close());
            }
        }
    }
}
