using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using BELVOLIO;
using XMLwrapper;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The engine interface (BELVOLIO.EI, Tune, XMLwrapper.XML) against the controller stand-in in
    /// stubs/TM2Engine: one sync domain with one ordinary device at Gsb location 1.
    /// </summary>
    public class EngineTests
    {
        const uint Gsb = 1;

        // The engine keeps the callbacks, so they live as long as the process.
        static readonly EI.ProbeNotifyCallback probeCallback = OnProbeNotice;
        static readonly EI.AsyncNotificationCallback asyncCallback = notice => { };
        static readonly ManualResetEvent endOfTransfer = new ManualResetEvent(false);
        static int callbackThread;

        static void OnProbeNotice(ref ProbeNotificationArgument arg)
        {
            if ((arg.notificationType & ProbeNotificationType.DATA_END_OF_TRANSFER) != 0)
            {
                callbackThread = Thread.CurrentThread.ManagedThreadId;
                endOfTransfer.Set();
            }
        }

        static void StartEngine()
        {
            foreach (string setting in new[] { "TM2SIM_DOMAINS", "TM2SIM_DEVICES", "TM2SIM_SC500" })
                Environment.SetEnvironmentVariable(setting, null);
            Assert.Equal(TM2ENGINE_RC.SUCCESS, EI.init_TM2Engine(false, "", "", ""));
        }

        static TUNEMASTER ReadTuneFileFromDevice(string file)
        {
            var text = new StringBuilder(65536);
            Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SendMsg_ReadFlash_TuneMaster(Gsb, 65536, text));
            Assert.Contains("<file_name>", text.ToString());
            File.WriteAllText(file, text.ToString());
            TUNEMASTER tm = TMfactory.makeTM();
            Assert.Equal(TM2ENGINE_RC.SUCCESS, XML.ReadXml(ref tm, file, XML_MODE.ALL_STRUCTURES, 0, 0));
            return tm;
        }

        [Fact]
        public void StartUpFindsTheSyncDomainAndItsDevice()
        {
            StartEngine();
            Assert.Equal(TM2ENGINE_RC.SUCCESS, EI.SPK_L2_Init(false));
            Assert.Equal(TM2ENGINE_RC.SUCCESS, EI.ProbeMonitor_SubscribeToNotification(probeCallback));
            Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SPK_L2_RegisterNotificationCallback(asyncCallback));

            var domains = new SyncDomainDescriptor[16];
            uint nDomains = 0;
            Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SPK_GetSyncDomains(domains, 16, ref nDomains));
            Assert.Equal(1u, nDomains);
            Assert.False(string.IsNullOrEmpty(domains[0].shortname));
            EI.UpdateSyncDomainHandle(domains[0].handle);

            var devices = new DeviceDescriptorStruct();
            uint nDevices = 0;
            Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SPK_GetAvailableDevices(ref devices, ref nDevices));
            Assert.Equal(1u, nDevices);
            Assert.Equal(Gsb, devices.Devices[0].gsbLocation);
            Assert.NotEqual((uint)L2_Messages.BOARD_TYPE_CONTROLLER, devices.Devices[0].deviceType);

            var version = new L2_VERSION_INFO_TYPE();
            uint errCode = 1;
            Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SendMsg_GetFirmwareVersion(Gsb, ref version, ref errCode));
            Assert.Equal(0u, errCode);
            Assert.False(string.IsNullOrEmpty(version.NIOS_Version));

            var bridge = new Bridge_status_t();
            Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SPK_GetBridgeStatus(ref bridge));
            Assert.Equal(1u << (int)Gsb, bridge.BoardInfoLocations);
            var servo = new Servo_status_t();
            Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SPK_GetServoStatus(Gsb, ref servo));
            Assert.Equal(0u, servo.ErrorStatusCode);
        }

        [Fact]
        public void EncoderConfigSentIsReadBack()
        {
            StartEngine();
            var sent = new CONFIG_ENCODER_TYPE();
            Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SendMsg_ReadDSP_EncoderCfg(Gsb, ref sent));
            sent.lines = 2048;
            sent.nominal_pha_offset[1] = 0.125f;
            Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SendMsg_Set_EncoderCfg(Gsb, ref sent));

            var back = new CONFIG_ENCODER_TYPE();
            Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SendMsg_ReadDSP_EncoderCfg(Gsb, ref back));
            Assert.Equal(2048f, back.lines);
            Assert.Equal(0.125f, back.nominal_pha_offset[1]);
        }

        [Fact]
        public void TuneFileSavedAndFlashedIsRetrievedAgain()
        {
            StartEngine();
            string file = Path.GetTempFileName();
            try
            {
                TUNEMASTER tm = ReadTuneFileFromDevice(file);
                Assert.Equal(Gsb.ToString(), tm.Axis[0].gsb_location);
                var names = tm.Axis[0].TargetNames.Trg_name.Take(tm.Axis[0].TargetNames.total_targets).Select(t => t.target_name);
                Assert.Contains("Characterization", names);
                Assert.Contains("MirrorAlign", names);

                tm.Axis[0].TargetNames.Trg_name[0].Servo_Target.Cfg_target_type.bandwidth = 1500;
                Assert.Equal(TM2ENGINE_RC.SUCCESS, new XML().SaveTuneMaster(file, tm));
                string saved = File.ReadAllText(file) + "\0\0";
                uint errCode = 1;
                Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SendMsg_Flash_TuneMaster(Gsb, (uint)saved.Length, saved, ref errCode));

                TUNEMASTER retrieved = ReadTuneFileFromDevice(file);
                Assert.Equal(1500f, retrieved.Axis[0].TargetNames.Trg_name[0].Servo_Target.Cfg_target_type.bandwidth);
                Assert.Equal(tm.Axis[0].TargetNames.Trg_name[0].target_name, retrieved.Axis[0].TargetNames.Trg_name[0].target_name);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void GeneratedControllerFollowsTheTargetAndOverride()
        {
            StartEngine();
            string file = Path.GetTempFileName();
            try
            {
                AXIS_INFO axis = ReadTuneFileFromDevice(file).Axis[0];
                SERVO_TARGET target = axis.TargetNames.Trg_name[0].Servo_Target;
                CONFIG_ESTIM_OVERRIDE overrideK42 = target.Cfg_estim_override;
                overrideK42.use_override_value = 1;
                overrideK42.k_4_2 = 0.25f;
                var controller = new CONFIG_CNTRL_TYPE();
                var servoParams = new Servo_params_type();
                Tune.RemoveDevices();

                Assert.Equal(TM2ENGINE_RC.SUCCESS, Tune.GenerateController(axis.Motor.Cfg_sys_type, axis.Driver.Cfg_driver_type,
                    target.Cfg_target_type, target.Cfg_wnoise_type, overrideK42, ref controller, ref servoParams, 0, 0));
                Assert.Equal(0.25f, controller.k[14]);
                Assert.Equal(target.Cfg_target_type.bandwidth, servoParams.BandWidthHz);
                Assert.Contains(Tune.ListOfValidDevices, device => device.deviceindex == 0);
                Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SendMsg_Set_Target(Gsb, 0, 0, ref controller));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ProbeCaptureFollowsTheRequest()
        {
            StartEngine();
            string job = Path.Combine(Path.GetTempPath(), "StepResponse.gcx");
            File.WriteAllText(job, string.Empty);
            try
            {
                Assert.Equal(TM2ENGINE_RC.SUCCESS, EI.ProbeMonitor_SubscribeToNotification(probeCallback));
                Assert.Equal(TM2ENGINE_RC.SUCCESS, EI.ProbeMonitor_Init());
                Assert.Equal(SPK_RC.SPK_OPERATION_OK, EI.SPK_SetXformMatrix(2, 0, 0, 2, 0, 0));
                Assert.Equal(TM2ENGINE_RC.SUCCESS, EI.setStepResponseProbes(Gsb, 0));
                Assert.Equal(TM2ENGINE_RC.SUCCESS, EI.ProbeMonitor_SetProbeDataTrigger((uint)TriggerMode.CMD_FLAG_RETRIGGER, 5000));
                endOfTransfer.Reset();

                Assert.Equal(TM2ENGINE_RC.SUCCESS, EI.SPK_L2_LoadJob(job));
                Assert.Equal(TM2ENGINE_RC.SUCCESS, EI.SPK_L2_StartJob());
                Assert.True(endOfTransfer.WaitOne(5000));
                Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, callbackThread);

                int nProbes = 0;
                Assert.Equal(TM2ENGINE_RC.SUCCESS, EI.ProbeMonitor_GetNumberOfProbesInBuffer(ref nProbes));
                Assert.Equal(2, nProbes);
                var probe = new Probe_exhaustive_setting_t();
                Assert.Equal(TM2ENGINE_RC.SUCCESS, EI.ProbeMonitor_GetProbeConfigSingleFromBuffer(ref probe, 0));
                Assert.Equal((uint)TEST_POINT.MOTOR_POSITION, probe.test_point_code);

                var data = new float[65536];
                var status = new int[65536];
                int nSamples = 0;
                Assert.Equal(TM2ENGINE_RC.SUCCESS, EI.ProbeMonitor_GetSyncedProbeDataFromBuffer(0, data, status, data.Length, ref nSamples));
                Assert.Equal(5000, nSamples);
                // The step comes a tenth into the capture; the mirror then settles at twice the
                // default command size (0.1 rad), as the transform matrix asked.
                Assert.InRange(data[100], -0.01f, 0.01f);
                Assert.InRange(data[4999], 0.19f, 0.21f);
            }
            finally
            {
                EI.ProbeMonitor_UnSubscribeFromNotification(probeCallback);
                File.Delete(job);
            }
        }
    }
}
