using System;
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
    /// Jobs 38-40: the Function Generator, Probe Setup and vScope toolbar buttons of the started
    /// program, against the controller stand-in.
    /// </summary>
    [Collection("SupportForm")]
    public class ScopeJobsTests
    {
        private static readonly ApplicationSettingsBase Settings = (ApplicationSettingsBase)typeof(BaseForm).Assembly
            .GetType("TM2Base.Properties.Settings").GetProperty("Default").GetValue(null);
        private readonly SupportFormFixture app;

        public ScopeJobsTests(SupportFormFixture app)
        {
            this.app = app;
        }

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
            return app.Ui(() =>
            {
                Field<ToolStripButton>(app.Form, button).PerformClick();
                return Field<T>(app.Form, field);
            });
        }

        private static bool WaitFor(Func<bool> done, int ms = 5000)
        {
            for (int t = 0; t < ms && !done(); t += 100)
                SupportFormFixture.Wait(100);
            return done();
        }

        private static float Peak(int probe)
        {
            float[] data = new float[65536];
            int[] status = new int[65536];
            int n = 0;
            Assert.Equal(TM2ENGINE_RC.SUCCESS, EI.ProbeMonitor_GetSyncedProbeDataFromBuffer(probe, data, status, data.Length, ref n));
            return data.Take(n).Max(v => Math.Abs(v));
        }

        /// <summary>Sets the X scale as the user does: the box's value, then its handler.</summary>
        private static void SetXScale(FunctionGenerator fg, decimal scale)
        {
            var nud = Field<NumericUpDownEx>(fg, "nudXScale");
            nud.Value = scale;
            fg.GetType().GetMethod("nudXScale_ValueChangedByUser", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(fg, new object[] { nud, EventArgs.Empty });
        }

        [Fact]
        public void FunctionGeneratorRunsTheGcxJobAndItsProbeDataFollowTheXScale()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ScopeJobsTests");
            Directory.CreateDirectory(dir);
            string gcx = Path.Combine(dir, "Sine.gcx");
            File.WriteAllText(gcx, string.Empty);
            File.Delete(Path.Combine(dir, "Sine.fg"));
            // The engine's default acquisition: each job is captured, 2000 frames.
            EI.ProbeMonitor_SetProbeDataTrigger(0, 2000);
            // The window opens the GCX file last used.
            string lastGcx = (string)Settings["FuncGen_RecentGCXFullPathedFileName"];
            Settings["FuncGen_RecentGCXFullPathedFileName"] = gcx;
            FunctionGenerator fg = Open<FunctionGenerator>("tsBtnFuncGen", "fg");
            Func<string> status = () => app.Ui(() => Field<ToolStripStatusLabel>(fg, "tsslFuncGen2").Text);
            try
            {
                Assert.Equal(gcx, app.Ui(() => fg.tsRtbPathNameGCX.Text));
                float[] peaks = new float[2];
                for (int scale = 1; scale <= 2; scale++)
                {
                    app.Ui(() =>
                    {
                        SetXScale(fg, scale);
                        Field<ToolStripButton>(fg, "tsBtnRun").PerformClick();
                    });
                    Assert.True(WaitFor(() => !app.Ui(() => fg.IsJobRunning)), status());
                    // "Job complete. Samples Count: 2000", or the buffer notice that follows it
                    Assert.True(WaitFor(() => status().EndsWith(": 2000")), status());
                    peaks[scale - 1] = Peak(0);
                }
                float a = 0, b = 0, c = 0, d = 0, x0 = 0, y0 = 0;
                EI.SPK_GetXformMatrix(ref a, ref b, ref c, ref d, ref x0, ref y0);
                Assert.Equal(2f, a);
                Assert.InRange(peaks[1] / peaks[0], 1.9, 2.1);

                app.Ui(() => Field<ToolStripButton>(fg, "tsBtnSave").PerformClick());
                Assert.Contains("Sine.gcx", File.ReadAllText(Path.Combine(dir, "Sine.fg")));
            }
            finally
            {
                app.Ui(() =>
                {
                    SetXScale(fg, 1);
                    fg.Close();
                });
                Settings["FuncGen_RecentGCXFullPathedFileName"] = lastGcx;
            }
        }
    }
}
