using System.Collections.Generic;
using BELVOLIO;

namespace TM2Base
{
    /// <summary>
    /// Reads the probe settings the engine holds for the current sync domain.
    /// </summary>
    public static class Probes
    {
        /// <summary>
        /// ACTIVE_PROBES: the probe image of the devices, as the probe monitor holds it.
        /// </summary>
        public enum ProbeSource
        {
            ACTIVE_PROBES
        }

        // The engine call takes a 64-element array and the same count.
        private const int MAX_PROBES = 64;

        /// <summary>
        /// Fills probes with every probe slot of the source, in engine order, and monitors with
        /// the enabled ones among them (the probes being sampled). Both lists are cleared first;
        /// on an engine error they stay empty.
        /// </summary>
        public static void GetProbeSettings(ProbeSource source, ref List<ProbeDescription> probes, ref List<ProbeDescription> monitors)
        {
            if (probes == null)
                probes = new List<ProbeDescription>();
            else
                probes.Clear();
            if (monitors == null)
                monitors = new List<ProbeDescription>();
            else
                monitors.Clear();

            Probe_exhaustive_setting_t[] settings = new Probe_exhaustive_setting_t[MAX_PROBES];
            int nProbes = 0;
            TM2ENGINE_RC rc = TM2ENGINE_RC.FAILED;
            if (source == ProbeSource.ACTIVE_PROBES)
                rc = EI.ProbeMonitor_GetTotalProbesFromImage(settings, MAX_PROBES, ref nProbes);
            if (rc != TM2ENGINE_RC.SUCCESS)
                return;

            for (int i = 0; i < nProbes && i < MAX_PROBES; i++)
            {
                // As the vScope does, the address is kept only for a probe without a test point.
                Probe_exhaustive_setting_t st = settings[i];
                ProbeDescription pd = new ProbeDescription(st.gsb_location, st.axisIndex, st.probeIndex,
                    (TEST_POINT)st.test_point_code, st.scale, st.offset, st.wrap != 0,
                    ((TEST_POINT)st.test_point_code == TEST_POINT.NULL_TEST_POINT) ? st.address : 0,
                    st.chan, st.enable, st.buf_pos);
                probes.Add(pd);
                if (pd.Enabled)
                    monitors.Add(pd);
            }
        }
    }
}
