/*
 * Runs a repeating health-check cycle against the ScanPack sync domains. Each cycle starts a job,
 * samples probe data to text files while it runs, stops it after the run period, then produces
 * plots and resets the servos. Job start and stop go through flags in a named memory-mapped block,
 * polled until the matching acknowledgement flag turns nonzero. A one-second timerCounting drives
 * the cycle through the Steps values in runStep. timerReadProbe triggers probe sampling, and the
 * probe-data event handler reads and saves each finished transfer. Settings are loaded from and
 * saved to Properties.Settings.Default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using BELVOLIO;
using TM2SharedClasses;
using System.Runtime.InteropServices;

namespace TM2Base
{
    public partial class HealthMonitor : Form
    {
        #region Fields

        /// <summary>
        /// Capacity of the reusable sample buffers; GetProbeData never copies more than this many
        /// points from one probe.
        /// </summary>
        private const int PROBE_BUFFER_SIZE = 65536;       
        /// <summary>
        /// Threshold between the two logging modes in SaveData, and the smallest point count
        /// requested per trigger in timerReadProbe_Tick.
        /// </summary>
        private const int MIN_POINTS_TO_GET = 256;
        private ScanPackWorkerThread scanPackThread;


        /// <summary>
        /// Named shared block holding the job flags (isToStartJob, isJobStarted, isToStopJob,
        /// isJobStopped, isJobControllerRunning, isDone); every access reads the whole
        /// MemoryMapFileType at offset 0, changes a flag and writes it back.
        /// </summary>
        private MemoryMappedFile memoryMappedFile;
        /// <summary>
        /// Index into lstSDDs of the domain whose data is being collected; the probe event handler
        /// reads it to choose the file name and header for saved data.
        /// </summary>
        private int currentSddIndex;
        /// <summary>
        /// Current position in the cycle; StartJob, StopJob and TakePlots set it, and
        /// timerCounting_Tick switches on it.
        /// </summary>
        private Steps runStep;
        /// <summary>
        /// Set when isJobStarted is seen; used for run-time progress and to name the averaged log
        /// file of the cycle.
        /// </summary>
        private DateTime jobStartTime;
        private DateTime maxTime;
        /// <summary>
        /// Filled from the hour/minute and minute/second spinners by CheckUI; the first bounds each
        /// job run, the second becomes timerReadProbe's interval.
        /// </summary>
        private TimeSpan runJobPeriod;
        private TimeSpan takeProbePeriod;
        
        /// <summary>
        /// Points per scan chosen by the user; 256 or more selects one full-data file per scan,
        /// fewer selects one averaged row per scan.
        /// </summary>
        private int nScanPoints;
        private int nMaxCycles;

        /// <summary>
        /// Cycles begun so far; incremented as each new cycle starts, so a cycle cut short by the
        /// time limit is still counted.
        /// </summary>
        private int nCycles;
        /// <summary>
        /// Reused on every read so each transfer does not allocate; the float buffer gets sample
        /// values and the int buffer gets per-sample flags.
        /// </summary>
        private float[] tempBuffer = new float[PROBE_BUFFER_SIZE];
        private int[] tempIntBuffer = new int[PROBE_BUFFER_SIZE];
        private float[] timeBuffer = new float[PROBE_BUFFER_SIZE];
        /// <summary>
        /// lstSDDs and lstDeviceDes are parallel: entry i of lstDeviceDes lists the devices of
        /// domain i.
        /// </summary>
        private List<SyncDomainDescriptor> lstSDDs = new List<SyncDomainDescriptor>();
        private List<List<DeviceDescriptor>> lstDeviceDes = new List<List<DeviceDescriptor>>();
        /// <summary>
        /// Per domain, the test points in channel order (two per device), used as the column
        /// headers in SaveData.
        /// </summary>
        private List<List<TEST_POINT>> lstProbes = new List<List<TEST_POINT>>();

        /// <summary>
        /// True while this form is subscribed to the ScanPack thread's events; the flag keeps the
        /// subscription from being added twice or removed when absent.
        /// </summary>
        private bool isScanPackLinked;
        private bool isMaxCycle;
        /// <summary>
        /// Set when the time limit stops a running job early, so Done reports a partial cycle.
        /// </summary>
        private bool isPatialCycle;
        /// <summary>
        /// Set first in OnClosing so the polling loops in StartJob and StopJob stop waiting.
        /// </summary>
        private bool isClosing;
        private string smcJobName = "";
        private string saveDataFolder = "";

        /// <summary>
        /// Since "Probes or probes data changed" event of ScanPack engine calls very frequently (maybe every 0.5 ms),
        /// processing the probe data in the event handler may waste time in waiting.
        /// This signal is used to let the "read probe data timer" to wait the task done.
        /// </summary>
        private AutoResetEvent isDataProcessedSignal = new AutoResetEvent(false);

        /// <summary>
        /// Plot selections copied from the check boxes by CheckUI; TakePlots skips plotting when
        /// all four are false.
        /// </summary>
        private bool isPlotBode = true;
        private bool isPlotFriction = true;
        private bool isPlotStepResponse = true;
        private bool isPlotSquareWave = true;

        #endregion Fields

        #region Construction, override and others

        /// <summary>
        /// Builds the form, finds the sync domains and devices, restores the saved settings, and
        /// opens the shared flag block.
        /// </summary>
        public HealthMonitor()
        {
            InitializeComponent();
            SetToolTips();
            progressBar.Value = 0;
            dtMaxTime.Value = DateTime.Now;
            DisplayStatus("Ready");

            // GetDeviceInfo must run before SetDefaults, because SetDefaults matches saved head
            // names against the detected domain names in lstSDDs.
            GetDeviceInfo();
            SetDefaults();
            
            // The block is sized from the marshalled layout of MemoryMapFileType; any process
            // opening it by the same name shares the same flag fields.
            int nSize = Marshal.SizeOf(typeof(MemoryMapFileType));
            memoryMappedFile = MemoryMappedFile.CreateOrOpen("test", nSize);
            
            try
            {
                // If getting the instance throws, scanPackThread stays null, and OnClosing checks
                // for that before unsubscribing.
                scanPackThread = ScanPackWorkerThread.Instance;
            }
            catch (Exception ex)
            {
                BaseForm.NotifyError("Error", "Exception: " + ex.ToString(), Location, Size);
            }
        }

        /// <summary>
        /// Hides the owner form while this one is open; Owner must be set when the form is shown,
        /// since it is used here and cast to BaseForm elsewhere.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Owner.Visible = false;
        }

        /// <summary>
        /// Stops any pending waits, detaches the event handlers, signals isDone in the shared
        /// block, saves settings, and shows the owner form again.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            isClosing = true;
            if (scanPackThread != null)
            {
                scanPackThread.RunWorkerCompleted -= scanPackThread_RunWorkerCompleted;
                scanPackThread.ProbeOrProbeDataChanged -= scanPackThread_ProbeOrProbeDataChanged;
            }
            // Reads the whole flag struct before setting isDone, so the other flags in the block
            // are written back unchanged.
            MemoryMappedViewAccessor accessor = this.memoryMappedFile.CreateViewAccessor();
            MemoryMapFileType mapData = new MemoryMapFileType();
            accessor.Read(0, out mapData);
            mapData.isDone = 1;
            accessor.Write(0, ref mapData);
            // Saves the fields, not the controls; only values copied in by CheckUI or
            // btnFolder_Click are stored.
            SaveDefaults();
            base.OnClosing(e);
            Owner.Visible = true;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Reads every probe's synced data from the probe monitor buffer into one PointXYZList per
        /// probe, with X the scaled sample index, Y the value and Z a flag. It then signals
        /// isDataProcessedSignal so a waiting trigger loop can go on.
        /// </summary>
        private List<PointXYZList> GetProbeData()
        {
            int nProbes = 0;
            int nPoints = 0;
            float sampleRate = BaseForm.GetSampleRate(BaseForm.currGsbLocIndex); // in sec
            EI.ProbeMonitor_GetNumberOfProbesInBuffer(ref nProbes);
            List<PointXYZList> lstProbeData = new List<PointXYZList>(nProbes);
            for (int i = 0; i < nProbes; i++)
            {
                EI.ProbeMonitor_GetSyncedProbeDataFromBuffer(i, tempBuffer, tempIntBuffer, PROBE_BUFFER_SIZE, ref nPoints);
                lstProbeData.Add(new PointXYZList());
                // The monitor may report more points than the buffer holds; only the first 65536
                // are used.
                int min = nPoints > PROBE_BUFFER_SIZE ? PROBE_BUFFER_SIZE : nPoints;
                for (int j = 0; j < min; j++)
                {
                    // X is index times the value from GetSampleRate, which the code notes is in
                    // seconds; with 0.0001, point 250 gets X = 0.025.
                    double xval = (double)j * sampleRate;
                    double yval = tempBuffer[j];
                    // Only bit 0x80 of the per-sample int is kept; Z becomes 1 when that bit is
                    // set and 0 otherwise.
                    int n = tempIntBuffer[j] & 0x80;
                    byte tsbpValid = (byte)n;
                    double zval = (tsbpValid > 0 ? 1 : 0);
                    lstProbeData[i].Add(xval, yval, zval);
                }

            }
            // Set after all probes are copied, so the trigger loop in timerReadProbe_Tick resumes
            // only once the shared buffers are free for the next domain.
            isDataProcessedSignal.Set();
            return lstProbeData;
        }

        /// <summary>
        /// Makes sure the job controller is running: if the shared block shows it is not, it
        /// launches HealthMonitorJob.exe with the job name, then waits for the running flag.
        /// </summary>
        private bool CheckJobMonitor()
        {
            MemoryMapFileType mapData = new MemoryMapFileType();
            MemoryMappedViewAccessor accessor = this.memoryMappedFile.CreateViewAccessor();
            accessor.Read(0, out mapData);
            if (mapData.isJobControllerRunning == 0)
            {
                try
                {
                    string s = System.IO.Path.Combine(Application.StartupPath, "HealthMonitorJob\\HealthMonitorJob.exe");
                    // The SMC job name from the UI is passed as the process argument.
                    System.Diagnostics.Process.Start(s, smcJobName);
                    DisplayStatus("Starting HealthMonitorJob ...");
                }
                catch (Exception ex)
                {
                    Notification notification
                        = new Notification("Health Monitor", 
                                            "Error starting 'HealthMonitorJob\\HealthMonitorJob.exe': " + ex.Message, 
                                            0, 
                                            Notification.BitmapType.Error,
                                            Location,
                                            Size, 
                                            "Ok", 
                                            "");
                    notification.ShowDialog();
                    notification.Dispose();

                    return false;
                }
            }
            
            DisplayStatus("Wait HealthMonitorJob connecting to SMC ...");
            // Polls up to 40 times at 500 ms, about 20 seconds, before giving up; if the flag was
            // already set, the loop is skipped and true is returned at once.
            int NWAIT = 40;
            while (mapData.isJobControllerRunning == 0)
            {
                if ((--NWAIT) < 0)
                {
                    DisplayStatus("ERROR: HealthMonitorJob can not connect to SMC");
                    return false;
                }
                Thread.Sleep(500);
                accessor.Read(0, out mapData);
                // Pumps the message queue so the status text repaints during the wait.
                Application.DoEvents();
            }
            return true;
        }

        /// <summary>
        /// Copies the control values into fields, resets the cycle count and partial flag, and
        /// returns false after showing one warning that lists every failed check.
        /// </summary>
        private bool CheckUI()
        { 
            maxTime = dtMaxTime.Value;
            // Hours and minutes form the run period; for example 1 hour 30 minutes gives 90
            // minutes, and 0 and 0 fails the check below.
            runJobPeriod = new TimeSpan((int)numHour.Value, (int)numMinute.Value, 0);
            takeProbePeriod = new TimeSpan(0, (int)numProbePeriodMin.Value, (int)numProbePeriodSec.Value);
            nScanPoints = (int)numProbePoints.Value;
            nMaxCycles = (int)numMaxCycles.Value;
            nCycles = 0;
            smcJobName = txtSMCfileName.Text.Trim();
            saveDataFolder = txtFolder.Text.Trim();
            isMaxCycle = rdoMaxCycles.Checked;
            isPatialCycle = false;

            isPlotBode = chkBodePlot.Checked;
            isPlotFriction = chkFrictionPlot.Checked;
            isPlotStepResponse = chkStepResponsePlot.Checked;
            isPlotSquareWave = chkSquareWarePlot.Checked;

            StringBuilder sb = new StringBuilder();
            // A zero probe period is rejected here; it later becomes timerReadProbe.Interval,
            // which does not accept zero.
            if (runJobPeriod.TotalMinutes == 0) sb.AppendLine("Run job period should be > 0.");
            if (takeProbePeriod.TotalSeconds == 0) sb.AppendLine("Probe data collection period should be > 0.");
            if (string.IsNullOrWhiteSpace(smcJobName)) sb.AppendLine("The job name in SMC memory is not set.");
            // The end time only matters in "Run to" mode; in cycle mode a past time is accepted.
            if (maxTime <= DateTime.Now && !isMaxCycle) sb.AppendLine("Run to time is already passed.");
            // An empty folder is allowed; Path.Combine then returns the bare file name, so data
            // lands in the process's current directory.
            if (saveDataFolder != "" && !Directory.Exists(saveDataFolder))
                sb.AppendLine("Specified folder to save data is not exist.");

            List<ProbeSelect> vListProbeSelects = new List<ProbeSelect>() { probeSelect1, probeSelect2, probeSelect3, probeSelect4 };
            foreach (ProbeSelect p in vListProbeSelects)
            {
                // Only ProbeSelect controls whose Visible is true must name an existing TM2 file.
                if (p.Visible && !File.Exists(p.TM2FilePathName))
                    sb.AppendLine(string.Format("The TM2 file '{0}' for Head '{1}' does not exists.", p.TM2FilePathName, p.HeadName));
            }

            if (sb.Length > 0)
            {
                MessageBox.Show(sb.ToString(), "Warning");
                return false;
            }

            return true;
        }
        private void DisplayStatus(string fmt, params object[] vals)
        {
            lblStatus.Text = string.Format(fmt, vals);
        }

        /// <summary>
        /// Ends a run: stops both timers, re-enables the start button and every top-level group
        /// box, and reports the cycle count.
        /// </summary>
        private void Done()
        {
            timerCounting.Enabled = false;
            timerReadProbe.Enabled = false;
            btnStart.Enabled = true;
            foreach (Control c in Controls)
            {
                if (c is GroupBox)
                    c.Enabled = true;
            }

            // For example, three full cycles and one cut short shows "Done. Total 4 cycles, and a
            // partial cycle", since nCycles counts the cut one too.
            DisplayStatus("Done. Total {0} cycles{1}", nCycles, (isPatialCycle ? ", and a partial cycle" : "."));
        }

        /// <summary>
        /// Queries ScanPack for sync domains and each domain's devices, fills the parallel lists,
        /// and shows one tab page per detected domain with its detected GSB locations.
        /// </summary>
        private void GetDeviceInfo()
        {
            lstSDDs.Clear();
            lstDeviceDes.Clear(); 
            SyncDomainDescriptor[] SDD = new SyncDomainDescriptor[16];
            uint ReturnedStructures = 0;
            // Room for 16 domain descriptors; ReturnedStructures says how many entries are valid.
            SPK_RC RC = EI.SPK_GetSyncDomains(SDD, 16, ref ReturnedStructures);
            if (ReturnedStructures == 0)
            {
                DisplayStatus("No SyncDomain found");
            }
            else
            {
                // Only the valid leading entries are kept.
                lstSDDs.AddRange(SDD.Take<SyncDomainDescriptor>((int)ReturnedStructures));

                foreach (var sdd in lstSDDs)
                {
                    DeviceDescriptorStruct Devices = new DeviceDescriptorStruct();
                    uint ReturnedDevices = 0;
                    // The device query acts on the current domain handle, so the handle is
                    // switched to each domain before asking.
                    EI.UpdateSyncDomainHandle(sdd.handle);
                    RC = EI.SPK_GetAvailableDevices(ref Devices, ref ReturnedDevices);
                    if (ReturnedDevices == 0)
                    {
                        DisplayStatus("ScanPack failed to get available devices from {0} with return code {1}", sdd.name, RC);
                        // A domain with no devices gets an empty device list, so lstDeviceDes
                        // stays parallel to lstSDDs.
                        lstDeviceDes.Add(new List<DeviceDescriptor>());
                        continue;
                    }
                    lstDeviceDes.Add(new List<DeviceDescriptor>(Devices.Devices.Take<DeviceDescriptor>((int)ReturnedDevices)));
                }

                // Leaves domain 0 selected after looping over the domains.
                EI.UpdateSyncDomainHandle(lstSDDs[0].handle);
            }

            //// detected SyncDomains
            List<TabPage> vListPages = new List<TabPage>() { PageHead1, PageHead2, PageHead3, PageHead4 };
            List<ProbeSelect> vListProbeSelects = new List<ProbeSelect>() { probeSelect1, probeSelect2, probeSelect3, probeSelect4 };
            // Tab pages and ProbeSelects are matched to domains by position. For each detected
            // domain its page is inserted if missing, renamed to the domain name, and given the
            // domain's GSB list; the remaining pages are removed.
            for (int i = 0; i < lstSDDs.Count; ++i)
            {
                if (!this.TabProbes.TabPages.Contains(vListPages[i]))
                    this.TabProbes.TabPages.Insert(i, vListPages[i]);

                if (vListPages[i].Text != lstSDDs[i].name) vListPages[i].Text = lstSDDs[i].name;

                // GSB list
                vListProbeSelects[i].DetectedGsbs = lstDeviceDes[i].Select((dev) => { return dev.gsbLocation; }).ToList();
            }

            // remove non-detected tabpages
            for (int i = lstSDDs.Count; i < vListPages.Count; ++i)
                if (this.TabProbes.Contains(vListPages[i])) this.TabProbes.TabPages.Remove(vListPages[i]);
        }

        /// <summary>
        /// Moves the plot result files from the production plots folder into the save folder,
        /// renaming each with the domain name and a timestamp.
        /// </summary>
        private void MovePlotFiles(int syncDomainIndex = 0)
        {
            string source = BaseForm.Production_PlotsDir;
            if (!Directory.Exists(source)) return;
            // One timestamp per call, so all files of one domain's plot run share the same suffix.
            string timeStr = DateTime.Now.ToString("-yyyy-MM-dd_HH-mm-ss");

            // ".bode", ".friction", ".SquareWave", ".StepResponse"
            string[] sExt = { ".bode", ".friction", ".SquareWave", ".StepResponse" };

            DirectoryInfo dir = new DirectoryInfo(source);

            foreach (var file in dir.GetFiles())
            {
                // Array.Contains compares with default string equality, so extensions must match
                // in case exactly.
                if (sExt.Contains(file.Extension))
                {
                    // For example, domain "SD1" and file "axis.bode" become
                    // "SD1_axis-yyyy-MM-dd_HH-mm-ss.bode" with the current time filled in.
                    string sNewFile = lstSDDs[syncDomainIndex].name + "_" + Path.GetFileNameWithoutExtension(file.Name) + timeStr + file.Extension;
                    string path = Path.Combine(saveDataFolder, sNewFile);
                    // FileInfo.MoveTo throws if a file of that name already exists in the save
                    // folder.
                    file.MoveTo(path);
                }
            }
        }

        /// <summary>
        /// Writes one scan for domain syncDomainIndex, in one of two modes chosen by nScanPoints.
        /// </summary>
        private void SaveData(List<PointXYZList> lstData, int syncDomainIndex = 0)
        {
            int nProbes = lstData.Count;
            // Nothing is written when there are no probes or the first probe has no points.
            if (nProbes <= 0 || lstData[0].Count <= 0) return;
            // At 256 points or more, each scan gets its own file named with a tenth-of-second
            // timestamp and all points; below that, each scan adds one averaged row to the cycle's
            // file.
            if (nScanPoints >= MIN_POINTS_TO_GET)
            {
                string fileNameScan = Path.Combine(saveDataFolder, lstSDDs[syncDomainIndex].name + DateTime.Now.ToString("-yyyy-MM-dd_HH-mm-ss.f") + ".txt");
                using (StreamWriter file = new StreamWriter(fileNameScan))
                {
                    file.Write("time");
                    // Two probes are configured per device, so probe i belongs to device i/2;
                    // probes 0 and 1 are headed with device 0's GSB location, and 2 and 3 with
                    // device 1's.
                    for (int i = 0; i < nProbes; i++)
                        file.Write("\tgsb_{0}_{1}", lstDeviceDes[syncDomainIndex][i/2].gsbLocation, lstProbes[syncDomainIndex][i].ToString());
                    file.Write("\r\n");

                    // Rows follow the first probe's point count; the other probes are expected to
                    // have at least that many points.
                    for (int i = 0; i < lstData[0].Count; i++)
                    {
                        for (int j = 0; j < nProbes; j++)
                        {
                            // Only the first probe's X is written as the time column, then a tab
                            // and Y for every probe.
                            if (j == 0)
                                file.Write(lstData[j][i].X);
                            file.Write("\t");
                            file.Write(lstData[j][i].Y);
                        }
                        file.Write("\r\n");
                    }
                }
            }
            else
            {
                // Averages the first min(nScanPoints, available) Y values of each probe; with
                // nScanPoints 100 and 256 points read, each column is the mean of points 0 to 99.
                int npoints = Math.Min(nScanPoints, lstData[0].Count);
                double[] data = lstData.Select(list => list.Take(npoints).Average(apoint => apoint.Y)).ToArray();
                // Named by jobStartTime, so all scans of one cycle append to the same file.
                string fileNameCycle = Path.Combine(saveDataFolder, lstSDDs[syncDomainIndex].name + jobStartTime.ToString("-yyyy-MM-dd_HH-mm-ss.f") + ".txt");
                var sb = new StringBuilder();
                // The header is written only when the file does not yet exist, that is on the
                // cycle's first scan.
                if (!File.Exists(fileNameCycle))
                { 
                    sb.Append("time");
                    for (int i = 0; i < nProbes; i++)
                        sb.AppendFormat("\tgsb_{0}_{1}", lstDeviceDes[syncDomainIndex][i / 2].gsbLocation, lstProbes[syncDomainIndex][i].ToString());
                    sb.AppendLine();
                }
                sb.Append(DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss\t"));
                sb.AppendLine(string.Join("\t", data));
                File.AppendAllText(fileNameCycle, sb.ToString());
            }
        }

        /// <summary>
        /// Handles ScanPack probe notifications: status text is marshalled to the UI thread, and on
        /// end of transfer the data is read at once and saved on a task.
        /// </summary>
        private void scanPackThread_ProbeOrProbeDataChanged(ProbeNotificationArgument arg)
        {
            try
            {
                // BeginInvoke queues the label updates on the form's thread and does not wait for
                // them.
                this.BeginInvoke((MethodInvoker)(() =>
                {
                    if (0 != (arg.notificationType & ProbeNotificationType.DATA_RECEIVED))
                    {
                        int nSamplesInBuffer = 0;
                        EI.ProbeMonitor_SamplesInBuffer(ref nSamplesInBuffer);
                        string s = "";
                        if (0 != (arg.notificationType & ProbeNotificationType.DATA_START_OF_TRANSFER)) s += "SOT Detected: ";
                        // Assignment rather than append, so when start and end of transfer arrive
                        // together only the end text is shown.
                        if (0 != (arg.notificationType & ProbeNotificationType.DATA_END_OF_TRANSFER)) s = "EndOfTransfer Detected: ";
                        string s2 = string.Format("No. of points in Buffer = {0}", arg.nPoints);
                        DisplayStatus(s + s2);

                    }
                    if (0 != (arg.notificationType & ProbeNotificationType.PROBE_SETTTINGS_CHANGED))
                    {
                        DisplayStatus("Probe Settings Changed");
                    }
                }));


                // Only a finished transfer is read; GetProbeData also releases the wait in
                // timerReadProbe_Tick.
                if (0 != (arg.notificationType & ProbeNotificationType.DATA_END_OF_TRANSFER))
                {
                    // Copied now because timerReadProbe_Tick may move currentSddIndex on to the
                    // next domain before the save task runs.
                    int sddIndex = currentSddIndex;
                    List<PointXYZList> lstprobeData = GetProbeData();
                    // If no probes were returned, indexing [0] throws and the empty catch swallows
                    // it; the processed signal was already set inside GetProbeData.
                    if (lstprobeData[0].Count > 0)
                    {
                        // File writing runs on a pool thread so the notification thread returns
                        // quickly; the list is fresh for each call, so the task owns it.
                        Task.Factory.StartNew(() =>
                        {
                            SaveData(lstprobeData, sddIndex);
                        });
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        private void scanPackThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            int nSamplesInBuffer = 0;
            EI.ProbeMonitor_SamplesInBuffer(ref nSamplesInBuffer);
            string s = string.Format("Job complete.  Points in buffer: {0} ", nSamplesInBuffer);
        }

        /// <summary>
        /// For each domain, reads the current probe table, fills channels 2j and 2j+1 with the two
        /// test points chosen for device j, and writes the table back. It returns the first failing
        /// code, or SUCCESS.
        /// </summary>
        private TM2ENGINE_RC SetProbeTestPoints()
        {
            int N_MAX_PROBES = 8;
            TM2ENGINE_RC nRC = TM2ENGINE_RC.SUCCESS;
            List<ProbeSelect> vListProbeSelects = new List<ProbeSelect>() { probeSelect1, probeSelect2, probeSelect3, probeSelect4 };

            for (int i = 0; i < lstSDDs.Count; i++)
            {
                int nDevices = 0;
                
                // #1 matching the test point list
                // 1.1  Get how many probes there are.

                Probe_exhaustive_setting_t[] pSetting = new Probe_exhaustive_setting_t[N_MAX_PROBES];
                // Probe calls act on the current domain handle, so it is switched per domain.
                EI.UpdateSyncDomainHandle(lstSDDs[i].handle);
                // Fills pSetting with the existing probe entries (up to 8) and the count later
                // passed back to SetDesiredProbes.
                nRC = EI.ProbeMonitor_GetTotalProbesFromScanPack(pSetting, N_MAX_PROBES, ref nDevices);
                if (nRC != TM2ENGINE_RC.SUCCESS)
                {
                    DisplayStatus("ScanPack failed to get probe configuration with return code {0}", nRC);
                    return nRC;
                }

                // The trigger is set to (0, 0) before reprogramming; sampling itself is requested
                // later with mode 3 in timerReadProbe_Tick.
                nRC = EI.ProbeMonitor_SetProbeDataTrigger(0, 0);
                if (nRC != TM2ENGINE_RC.SUCCESS)
                {
                    DisplayStatus("ScanPack failed to set probe configuration with return code {0}", nRC);
                    return nRC;
                }

                // lstProbes grows to match the domain count on first use and is cleared before
                // each rebuild, so headers always follow the latest settings.
                if (lstProbes.Count <= i) lstProbes.Add(new List<TEST_POINT>());
                lstProbes[i].Clear();

                uint ndev = (uint)lstDeviceDes[i].Count;
                // Channels are assigned by device order, with two channels per device.
                for (uint j = 0; j < ndev; j++) // loop on x & y
                {
                    // Device j uses channels 2j and 2j+1 and probe selections 2j and 2j+1; device
                    // 1 gets channels 2 and 3.
                    uint ch1 = j * 2, ch2 = j * 2 + 1;
                    uint gsb_location = lstDeviceDes[i][(int)j].gsbLocation;
                    uint uladdress = 0; // absolute address, gsb_location is absolute too.

                    Probe_exhaustive_setting_t setting0 = new Probe_exhaustive_setting_t();
                    setting0.address = uladdress;
                    setting0.gsb_location = gsb_location;
                    setting0.probeIndex = 0;
                    setting0.test_point_code = (uint)vListProbeSelects[i].Probes[2 * j];
                    setting0.scale = 1.0f;
                    setting0.enable = 1;      // 1: enable for sampling, 0: disable.
                    setting0.chan = ch1;
                    lstProbes[i].Add(vListProbeSelects[i].Probes[2 * j]);

                    Probe_exhaustive_setting_t setting1 = new Probe_exhaustive_setting_t();
                    setting1.address = uladdress;
                    setting1.gsb_location = gsb_location;
                    setting1.probeIndex = 1;
                    setting1.test_point_code = (uint)vListProbeSelects[i].Probes[2 * j + 1];
                    setting1.scale = 1.0f;
                    setting1.enable = 1;      // 1: enable for sampling, 0: disable.
                    setting1.chan = ch2;
                    lstProbes[i].Add(vListProbeSelects[i].Probes[2 * j + 1]);

                    // Entries past the configured devices keep whatever the query returned.
                    pSetting[ch1] = setting0;
                    pSetting[ch2] = setting1;

                }

                // Sends the merged table for this domain; any failure stops the remaining domains.
                nRC = EI.ProbeMonitor_SetDesiredProbes(nDevices, pSetting);
                if (nRC != TM2ENGINE_RC.SUCCESS)
                {
                    DisplayStatus("ScanPack failed to set probe data configuration with return code {0}", nRC);
                    return nRC;
                }
            }
            // Reselects domain 0, the default the rest of the form expects.
            EI.UpdateSyncDomainHandle(lstSDDs[0].handle);
            return nRC;
        }
        /// <summary>
        /// Loads saved settings into the fields and controls, then gives each ProbeSelect a head
        /// name, TM2 file and probe list, matched to detected domains by name.
        /// </summary>
        private void SetDefaults()
        {
            smcJobName = Properties.Settings.Default.HealthMonitor_JobName;
            saveDataFolder = Properties.Settings.Default.HealthMonitor_SaveFolder;
            nMaxCycles = Properties.Settings.Default.HealthMonitor_MaxCycles;
            nScanPoints = Properties.Settings.Default.HealthMonitor_ScanPoints;
            isPlotBode = Properties.Settings.Default.HealthMonitor_PlotBode;
            isPlotFriction = Properties.Settings.Default.HealthMonitor_PlotFriction;
            isPlotStepResponse = Properties.Settings.Default.HealthMonitor_PlotStepResponse;
            isPlotSquareWave = Properties.Settings.Default.HealthMonitor_PlotSquareWave;

            // The run period is stored in minutes and the probe period in seconds.
            runJobPeriod = new TimeSpan(0, Properties.Settings.Default.HealthMonitor_JobPeriodMinutes, 0);
            takeProbePeriod = new TimeSpan(0, 0, Properties.Settings.Default.HealthMonitor_ProbePeriodSeconds);

            txtSMCfileName.Text = smcJobName; 
            txtFolder.Text = saveDataFolder;

            numMaxCycles.Value = nMaxCycles;
            numProbePoints.Value = nScanPoints;

            chkBodePlot.Checked = isPlotBode;
            chkFrictionPlot.Checked = isPlotFriction;
            chkStepResponsePlot.Checked = isPlotStepResponse;
            chkSquareWarePlot.Checked = isPlotSquareWave;

            // Splits the stored totals for the spinners: 90 minutes shows 1 hour 30 minutes, and
            // 75 seconds shows 1 minute 15 seconds.
            numHour.Value = (int)runJobPeriod.TotalHours;
            numMinute.Value = runJobPeriod.Minutes;
            numProbePeriodMin.Value = (int)takeProbePeriod.TotalMinutes;
            numProbePeriodSec.Value = takeProbePeriod.Seconds;

            List<string> lTm2FileNames = new List<string>()
            { 
                Properties.Settings.Default.Head_1_TM2FilePathName,
                Properties.Settings.Default.Head_2_TM2FilePathName,
                Properties.Settings.Default.Head_3_TM2FilePathName,
                Properties.Settings.Default.Head_4_TM2FilePathName,
            };
            List<string> lHeadName = new List<string>()
            { 
                Properties.Settings.Default.Head_1_Name,
                Properties.Settings.Default.Head_2_Name ,
                Properties.Settings.Default.Head_3_Name ,
                Properties.Settings.Default.Head_4_Name
            };
            // Twelve saved test points per head, in axis-major order (axis 1 probe 1, axis 1 probe
            // 2, axis 2 probe 1, and so on), so Probes[2j] and Probes[2j+1] belong to axis j+1.
            TEST_POINT[][] probeSelect = new[] {
            new[] {
                (TEST_POINT)Properties.Settings.Default.Head_1_Axis_1_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_1_Axis_1_probe2,
                (TEST_POINT)Properties.Settings.Default.Head_1_Axis_2_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_1_Axis_2_probe2,
                (TEST_POINT)Properties.Settings.Default.Head_1_Axis_3_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_1_Axis_3_probe2,
                (TEST_POINT)Properties.Settings.Default.Head_1_Axis_4_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_1_Axis_4_probe2,
                (TEST_POINT)Properties.Settings.Default.Head_1_Axis_5_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_1_Axis_5_probe2,
                (TEST_POINT)Properties.Settings.Default.Head_1_Axis_6_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_1_Axis_6_probe2
            },
            new[] {
                (TEST_POINT)Properties.Settings.Default.Head_2_Axis_1_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_2_Axis_1_probe2,
                (TEST_POINT)Properties.Settings.Default.Head_2_Axis_2_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_2_Axis_2_probe2,
                (TEST_POINT)Properties.Settings.Default.Head_2_Axis_3_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_2_Axis_3_probe2,
                (TEST_POINT)Properties.Settings.Default.Head_2_Axis_4_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_2_Axis_4_probe2,
                (TEST_POINT)Properties.Settings.Default.Head_2_Axis_5_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_2_Axis_5_probe2,
                (TEST_POINT)Properties.Settings.Default.Head_2_Axis_6_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_2_Axis_6_probe2
            },
            new[] {
                (TEST_POINT)Properties.Settings.Default.Head_3_Axis_1_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_3_Axis_1_probe2,
                (TEST_POINT)Properties.Settings.Default.Head_3_Axis_2_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_3_Axis_2_probe2,
                (TEST_POINT)Properties.Settings.Default.Head_3_Axis_3_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_3_Axis_3_probe2,
                (TEST_POINT)Properties.Settings.Default.Head_3_Axis_4_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_3_Axis_4_probe2,
                (TEST_POINT)Properties.Settings.Default.Head_3_Axis_5_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_3_Axis_5_probe2,
                (TEST_POINT)Properties.Settings.Default.Head_3_Axis_6_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_3_Axis_6_probe2
            },
            new[] {
                (TEST_POINT)Properties.Settings.Default.Head_4_Axis_1_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_4_Axis_1_probe2,
                (TEST_POINT)Properties.Settings.Default.Head_4_Axis_2_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_4_Axis_2_probe2,
                (TEST_POINT)Properties.Settings.Default.Head_4_Axis_3_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_4_Axis_3_probe2,
                (TEST_POINT)Properties.Settings.Default.Head_4_Axis_4_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_4_Axis_4_probe2,
                (TEST_POINT)Properties.Settings.Default.Head_4_Axis_5_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_4_Axis_5_probe2,
                (TEST_POINT)Properties.Settings.Default.Head_4_Axis_6_probe1,
                (TEST_POINT)Properties.Settings.Default.Head_4_Axis_6_probe2
            } };

            List<ProbeSelect> vListProbeSelects = new List<ProbeSelect>() { probeSelect1, probeSelect2, probeSelect3, probeSelect4 };
            // j selects which saved head slot feeds control i; it defaults to the same position.
            for (int i = 0; i < vListProbeSelects.Count; i++)
            {
                int j = i;
                if (i < lstSDDs.Count)
                {
                    vListProbeSelects[i].HeadName = lstSDDs[i].name;
                    // If a detected domain's name matches a saved head name, that slot's file and
                    // probes follow the domain; for example, if domain 0 is named like saved head
                    // 3, probeSelect1 gets slot index 2's settings.
                    int k = lHeadName.FindIndex(e => e == lstSDDs[i].name);
                    if (k >= 0) j = k;
                }
                else
                {
                    // Controls beyond the detected domains keep their saved name and slot.
                    vListProbeSelects[i].HeadName = lHeadName[i];
                }

                vListProbeSelects[i].TM2FilePathName = lTm2FileNames[j];
                vListProbeSelects[i].Probes = probeSelect[j];
            }
        }

        /// <summary>
        /// Writes the fields and every ProbeSelect's probes, TM2 file and head name back to the
        /// application settings and saves them.
        /// </summary>
        private void SaveDefaults()
        {
            Properties.Settings.Default.HealthMonitor_JobName = smcJobName;
            Properties.Settings.Default.HealthMonitor_SaveFolder = saveDataFolder;
            Properties.Settings.Default.HealthMonitor_MaxCycles = nMaxCycles;
            Properties.Settings.Default.HealthMonitor_ScanPoints = nScanPoints;
            Properties.Settings.Default.HealthMonitor_PlotBode = isPlotBode;
            Properties.Settings.Default.HealthMonitor_PlotFriction = isPlotFriction;
            Properties.Settings.Default.HealthMonitor_PlotStepResponse = isPlotStepResponse;
            Properties.Settings.Default.HealthMonitor_PlotSquareWave = isPlotSquareWave;

            // TotalMinutes is truncated, so only whole minutes are stored; 1 minute 1 second of
            // probe period is stored as 61 seconds.
            Properties.Settings.Default.HealthMonitor_JobPeriodMinutes = (int)runJobPeriod.TotalMinutes;
            Properties.Settings.Default.HealthMonitor_ProbePeriodSeconds = (int)takeProbePeriod.TotalSeconds;

            Properties.Settings.Default.Head_1_Axis_1_probe1 = (int)probeSelect1.Axis1Probe1;
            Properties.Settings.Default.Head_1_Axis_1_probe2 = (int)probeSelect1.Axis1Probe2;
            Properties.Settings.Default.Head_1_Axis_2_probe1 = (int)probeSelect1.Axis2Probe1;
            Properties.Settings.Default.Head_1_Axis_2_probe2 = (int)probeSelect1.Axis2Probe2;
            Properties.Settings.Default.Head_1_Axis_3_probe1 = (int)probeSelect1.Axis3Probe1;
            Properties.Settings.Default.Head_1_Axis_3_probe2 = (int)probeSelect1.Axis3Probe2;
            Properties.Settings.Default.Head_1_Axis_4_probe1 = (int)probeSelect1.Axis4Probe1;
            Properties.Settings.Default.Head_1_Axis_4_probe2 = (int)probeSelect1.Axis4Probe2;
            Properties.Settings.Default.Head_1_Axis_5_probe1 = (int)probeSelect1.Axis5Probe1;
            Properties.Settings.Default.Head_1_Axis_5_probe2 = (int)probeSelect1.Axis5Probe2;
            Properties.Settings.Default.Head_1_Axis_6_probe1 = (int)probeSelect1.Axis6Probe1;
            Properties.Settings.Default.Head_1_Axis_6_probe2 = (int)probeSelect1.Axis6Probe2;
            Properties.Settings.Default.Head_1_TM2FilePathName = probeSelect1.TM2FilePathName;
            Properties.Settings.Default.Head_1_Name = probeSelect1.HeadName;

            Properties.Settings.Default.Head_2_Axis_1_probe1 = (int)probeSelect2.Axis1Probe1;
            Properties.Settings.Default.Head_2_Axis_1_probe2 = (int)probeSelect2.Axis1Probe2;
            Properties.Settings.Default.Head_2_Axis_2_probe1 = (int)probeSelect2.Axis2Probe1;
            Properties.Settings.Default.Head_2_Axis_2_probe2 = (int)probeSelect2.Axis2Probe2;
            Properties.Settings.Default.Head_2_Axis_3_probe1 = (int)probeSelect2.Axis3Probe1;
            Properties.Settings.Default.Head_2_Axis_3_probe2 = (int)probeSelect2.Axis3Probe2;
            Properties.Settings.Default.Head_2_Axis_4_probe1 = (int)probeSelect2.Axis4Probe1;
            Properties.Settings.Default.Head_2_Axis_4_probe2 = (int)probeSelect2.Axis4Probe2;
            Properties.Settings.Default.Head_2_Axis_5_probe1 = (int)probeSelect2.Axis5Probe1;
            Properties.Settings.Default.Head_2_Axis_5_probe2 = (int)probeSelect2.Axis5Probe2;
            Properties.Settings.Default.Head_2_Axis_6_probe1 = (int)probeSelect2.Axis6Probe1;
            Properties.Settings.Default.Head_2_Axis_6_probe2 = (int)probeSelect2.Axis6Probe2;
            Properties.Settings.Default.Head_2_TM2FilePathName = probeSelect2.TM2FilePathName;
            Properties.Settings.Default.Head_2_Name = probeSelect2.HeadName;

            Properties.Settings.Default.Head_3_Axis_1_probe1 = (int)probeSelect3.Axis1Probe1;
            Properties.Settings.Default.Head_3_Axis_1_probe2 = (int)probeSelect3.Axis1Probe2;
            Properties.Settings.Default.Head_3_Axis_2_probe1 = (int)probeSelect3.Axis2Probe1;
            Properties.Settings.Default.Head_3_Axis_2_probe2 = (int)probeSelect3.Axis2Probe2;
            Properties.Settings.Default.Head_3_Axis_3_probe1 = (int)probeSelect3.Axis3Probe1;
            Properties.Settings.Default.Head_3_Axis_3_probe2 = (int)probeSelect3.Axis3Probe2;
            Properties.Settings.Default.Head_3_Axis_4_probe1 = (int)probeSelect3.Axis4Probe1;
            Properties.Settings.Default.Head_3_Axis_4_probe2 = (int)probeSelect3.Axis4Probe2;
            Properties.Settings.Default.Head_3_Axis_5_probe1 = (int)probeSelect3.Axis5Probe1;
            Properties.Settings.Default.Head_3_Axis_5_probe2 = (int)probeSelect3.Axis5Probe2;
            Properties.Settings.Default.Head_3_Axis_6_probe1 = (int)probeSelect3.Axis6Probe1;
            Properties.Settings.Default.Head_3_Axis_6_probe2 = (int)probeSelect3.Axis6Probe2;
            Properties.Settings.Default.Head_3_TM2FilePathName = probeSelect3.TM2FilePathName;
            Properties.Settings.Default.Head_3_Name = probeSelect3.HeadName;

            Properties.Settings.Default.Head_4_Axis_1_probe1 = (int)probeSelect4.Axis1Probe1;
            Properties.Settings.Default.Head_4_Axis_1_probe2 = (int)probeSelect4.Axis1Probe2;
            Properties.Settings.Default.Head_4_Axis_2_probe1 = (int)probeSelect4.Axis2Probe1;
            Properties.Settings.Default.Head_4_Axis_2_probe2 = (int)probeSelect4.Axis2Probe2;
            Properties.Settings.Default.Head_4_Axis_3_probe1 = (int)probeSelect4.Axis3Probe1;
            Properties.Settings.Default.Head_4_Axis_3_probe2 = (int)probeSelect4.Axis3Probe2;
            Properties.Settings.Default.Head_4_Axis_4_probe1 = (int)probeSelect4.Axis4Probe1;
            Properties.Settings.Default.Head_4_Axis_4_probe2 = (int)probeSelect4.Axis4Probe2;
            Properties.Settings.Default.Head_4_Axis_5_probe1 = (int)probeSelect4.Axis5Probe1;
            Properties.Settings.Default.Head_4_Axis_5_probe2 = (int)probeSelect4.Axis5Probe2;
            Properties.Settings.Default.Head_4_Axis_6_probe1 = (int)probeSelect4.Axis6Probe1;
            Properties.Settings.Default.Head_4_Axis_6_probe2 = (int)probeSelect4.Axis6Probe2;
            Properties.Settings.Default.Head_4_TM2FilePathName = probeSelect4.TM2FilePathName;
            Properties.Settings.Default.Head_4_Name = probeSelect4.HeadName;

            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Attaches explanatory tooltips to the task description and to the points label.
        /// </summary>
        private void SetToolTips()
        {
            string msgTask = "1.  Run job for time defined in 'Run Job Period'" +
            "\n2.  Collect probe data defined in 'Head Probe Settings' during job running at every 'Probe Data Collection Period'" +
            "\n3.  Stop job at end of 'Run Job Period', then " +
            "\n4.  Get Friction plot, Bode plot, Step Response plot, and Square Wave plot." +
            "\n5.  Repeat above steps till preset cycles or time";
            string msgPoints = "If # of scan points is set to 0 - 255, the data of each probe of each scan will be averaged, " +
                "and logged in to a single file of current test.\n" +
                "If >= 256, each scan will have a separate log file to log all the scan points of each scan .";
            toolTip.SetToolTip(txtTasks, msgTask);
            toolTip.SetToolTip(txtPoints, msgPoints);
        }

        /// <summary>
        /// This function will be called inside Monitor timer's Tick event, for the UI's sake.
        /// The job monitor should have been running. Otherwise, it needs wait it.
        /// </summary>
        private void StartJob()
        {
            MemoryMapFileType mapData = new MemoryMapFileType();
            MemoryMappedViewAccessor accessor = this.memoryMappedFile.CreateViewAccessor();
            accessor.Read(0, out mapData);
            // Setting isToStartJob asks the job controller to start; runStep shows WaitToStart
            // while waiting.
            mapData.isToStartJob = 1;
            accessor.Write(0, ref mapData);
            runStep = Steps.WaitToStart;

            DisplayStatus("Starting job ...");

            // Polls every 200 ms with message pumping until isJobStarted is nonzero; if the form
            // is closing it returns with runStep still WaitToStart.
            while (mapData.isJobStarted == 0)
            {
                if (isClosing) return;
                accessor.Read(0, out mapData);
                Thread.Sleep(200);
                Application.DoEvents();
            }

            jobStartTime = DateTime.Now;
            runStep = Steps.JobStarted;
            DisplayStatus("Job started");
            return;
        }

        /// <summary>
        /// Mirror of StartJob: sets isToStopJob, waits for isJobStopped, then sets runStep to
        /// JobStopped, unless the form closes first.
        /// </summary>
        private void StopJob()
        {
            MemoryMapFileType mapData = new MemoryMapFileType();
            MemoryMappedViewAccessor accessor = this.memoryMappedFile.CreateViewAccessor();
            accessor.Read(0, out mapData);
            mapData.isToStopJob = 1;
            accessor.Write(0, ref mapData);
            runStep = Steps.WaitToStop;
            DisplayStatus("Stopping job ...");

            while (mapData.isJobStopped == 0)
            {
                if (isClosing) return;
                accessor.Read(0, out mapData);
                Thread.Sleep(200);
                Application.DoEvents();
            }

            runStep = Steps.JobStopped;
            DisplayStatus("Job stopped");
            return;
        }

        /// <summary>
        /// Runs the selected plots for each domain, moves the result files, resets every device's
        /// servo, and returns runStep to None so the next cycle can start.
        /// </summary>
        private void TakePlots()
        {
            // With no plot selected, the step is skipped and the cycle is complete.
            if (!isPlotBode && !isPlotFriction && !isPlotSquareWave && !isPlotStepResponse)
            {
                runStep = Steps.None;
                return;
            }
            runStep = Steps.WaitPlot;
            // Detaches the probe event handlers so no probe data is read or saved while plots run;
            // the RunningJob step attaches them again.
            if (isScanPackLinked)
            {
                this.scanPackThread.RunWorkerCompleted -= scanPackThread_RunWorkerCompleted;
                this.scanPackThread.ProbeOrProbeDataChanged -= scanPackThread_ProbeOrProbeDataChanged;
                isScanPackLinked = false;
            }

            DisplayStatus("Cycle {0}    Performing plots ...", nCycles);
            var mf = Owner as BaseForm;
            List<ProbeSelect> vListProbeSelects = new List<ProbeSelect>() { probeSelect1, probeSelect2, probeSelect3, probeSelect4 };
            for (int i = 0; i < lstSDDs.Count; i++) // one TM2 file for each sync domain
            {
                // Each domain is plotted with its own TM2 file, so the owner switches domain and
                // currentSddIndex is updated first.
                mf.SwitchSyncDomain(lstSDDs[i].handle);
                currentSddIndex = i;
                // On a load failure it reports and returns with runStep left at WaitPlot, and
                // later domains are not plotted.
                if (!mf.LoadTm2File(vListProbeSelects[i].TM2FilePathName))
                {
                    string s = string.Format("Load TM2 file {0} failed", vListProbeSelects[i].TM2FilePathName);
                    DisplayStatus(s);
                    MessageBox.Show(s, "Error");
                    return;
                }
                mf.RunBatchPlot(isPlotBode, isPlotFriction, isPlotStepResponse, isPlotSquareWave);

                // Moved right after each domain's plot run so the files get that domain's name.
                MovePlotFiles(i);

                uint DummyOut = 0;
                foreach (var dev in lstDeviceDes[i])
                {
                    // Every device of the domain gets a servo reset; the output value is not used.
                    EI.SendMsg_ResetServo(dev.gsbLocation, ref DummyOut);
                }

                DisplayStatus("Resetting galvo ...");                
                // A single 3-second pause, after the last domain only, before the next cycle may
                // start.
                if (i == lstSDDs.Count - 1) Thread.Sleep(3000);
            }
            runStep = Steps.None;
        }
        #endregion
        #region Control Event Handlers

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lets the user pick the save folder; cancelling keeps the old folder and rewrites it into
        /// the text box.
        /// </summary>
        private void btnFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fd = new FolderBrowserDialog())
            {
                fd.SelectedPath = saveDataFolder;
                if (fd.ShowDialog() == DialogResult.OK)
                    saveDataFolder = fd.SelectedPath;
                txtFolder.Text = saveDataFolder;
            }
        }

        /// <summary>
        /// Validates input, makes sure the job controller is running, locks the settings, stops any
        /// job, programs the probes and starts both timers. The cycle itself then runs from
        /// timerCounting_Tick.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (!CheckUI()) return;
            if (!CheckJobMonitor()) return;

            foreach (Control c in Controls)
            {
                if (c is GroupBox)
                    c.Enabled = false;
            }
            // Stops any current job so cycling begins from a stopped state; runStep is then forced
            // to None so the first tick starts cycle 1.
            StopJob();
            btnStart.Enabled = false;
            if (isScanPackLinked)
            {
                this.scanPackThread.RunWorkerCompleted -= scanPackThread_RunWorkerCompleted;
                this.scanPackThread.ProbeOrProbeDataChanged -= scanPackThread_ProbeOrProbeDataChanged;
                isScanPackLinked = false;
            }

            runStep = Steps.None;

            // The return code is not checked here; failures show only in the status bar.
            SetProbeTestPoints();
            // For example, 1 minute 15 seconds gives a 75000 ms trigger interval.
            timerReadProbe.Interval = (int)takeProbePeriod.TotalMilliseconds;
            timerReadProbe.Enabled = true;

            timerCounting.Enabled = true;
        }

        #endregion

        #region Timer event handlers

        /// <summary>
        /// Called once a second; first applies the "Run to" time limit, then advances the cycle by
        /// one step.
        /// </summary>
        private void timerCounting_Tick(object sender, EventArgs e)
        {
            // Only in "Run to" mode; the waiting and plotting steps go on to finish normally.
            if (!isMaxCycle && DateTime.Now >= maxTime)
            {
                switch (runStep)
                {
                    case Steps.WaitToStop:
                    case Steps.JobStopped:
                    case Steps.WaitPlot:
                        break;
                    case Steps.None:
                        // With nothing running, the end time finishes the run.
                        Done();
                        return;
                    case Steps.JobStarted:
                        // A job that has only just started is stopped and marked done without
                        // plots; the next tick reaches the None case and calls Done.
                        StopJob();
                        runStep = Steps.None;
                        return;
                    case Steps.RunningJob:
                        // A running job is stopped and marked partial; StopJob leaves runStep at
                        // JobStopped, so the switch below takes plots in this same tick, and the
                        // next tick calls Done.
                        StopJob();
                        isPatialCycle = true;
                        break;
                }
            }

            // for a new cycle ...
            switch (runStep)
            {
                // Starts a new cycle unless the cycle limit is reached; with 5 cycles, the tick
                // after cycle 5's plots calls Done.
                case Steps.None:
                    if (isMaxCycle && nCycles >= nMaxCycles)
                    {
                        Done();
                        return;
                    }
                    nCycles++;
                    // Probes are reprogrammed before every job, because TakePlots loads TM2 files
                    // between cycles.
                    SetProbeTestPoints();
                    StartJob();
                    break;
                // One tick passes between job start and running, so the events are attached and
                // timing starts on the next tick.
                case Steps.JobStarted:
                    runStep = Steps.RunningJob;
                    break;

                case Steps.RunningJob:
                    // Attached here, while the job runs, so probe notifications are only handled
                    // during a job.
                    if (!isScanPackLinked)
                    {
                        this.scanPackThread.RunWorkerCompleted += scanPackThread_RunWorkerCompleted;
                        this.scanPackThread.ProbeOrProbeDataChanged += scanPackThread_ProbeOrProbeDataChanged;
                        isScanPackLinked = true;
                    }
                    TimeSpan t2 = DateTime.Now - jobStartTime;
                    if (t2.TotalSeconds < runJobPeriod.TotalSeconds)
                    {
                        // Percent of the run period used; 15 minutes into a 1-hour period shows
                        // 25.
                        progressBar.Value = (int)Math.Round(100.0 * t2.TotalSeconds / runJobPeriod.TotalSeconds);

                        StringBuilder sb = new StringBuilder(string.Format("Time to next plot:  {0}", (runJobPeriod - t2).ToString(@"hh\:mm\:ss")));
                        if (isMaxCycle)
                        {
                            sb.Append(string.Format("    Cycle {0} / {1}", nCycles, nMaxCycles));
                        }
                        else
                        {
                            TimeSpan t = maxTime - DateTime.Now;
                            if (t.TotalMilliseconds > 0)
                            {
                                sb.Append("    Time to finish in ");
                                // "hh" shows only the hours part, so whole days are added in
                                // front; 2.5 days left reads "2 days 12:00:00".
                                if (t.TotalDays > 1)
                                    sb.Append(string.Format("{0} days ", (int)t.TotalDays));
                                else if (t.TotalDays == 1)
                                    sb.Append(" 1 day ");

                                sb.Append(t.ToString(@"hh\:mm\:ss"));
                            }
                        }
                        DisplayStatus(sb.ToString());
                    }
                    else
                    {
                        // Once the period is used up the job is stopped, and the next tick takes
                        // plots.
                        StopJob();
                        progressBar.Value = 0;
                    }
                    break;

                // Plots run here, inside the timer tick, and return runStep to None when done.
                case Steps.JobStopped:
                    progressBar.Value = 0;
                    TakePlots();                   
                    break;
            }
        }

        /// <summary>
        /// Requests one sampling per domain at each probe period, but only while a job is running
        /// and the probe handlers are attached.
        /// </summary>
        private void timerReadProbe_Tick(object sender, EventArgs e)
        {
            if (runStep != Steps.RunningJob || !isScanPackLinked) return;
            // Trigger Probe Monitor's data sample.
            int nPoints = nScanPoints > MIN_POINTS_TO_GET ? nScanPoints : MIN_POINTS_TO_GET;
            // Requests max(nScanPoints, 256) points; nScanPoints 100 still asks for 256 and keeps
            // the average of the first 100 in SaveData.
            if (lstSDDs.Count == 1)
            {
                // ProbeMonitorSyncMask.FrequencyTrigger == 3,
                EI.ProbeMonitor_SetProbeDataTrigger(3, nPoints);

            }
            else
            {
                var mf = Owner as BaseForm;
                // Domains are triggered one at a time so that each transfer is saved under its own
                // domain index.
                for (int i = 0; i < lstSDDs.Count; i++) // trigger each syncome and make sure all data feed are triggered and collected
                {
                    mf.SwitchSyncDomain(lstSDDs[i].handle);
                    currentSddIndex = i;
                    isDataProcessedSignal.Reset();
                    // ProbeMonitorSyncMask.FrequencyTrigger == 3,
                    EI.ProbeMonitor_SetProbeDataTrigger(3, nPoints);
                    // Blocks until GetProbeData, called from the end-of-transfer handler, sets the
                    // signal for this domain.
                    isDataProcessedSignal.WaitOne();
                }

                // Returns to domain 0 and index 0 after all domains are sampled.
                mf.SwitchSyncDomain(lstSDDs[0].handle);
                currentSddIndex = 0;
            }
        }
        #endregion

    }
 
}
