/*
 * Checks small parts of the program without starting it: clearing the clipboard through the
 * Windows calls, the name of a probe without a test point, and the numeric box's upper limit. It
 * also round-trips probe lists and generator settings through CSV in temporary files, which are
 * deleted in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BELVOLIO;
using TM2CustomControls;
using TM2SharedClasses;
using WinAPIs;
using Xunit;

namespace Tests
{
    public class LowerPartsTests
    {
        [Fact]
        public void ClipboardIsClearedThroughTheWindowsCalls()
        {
            // A zero window handle is passed, and the call must report success.
            Assert.True(APIsClipboard.ClearClipboard(IntPtr.Zero));
        }

        [Fact]
        public void ProbeWithoutTestPointIsNamedByItsAddress()
        {
            var probe = new ProbeDescription(2, 0, 0, TEST_POINT.NULL_TEST_POINT, 1, 0, false, 4096, 0, 1, 0);
            // The address 4096 is shown as 1000, so the name prints the address in hexadecimal.
            Assert.Equal("Gsb Location 2, ADDR: 1000", probe.ToString());
        }

        [Fact]
        public void KnobRefusesValueAboveItsMaximum()
        {
            using (var knob = new NumericUpDownEx())
            {
                bool limitHit = false;
                knob.Maximum = 10;
                knob.LimitHit += (s, e) => limitHit = true;
                // 15 is above the maximum of 10, so the box keeps 10 and raises LimitHit.
                knob.Value = 15;
                Assert.Equal(10m, knob.Value);
                Assert.True(limitHit);
            }
        }

        [Fact]
        public void ProbeFileReadsBackTheProbesWritten()
        {
            string file = Path.GetTempFileName();
            try
            {
                // Writes three probes whose addresses are 16 + i, for i = 0 to 2.
                using (var sw = new StreamWriter(file))
                    for (uint i = 0; i < 3; i++)
                        Assert.True(ObjectSerializerCSV.WriteObject(sw,
                            new ProbeDescription(1, 0, i, TEST_POINT.NULL_TEST_POINT, 0.5f, i, false, 16 + i, i, 1, i)));
                var probes = new List<ProbeDescription>();
                Assert.True(ProbeFiles.ReadProbes(file, ref probes));
                Assert.Equal(3, probes.Count);
                // The third probe has i = 2, giving an address of 16 + 2 = 18.
                Assert.Equal(18u, probes[2].ProbeAddress);
                Assert.Equal(0.5f, probes[2].Scale);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void SettingsFileKeepsAPathWithACommaInItsField()
        {
            string file = Path.GetTempFileName();
            try
            {
                // Both path fields contain a comma, which must not split the field when it is read
                // back.
                using (var sw = new StreamWriter(file))
                    Assert.True(ObjectSerializerCSV.WriteObject(sw, new TM2Base.FunctionGeneratorSettings
                        { GCXFileName = "/tmp/a,b/x.gcx", GCXFileDirectory = "/tmp/a,b", RepeatON = true, DelayInMilliSeconds = 250 }));
                TM2Base.FunctionGeneratorSettings read;
                using (var sr = new StreamReader(file))
                    read = (TM2Base.FunctionGeneratorSettings)ObjectSerializerCSV.ReadObject(sr);
                Assert.Equal("/tmp/a,b/x.gcx", read.GCXFileName);
                Assert.Equal("/tmp/a,b", read.GCXFileDirectory);
                Assert.True(read.RepeatON);
                // The delay is compared as a decimal and must read back as 250.
                Assert.Equal(250m, read.DelayInMilliSeconds);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
