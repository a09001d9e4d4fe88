/*
 * Shows a scrolling text log of events from the shared ScanPackWorkerThread instance. Worker
 * events append lines to the string textBuffer. A 500 ms timer copies that buffer into the text
 * box when it has grown. Probe-data events are turned into text on the UI thread through
 * BeginInvoke. The job-completion event adds a summary line. Closing the form unsubscribes from
 * the worker, and Clear empties both the text box and the buffer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using BELVOLIO;
using TM2Common;
using GradientPanelControl;

namespace TM2Base
{
    /// <summary>
    /// Summary description for ProbeMonitorViewer.
    /// </summary>
    public partial class ProbeMonitorViewer : System.Windows.Forms.Form
    {
        private const string CRLF = "\r\n";

        private ScanPackWorkerThread scanPackThread;
        private int lastSampleCount;
        private string textBuffer = "";

        public ProbeMonitorViewer()
        {
            InitializeComponent();

            // If the instance cannot be obtained, the constructor returns early: no handlers are
            // attached, the refresh timer is not started, and scanPackThread stays null.
            try
            {
                scanPackThread = ScanPackWorkerThread.Instance;
            }
            catch (Exception ex)
            {
                BaseForm.NotifyError("Error", "Exception: " + ex.ToString(), this.Location, this.Size);
                return;
            }
            scanPackThread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(scanPackThread_RunWorkerCompleted);
            scanPackThread.ProbeOrProbeDataChanged += new ScanPackWorkerThread.ProbeEventHandler(scanPackThread_ProbeOrProbeDataChanged);

            // The designer's timer has no Tick handler; this replacement is added to components,
            // so it is disposed with the form.
            timerRefresh = new System.Windows.Forms.Timer(components);
            timerRefresh.Interval = 500;
            timerRefresh.Tick += new System.EventHandler(timerRefresh_Tick);
            timerRefresh.Enabled = true;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Removing the handlers stops the long-lived worker from calling into this closed
            // form. `-=` with a new delegate works because delegates with the same target and
            // method compare equal.
            if (scanPackThread != null)
            {
                scanPackThread.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(scanPackThread_RunWorkerCompleted);
                scanPackThread.ProbeOrProbeDataChanged -= new ScanPackWorkerThread.ProbeEventHandler(scanPackThread_ProbeOrProbeDataChanged);
            }
            base.OnClosing(e);
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                // The copy runs only when the buffer is longer than what is shown. After Clear
                // both are empty, so the next appended line triggers a refresh.
                if (textBox1.Text.Length < textBuffer.Length)
                {
                    textBox1.Text = textBuffer;
                    textBox1.Focus();
                    textBox1.Select(textBox1.Text.Length, 0);
                    textBox1.ScrollToCaret();
                }
            }
            catch (System.Exception ex)
            {
                BaseForm.NotifyError("Error", "timerRefresh_Tick Exception " + ex.ToString(), this.Location, this.Size);
            }
        }

        private void AddLineToTextbox(string line)
        {
            // The buffer grows without limit until Clear resets it, and every call adds CRLF, so
            // an empty line still produces a blank row.
            textBuffer += String.Format("{0}" + CRLF, line);
        }

        private void scanPackThread_ProbeOrProbeDataChanged(ProbeNotificationArgument arg)
        {
            try
            {
                // BeginInvoke queues the work onto the form's UI thread. The empty catch only
                // covers queuing failures, such as the form's handle not existing yet; exceptions
                // inside the delegate are not caught here.
                this.BeginInvoke((System.Windows.Forms.MethodInvoker)delegate()
                {
                    String text = "";
                    if ((BELVOLIO.ProbeNotificationType.DATA_RECEIVED & arg.notificationType) == BELVOLIO.ProbeNotificationType.DATA_RECEIVED)
                    {
                        int samplesInBuffer = 0;
                        BELVOLIO.EI.ProbeMonitor_SamplesInBuffer(ref samplesInBuffer);
                        String preamble = "";
                        String more = "";
                        String sampleCount = string.Format("[{0}] Npts: {1}, Samples: {2}",
                            arg.nReturnedBufferCount, arg.nPoints, samplesInBuffer
                            );
                        // A start-of-transfer flag puts a blank line before the entry, so each
                        // transfer begins as its own block.
                        if ((BELVOLIO.ProbeNotificationType.DATA_START_OF_TRANSFER & arg.notificationType) != 0x0)
                        {
                            preamble = string.Format(CRLF);
                            more += ", SOT Detected";
                        }
                        if ((BELVOLIO.ProbeNotificationType.DATA_END_OF_TRANSFER & arg.notificationType) != 0x0)
                        {
                            more += ", EOT Detected";
                        }
                        text = preamble + sampleCount + more;
                    }

                    // A settings change replaces any data text built above, and adds one line per
                    // probe reported by the buffer, showing its test point, scale, offset and
                    // wrap.
                    if ((BELVOLIO.ProbeNotificationType.PROBE_SETTTINGS_CHANGED & arg.notificationType) == BELVOLIO.ProbeNotificationType.PROBE_SETTTINGS_CHANGED)
                    {
                        text = string.Format("Probe Settings Changed");
                        Probe_exhaustive_setting_t setting = new Probe_exhaustive_setting_t();

                        int probes = 2;
                        BELVOLIO.EI.ProbeMonitor_GetNumberOfProbesInBuffer(ref probes);

                        for (int i = 0; i < probes; i++)
                        {
                            BELVOLIO.EI.ProbeMonitor_GetProbeConfigSingleFromBuffer(ref setting, i);
                            TEST_POINT tp = (TEST_POINT)setting.test_point_code;
                            text += CRLF + string.Format("[{0}] Probe: {1} ", arg.nReturnedBufferCount, tp.ToString());

                            text += string.Format("Scale: {0:F}  Offset: {1:F}  Wrap: {2}",
                                setting.scale, setting.offset, setting.wrap);
                        }
                    }
                    else if ((BELVOLIO.ProbeNotificationType.DATA_RECEIVED & arg.notificationType) != BELVOLIO.ProbeNotificationType.DATA_RECEIVED)
                    {
                        text = "";
                    }

                    AddLineToTextbox(text);
                    lastSampleCount = scanPackThread.SampleCounter;
                });
            }
            catch (Exception)
            {
            }
        }

        private void scanPackThread_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Appends a final line with the number of samples left in the probe monitor buffer.
            int samplesInBuffer = 0;
            BELVOLIO.EI.ProbeMonitor_SamplesInBuffer(ref samplesInBuffer);
            AddLineToTextbox(String.Format("Job complete.  Points in buffer: {0} ", samplesInBuffer));
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Both must be cleared together; clearing only the text box would make the next tick
            // copy the whole old buffer back.
            textBox1.Text = "";
            textBuffer = "";
        }

    }
}
