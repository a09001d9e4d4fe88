using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TM2_Support;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts the Support program's main window once, as Program.Main does, on a UI thread of its
    /// own with a message loop, against the controller stand-in (one device by default). Tests run
    /// code on that thread with <see cref="Ui"/> and let its timers run with <see cref="Wait"/>.
    /// </summary>
    public class SupportFormFixture : IDisposable
    {
        public SupportForm Form { get; private set; }
        private readonly Thread ui;

        public SupportFormFixture()
        {
            var ready = new ManualResetEvent(false);
            Exception failure = null;
            ui = new Thread(() =>
            {
                try
                {
                    Form = new SupportForm();
                    // Mono posts every WindowsFormsSynchronizationContext callback (progress
                    // windows' BackgroundWorker reports, job-completed events) through one control,
                    // made by the first thread that used Windows Forms; when other tests were that
                    // thread, it is made again on the window's, as the program has one UI thread.
                    FieldInfo marshal = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic);
                    if (marshal != null && ((Control)marshal.GetValue(null)).InvokeRequired)
                    {
                        Control c = new Control();
                        c.CreateControl();
                        marshal.SetValue(null, c);
                    }
                    Form.Shown += (s, e) => ready.Set();
                    Application.Run(Form);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    ready.Set();
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            ready.WaitOne(TimeSpan.FromSeconds(60));
            if (failure != null)
                throw failure;
            Wait(1500);
        }

        /// <summary>Runs f on the window's thread and returns its result.</summary>
        public T Ui<T>(Func<T> f)
        {
            return (T)Form.Invoke(f);
        }

        public void Ui(Action a)
        {
            Form.Invoke(a);
        }

        /// <summary>Lets the window's timers and the engine's notifications run for ms.</summary>
        public static void Wait(int ms)
        {
            Thread.Sleep(ms);
        }

        /// <summary>Starts a on the window's thread, then answers the modal window titled title.</summary>
        public void RunAnswering(Action a, string title, Action<Form> answer)
        {
            IAsyncResult r = Form.BeginInvoke(a);
            Form dlg = null;
            for (int i = 0; i < 200 && dlg == null; i++)
            {
                Wait(100);
                dlg = Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title && f.Visible));
            }
            Assert.NotNull(dlg);
            dlg.BeginInvoke(new Action(() => answer(dlg)));
            Assert.True(r.AsyncWaitHandle.WaitOne(60000), "the job did not finish");
            Form.EndInvoke(r);
        }

        /// <summary>What the user does in a file dialog: types the name and presses Save or Open.</summary>
        public static Action<Form> Choose(string file)
        {
            return dlg =>
            {
                Control[] all = dlg.Controls.Cast<Control>().ToArray();
                all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                all.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }

        public void Dispose()
        {
            if (Form != null && !Form.IsDisposed)
                Form.BeginInvoke(new Action(() => Application.ExitThread()));
            ui.Join(TimeSpan.FromSeconds(10));
        }
    }

    [CollectionDefinition("SupportForm")]
    public class SupportFormCollection : ICollectionFixture<SupportFormFixture>
    {
    }
}
