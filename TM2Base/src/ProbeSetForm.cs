using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BELVOLIO;

namespace TM2Base
{
    /// <summary>
    /// Probe Setup: the probes of the current sync domain as the engine's probe image holds them.
    /// Each probe slot of a device can be enabled for sampling, given another test point, scale,
    /// offset and wrap. "Set Probes" hands the list to the probe monitor, so the vScope and the
    /// plots capture those probes; "Flash Probes" stores the probes of the current Gsb location
    /// in the device's flash.
    /// </summary>
    public partial class ProbeSetForm : Form
    {
        #region Event Handlers
        public delegate void SetChannelChoicesEventHandler();
        /// <summary>
        /// Raised after a new probe set was handed to the probe monitor, so open scopes can
        /// rebuild their channel choices.
        /// </summary>
        public static event SetChannelChoicesEventHandler UpdateVScopeChannelChoices;
        #endregion Event Handlers

        private static volatile ProbeSetForm instance = null;
        private static object syncRoot = new Object();

        // The engine call takes a 64-element array and the same count.
        private const int MAX_PROBES = 64;
        // The probe setup settings remember the devices of the first six enabled probes.
        private const int N_PROBE_SETTINGS = 6;

        private uint hSyncDomain;
        private Probe_exhaustive_setting_t[] probeSettings = new Probe_exhaustive_setting_t[MAX_PROBES];
        private int nProbes = 0;
        private bool showMessageBox = true;
        private bool isDirty = false;
        private bool isLoading = false;

        #region Singleton

        /// <summary>
        /// One Probe Setup window at a time. The probes are read when the window is built and
        /// read again when the sync domain has changed since.
        /// </summary>
        public static ProbeSetForm Instance(uint hSyncDomain)
        {
            lock (syncRoot)
            {
                if (instance == null || instance.IsDisposed)
                {
                    instance = new ProbeSetForm(hSyncDomain);
                }
                else if (instance.hSyncDomain != hSyncDomain)
                {
                    instance.hSyncDomain = hSyncDomain;
                    instance.ReadProbesFromImage();
                }
            }
            return instance;
        }

        private ProbeSetForm(uint hSyncDomain)
        {
            InitializeComponent();

            colTestPoint.Items.AddRange(Enum.GetNames(typeof(TEST_POINT)));
            this.hSyncDomain = hSyncDomain;
            ReadProbesFromImage();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// The test point names of the probes set for gsbLoc, in slot order.
        /// </summary>
        public List<string> GetProbes(uint gsbLoc)
        {
            List<string> probeNames = new List<string>();
            foreach (DataGridViewRow row in dgvProbes.Rows)
            {
                if (probeSettings[row.Index].gsb_location == gsbLoc)
                    probeNames.Add(Convert.ToString(row.Cells[colTestPoint.Index].Value));
            }
            return probeNames;
        }

        /// <summary>
        /// Closes the window; with applyChanges, edits not yet set are handed to the probe monitor
        /// first.
        /// </summary>
        public void CloseProbeSetForm(bool applyChanges)
        {
            if (applyChanges && isDirty)
                SetProbes();

            lock (syncRoot)
            {
                if (instance == this)
                    instance = null;
            }
            Close();
        }

        /// <summary>
        /// Has the engine refresh its probe image from the devices and shows the result; reason
        /// names the step in the status line.
        /// </summary>
        public void LoadProbeSettings(string reason)
        {
            TM2ENGINE_RC rc = EI.ProbeMonitor_UpdateProbeImage();
            if (rc != TM2ENGINE_RC.SUCCESS)
            {
                tsslMsg.Text = string.Format("{0}: probe image update failed, rc = {1}", reason, rc);
                return;
            }
            ReadProbesFromImage();
            tsslMsg.Text = string.Format("{0}: {1} probes", reason, nProbes);
        }

        /// <summary>
        /// false suppresses the result boxes of Set Probes and Flash Probes (the result still goes
        /// to the status line), for flashing without prompts.
        /// </summary>
        public void setShowMessageBox(bool show)
        {
            showMessageBox = show;
        }

        #endregion

        #region Private Methods

        private void ReadProbesFromImage()
        {
            isLoading = true;
            dgvProbes.Rows.Clear();
            probeSettings = new Probe_exhaustive_setting_t[MAX_PROBES];
            nProbes = 0;

            TM2ENGINE_RC rc = EI.ProbeMonitor_GetTotalProbesFromImage(probeSettings, MAX_PROBES, ref nProbes);
            if (rc != TM2ENGINE_RC.SUCCESS)
            {
                nProbes = 0;
                tsslMsg.Text = "Cannot read the probes of the sync domain, rc = " + rc;
            }
            else
            {
                nProbes = Math.Min(nProbes, MAX_PROBES);
                for (int i = 0; i < nProbes; i++)
                {
                    Probe_exhaustive_setting_t s = probeSettings[i];
                    string testPoint = TestPointName(s.test_point_code);
                    // Scale and offset go in as text, so that what the user types stays text for
                    // TakeGridValues to check (Mono parses an edit to the type of the cell's value).
                    dgvProbes.Rows.Add(s.enable != 0, s.gsb_location, s.axisIndex, s.probeIndex,
                        testPoint, s.scale.ToString(), s.offset.ToString(), s.wrap != 0);
                }
                tsslMsg.Text = string.Format("{0} probes read", nProbes);
            }
            isDirty = false;
            isLoading = false;
        }

        /// <summary>
        /// A code that is no TEST_POINT member is shown as a hex number, which is added to the
        /// choices so the row can show it.
        /// </summary>
        private string TestPointName(uint code)
        {
            if (Enum.IsDefined(typeof(TEST_POINT), (int)code))
                return ((TEST_POINT)(int)code).ToString();

            string hex = "0x" + code.ToString("X");
            if (!colTestPoint.Items.Contains(hex))
                colTestPoint.Items.Add(hex);
            return hex;
        }

        private static uint TestPointCode(string name)
        {
            if (name.StartsWith("0x"))
                return Convert.ToUInt32(name.Substring(2), 16);
            return (uint)(int)(TEST_POINT)Enum.Parse(typeof(TEST_POINT), name);
        }

        /// <summary>
        /// Copies the grid into the probe settings; a scale or offset that is no number fails
        /// and names the row.
        /// </summary>
        private bool TakeGridValues(out string error)
        {
            error = string.Empty;
            dgvProbes.EndEdit();
            foreach (DataGridViewRow row in dgvProbes.Rows)
            {
                int i = row.Index;
                float scale, offset;
                if (!float.TryParse(Convert.ToString(row.Cells[colScale.Index].Value), out scale) ||
                    !float.TryParse(Convert.ToString(row.Cells[colOffset.Index].Value), out offset))
                {
                    error = string.Format("Scale or offset of probe {0} (Gsb Location {1}) is not a number.", i + 1, probeSettings[i].gsb_location);
                    return false;
                }
                probeSettings[i].enable = Convert.ToBoolean(row.Cells[colEnabled.Index].Value) ? 1u : 0u;
                probeSettings[i].test_point_code = TestPointCode(Convert.ToString(row.Cells[colTestPoint.Index].Value));
                probeSettings[i].scale = scale;
                probeSettings[i].offset = offset;
                probeSettings[i].wrap = Convert.ToBoolean(row.Cells[colWrap.Index].Value) ? 1u : 0u;
            }
            return true;
        }

        /// <summary>
        /// Hands the probes to the probe monitor. On success the devices of the enabled probes
        /// are kept in the probe setup settings and open scopes are told to rebuild their channel
        /// choices.
        /// </summary>
        private bool SetProbes()
        {
            string error;
            if (!TakeGridValues(out error))
            {
                ShowResult(error, true);
                return false;
            }

            TM2ENGINE_RC rc = EI.ProbeMonitor_SetDesiredProbes(nProbes, probeSettings);
            if (rc != TM2ENGINE_RC.SUCCESS)
            {
                ShowResult("Setting the probes failed, rc = " + rc, true);
                return false;
            }
            isDirty = false;

            SaveSelectedProbes();

            if (UpdateVScopeChannelChoices != null)
                UpdateVScopeChannelChoices();

            tsslMsg.Text = string.Format("{0} probes set", nProbes);
            return true;
        }

        private void SaveSelectedProbes()
        {
            int nSelected = 0;
            uint[] devices = new uint[N_PROBE_SETTINGS];
            for (int i = 0; i < nProbes; i++)
            {
                if (probeSettings[i].enable == 0)
                    continue;
                if (nSelected < N_PROBE_SETTINGS)
                    devices[nSelected] = probeSettings[i].gsb_location;
                nSelected++;
            }

            Properties.Settings.Default.ProbeSetup_NumberOfSelectedProbes = nSelected;
            Properties.Settings.Default.ProbeSetup_AxisOfSelectedProbe1 = devices[0];
            Properties.Settings.Default.ProbeSetup_AxisOfSelectedProbe2 = devices[1];
            Properties.Settings.Default.ProbeSetup_AxisOfSelectedProbe3 = devices[2];
            Properties.Settings.Default.ProbeSetup_AxisOfSelectedProbe4 = devices[3];
            Properties.Settings.Default.ProbeSetup_AxisOfSelectedProbe5 = devices[4];
            Properties.Settings.Default.ProbeSetup_AxisOfSelectedProbe6 = devices[5];
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Writes the first two probes of the current Gsb location into its flash: scale, offset,
        /// wrap, and the test point split into index (upper 16 bits) and address offset (lower 16
        /// bits).
        /// </summary>
        private void FlashProbes()
        {
            string error;
            if (!TakeGridValues(out error))
            {
                ShowResult(error, true);
                return;
            }

            uint gsbLoc = BaseForm.currGsbLoc;
            CONFIG_PROBE_TYPE cpt = new CONFIG_PROBE_TYPE();
            cpt.wrap = new uint[2];
            cpt.scale = new float[2];
            cpt.offset = new float[2];
            cpt.index = new uint[2];
            cpt.indexed_address_offset = new uint[2];
            cpt.probe_type_size = (uint)Marshal.SizeOf(cpt);

            int count = 0;
            for (int i = 0; i < nProbes && count < 2; i++)
            {
                if (probeSettings[i].gsb_location != gsbLoc)
                    continue;
                cpt.scale[count] = probeSettings[i].scale;
                cpt.offset[count] = probeSettings[i].offset;
                cpt.wrap[count] = probeSettings[i].wrap;
                cpt.index[count] = probeSettings[i].test_point_code >> 16;
                cpt.indexed_address_offset[count] = probeSettings[i].test_point_code & 0xFFFF;
                count++;
            }

            if (count == 0)
            {
                ShowResult(string.Format("No probes for Gsb Location {0}.", gsbLoc), true);
                return;
            }

            SPK_RC rc = EI.SendMsg_Flash_ProbesCfg(gsbLoc, ref cpt);
            if (rc == SPK_RC.SPK_OPERATION_OK)
                ShowResult(string.Format("Probes flashed to Gsb Location {0}.", gsbLoc), false);
            else
                ShowResult(string.Format("Flashing the probes to Gsb Location {0} failed, rc = {1}", gsbLoc, rc), true);
        }

        private void ShowResult(string msg, bool isError)
        {
            tsslMsg.Text = msg;
            if (!showMessageBox)
                return;
            if (isError)
                BaseForm.NotifyError(this.Text, msg, Location, Size);
            else
                BaseForm.NotifyInfo(this.Text, msg, Location, Size);
        }

        private void tsBtnSetProbes_Click(object sender, EventArgs e)
        {
            SetProbes();
        }

        private void tsBtnFlashProbes_Click(object sender, EventArgs e)
        {
            FlashProbes();
        }

        private void tsBtnReload_Click(object sender, EventArgs e)
        {
            ReadProbesFromImage();
        }

        private void dgvProbes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoading || e.RowIndex < 0)
                return;
            isDirty = true;
            tsslMsg.Text = "Changed; Set Probes to use the changes";
        }

        /// <summary>
        /// Check boxes and choices count as changed at once, not only when the cell is left.
        /// </summary>
        private void dgvProbes_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvProbes.IsCurrentCellDirty && !(dgvProbes.CurrentCell is DataGridViewTextBoxCell))
                dgvProbes.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void ProbeSetForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            lock (syncRoot)
            {
                if (instance == this)
                    instance = null;
            }
        }

        #endregion
    }
}
