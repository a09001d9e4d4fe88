/*
 * Declares the managed entry points into one native library. Each extern method forwards its
 * arguments through platform invoke to the export named in its EntryPoint and returns whatever
 * that export returns; every extern except UpdateSyncDomainHandle returns one of two result enums.
 * The calls form families that share the structs of this namespace: engine setup and shutdown,
 * sync-domain and device queries, SendMsg_ calls that set, flash or read one configuration struct
 * per family, tuning and Bode computation, XML import and export, and a probe monitor with its own
 * init, subscribe and buffer-read calls. Any state and any required order of calls live on the
 * native side. The managed side adds only marshalling rules, constants and callback delegate
 * types.
 */
namespace BELVOLIO {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Every member is a const, an extern method or a delegate type, so an instance carries
    /// nothing. Two result enums are in play, SPK_RC and TM2ENGINE_RC. A caller must compare each
    /// return value against the enum its own signature declares, because the two are separate
    /// types.
    /// </summary>
    public class EI {
        /// <summary>
        /// These are public const fields. Their values are copied into each calling assembly at
        /// compile time, so a change here takes effect in callers only after they are rebuilt.
        /// </summary>
        public const int MAX_CONNEX = 12;
        public const int MAX_NUM_DEVICES = 18;
        public const int TM2_MAX_SIM_BUF = 65536;
        public const int MAX_MSG_LENGTH = 2000;
        
        /// <summary>
        /// The native side receives only a pointer to the first element, so syncDomainLen is its
        /// only bound and must not exceed syncDomains.Length. [In, Out] makes entries written
        /// natively reach the managed array even when the struct has to be copied rather than
        /// pinned. p_numberOfSyncDomains carries the count back.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SPK_GetSyncDomains")]
        public static extern BELVOLIO.SPK_RC SPK_GetSyncDomains([In(), Out()] BELVOLIO.SyncDomainDescriptor[] syncDomains, uint syncDomainLen, ref uint p_numberOfSyncDomains);
        
        /// <summary>
        /// A single DeviceDescriptorStruct is passed by reference, not an array. Because
        /// numberOfDevices is ref, its current value goes in and whatever the native side stores in
        /// it comes back.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SPK_GetAvailableDevices")]
        public static extern BELVOLIO.SPK_RC SPK_GetAvailableDevices(ref BELVOLIO.DeviceDescriptorStruct p_DDS, ref uint numberOfDevices);
        
        /// <summary>
        /// Both status calls fill the caller's struct in place through ref. Fields the native side
        /// leaves untouched keep their previous managed values.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SPK_GetBridgeStatus")]
        public static extern BELVOLIO.SPK_RC SPK_GetBridgeStatus(ref BELVOLIO.Bridge_status_t p_bridge);
        
        [DllImport("TM2Engine.dll", EntryPoint="SPK_GetServoStatus")]
        public static extern BELVOLIO.SPK_RC SPK_GetServoStatus(uint gsbLoc, ref BELVOLIO.Servo_status_t p_servo);
        
        /// <summary>
        /// Returns void, so this call gives no result code and its success cannot be checked from
        /// the return value.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="UpdateSyncDomainHandle")]
        public static extern void UpdateSyncDomainHandle(uint sdh);
        
        /// <summary>
        /// The string is marshalled as a null-terminated ANSI (LPStr) copy. The native side never
        /// sees the managed length, so tmSize is passed alongside it. errCode receives a second
        /// code in addition to the SPK_RC return.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_Flash_TuneMaster")]
        public static extern BELVOLIO.SPK_RC SendMsg_Flash_TuneMaster(uint gsbLoc, uint tmSize, [MarshalAs(UnmanagedType.LPStr)] string p_buffer, ref uint errCode);
        
        /// <summary>
        /// A StringBuilder is marshalled in and out. The runtime gives native code a buffer sized
        /// from the builder's Capacity and copies the text back up to the first null. Set Capacity
        /// to at least tmSize before the call.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_ReadFlash_TuneMaster")]
        public static extern BELVOLIO.SPK_RC SendMsg_ReadFlash_TuneMaster(uint gsbLoc, uint tmSize, System.Text.StringBuilder p_buffer);
        
        /// <summary>
        /// The domain config is sent both as a struct by ref and as an ANSI string whose length the
        /// caller supplies in dcSize.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_Flash_DomCfg")]
        public static extern BELVOLIO.SPK_RC SendMsg_Flash_DomCfg(uint gsbLoc, ref BELVOLIO.DOMAIN_IO_CONFIG_TYPE p_domain, uint dcSize, [MarshalAs(UnmanagedType.LPStr)] string p_buffer);
        
        /// <summary>
        /// Reads the same DOMAIN_IO_CONFIG_TYPE into a struct, whereas the XML variant below fills
        /// a StringBuilder whose Capacity should cover dcSize.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_ReadFlash_BinStruct_DomCfg")]
        public static extern BELVOLIO.SPK_RC SendMsg_ReadFlash_BinStruct_DomCfg(uint gsbLoc, ref BELVOLIO.DOMAIN_IO_CONFIG_TYPE p_domain);
        
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_ReadFlash_XML_DomCfg")]
        public static extern BELVOLIO.SPK_RC SendMsg_ReadFlash_XML_DomCfg(uint gsbLoc, uint dcSize, System.Text.StringBuilder p_buffer);
        
        /// <summary>
        /// The three SC500 calls mirror the three domain-config calls above but use
        /// CONTROLLER_DOMAIN_IO_CONFIG_TYPE. Picking the wrong family gives a different struct
        /// layout to the native export.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_SC500_Flash_DomCfg")]
        public static extern BELVOLIO.SPK_RC SendMsg_SC500_Flash_DomCfg(uint gsbLoc, ref BELVOLIO.CONTROLLER_DOMAIN_IO_CONFIG_TYPE p_controller, uint dcSize, [MarshalAs(UnmanagedType.LPStr)] string p_buffer);
        
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_SC500_ReadFlash_BinStruct_DomCfg")]
        public static extern BELVOLIO.SPK_RC SendMsg_SC500_ReadFlash_BinStruct_DomCfg(uint gsbLoc, ref BELVOLIO.CONTROLLER_DOMAIN_IO_CONFIG_TYPE p_controller);
        
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_SC500_ReadFlash_XML_DomCfg")]
        public static extern BELVOLIO.SPK_RC SendMsg_SC500_ReadFlash_XML_DomCfg(uint gsbLoc, uint dcSize, System.Text.StringBuilder p_buffer);
        
        /// <summary>
        /// The Set_, Flash_ and ReadDSP_ calls for analog and encoder each share one struct type. A
        /// struct filled by the ReadDSP_ call can therefore be passed unchanged to the matching
        /// Set_ or Flash_ call.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_Set_AnalogCfg")]
        public static extern BELVOLIO.SPK_RC SendMsg_Set_AnalogCfg(uint gsbLoc, ref BELVOLIO.CONFIG_ANALOG_PD_TYPE p_analog);
        
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_Set_EncoderCfg")]
        public static extern BELVOLIO.SPK_RC SendMsg_Set_EncoderCfg(uint gsbLoc, ref BELVOLIO.CONFIG_ENCODER_TYPE p_encoder);
        
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_Flash_EncoderCfg")]
        public static extern BELVOLIO.SPK_RC SendMsg_Flash_EncoderCfg(uint gsbLoc, ref BELVOLIO.CONFIG_ENCODER_TYPE p_encoder);
        
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_ReadDSP_EncoderCfg")]
        public static extern BELVOLIO.SPK_RC SendMsg_ReadDSP_EncoderCfg(uint gsbLoc, ref BELVOLIO.CONFIG_ENCODER_TYPE p_encoder);
        
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_Flash_AnalogCfg")]
        public static extern BELVOLIO.SPK_RC SendMsg_Flash_AnalogCfg(uint gsbLoc, ref BELVOLIO.CONFIG_ANALOG_PD_TYPE p_analog);
        
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_ReadDSP_AnalogCfg")]
        public static extern BELVOLIO.SPK_RC SendMsg_ReadDSP_AnalogCfg(uint gsbLoc, ref BELVOLIO.CONFIG_ANALOG_PD_TYPE p_analog);
        
        /// <summary>
        /// location is passed by value, and the 32-bit result comes back through pVar.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_ReadDSP_DSPAddress")]
        public static extern BELVOLIO.SPK_RC SendMsg_ReadDSP_DSPAddress(uint gsbLoc, uint location, ref uint pVar);
        
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_Flash_DriverCfg")]
        public static extern BELVOLIO.SPK_RC SendMsg_Flash_DriverCfg(uint gsbLoc, ref BELVOLIO.CONFIG_DRIVER_TYPE p_driver);
        
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_Flash_SystemCfg")]
        public static extern BELVOLIO.SPK_RC SendMsg_Flash_SystemCfg(uint gsbLoc, ref BELVOLIO.CONFIG_SYSTEM_TYPE p_system);
        
        /// <summary>
        /// Takes the same CONFIG_CNTRL_TYPE and Servo_params_type pair that
        /// TUNE_GenerateController2 fills by ref, so that call's outputs can feed this one.
        /// SendMsg_Set_Target takes only the control struct plus an int resetAxis.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_Flash_Target")]
        public static extern BELVOLIO.SPK_RC SendMsg_Flash_Target(uint gsbLoc, int tuneID, ref BELVOLIO.CONFIG_CNTRL_TYPE p_cct, ref BELVOLIO.Servo_params_type p_spt);
        
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_Set_Target")]
        public static extern BELVOLIO.SPK_RC SendMsg_Set_Target(uint gsbLoc, int tuneID, int resetAxis, ref BELVOLIO.CONFIG_CNTRL_TYPE p_cntrl);
        
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_Set_SystemCfg")]
        public static extern BELVOLIO.SPK_RC SendMsg_Set_SystemCfg(uint gsbLoc, ref BELVOLIO.CONFIG_SYSTEM_TYPE p_system);
        
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_Set_DriverCfg")]
        public static extern BELVOLIO.SPK_RC SendMsg_Set_DriverCfg(uint gsbLoc, ref BELVOLIO.CONFIG_DRIVER_TYPE p_driver);
        
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_Flash_ProbesCfg")]
        public static extern BELVOLIO.SPK_RC SendMsg_Flash_ProbesCfg(uint gsbLoc, ref BELVOLIO.CONFIG_PROBE_TYPE p_probe);
        
        /// <summary>
        /// The SPK_RC return and errCode are separate channels, so both need checking.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_ResetServo")]
        public static extern BELVOLIO.SPK_RC SendMsg_ResetServo(uint gsbLoc, ref uint errCode);
        
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_GetFirmwareVersion")]
        public static extern BELVOLIO.SPK_RC SendMsg_GetFirmwareVersion(uint gsbLoc, ref BELVOLIO.L2_VERSION_INFO_TYPE p_versionInfo, ref uint errCode);
        
        /// <summary>
        /// File names are converted to the system ANSI code page. Characters that page cannot
        /// represent do not survive the conversion, so such paths reach the native side altered.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_UpdateDSP")]
        public static extern BELVOLIO.SPK_RC SendMsg_UpdateDSP(uint gsbLoc, [MarshalAs(UnmanagedType.LPStr)] string dsp_filename, ref uint errCode);
        
        /// <summary>
        /// err is a StringBuilder with no size argument, so the Capacity the caller sets is the
        /// only space the native side can write into.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_UpdateNios")]
        public static extern BELVOLIO.SPK_RC SendMsg_UpdateNios(uint gsbLoc, [MarshalAs(UnmanagedType.LPStr)] string nios_filename, System.Text.StringBuilder err);
        
        /// <summary>
        /// boardRev is optional, and the C# compiler inserts 0 at each call site that omits it.
        /// Changing the default here reaches callers only after they are recompiled.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_UpdateFPGA")]
        public static extern BELVOLIO.SPK_RC SendMsg_UpdateFPGA(uint gsbLoc, [MarshalAs(UnmanagedType.LPStr)] string nios_filename, [MarshalAs(UnmanagedType.LPStr)] string fpga_filename, System.Text.StringBuilder err, uint boardRev=0);
        
        /// <summary>
        /// The getter writes into a ref uint, and the setter takes the value directly.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_Get_CmdChan")]
        public static extern BELVOLIO.SPK_RC SendMsg_Get_CmdChan(uint gsbLoc, ref uint p_cmdChan);
        
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_Set_CmdChan")]
        public static extern BELVOLIO.SPK_RC SendMsg_Set_CmdChan(uint gsbLoc, uint cmdChan);
        
        /// <summary>
        /// Unlike the other SendMsg_ calls, this one takes no gsbLoc and fills the struct by ref.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_Get_DataConfig")]
        public static extern BELVOLIO.SPK_RC SendMsg_Get_DataConfig(ref BELVOLIO.L2_DATA_CONFIG_TYPE p_dataConfig);
        
        /// <summary>
        /// No buffer length is passed, so the builder's Capacity must be set before the call.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_Get_SyncDomainName")]
        public static extern BELVOLIO.SPK_RC SendMsg_Get_SyncDomainName(uint gsbLoc, System.Text.StringBuilder p_buffer);
        
        /// <summary>
        /// str_len is passed separately because the native side gets only the ANSI copy, not the
        /// managed length.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_Set_SyncDomainName")]
        public static extern BELVOLIO.SPK_RC SendMsg_Set_SyncDomainName(uint gsbLoc, int str_len, [MarshalAs(UnmanagedType.LPStr)] string p_buffer);
        
        /// <summary>
        /// uint[] is blittable, so the array is pinned and native writes land in it directly. No
        /// length is passed, so the caller sizes it. pErrorCounts and pWrapCount come back by ref.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SendMsg_Get_DSPErrorCode")]
        public static extern BELVOLIO.SPK_RC SendMsg_Get_DSPErrorCode(uint gsbLoc, uint[] p_buffer, ref uint pErrorCounts, ref uint pWrapCount);
        
        /// <summary>
        /// A plain bool parameter marshals by default as a 4-byte Win32 BOOL, not a single byte.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SPK_L2_Init")]
        public static extern BELVOLIO.TM2ENGINE_RC SPK_L2_Init(bool isOpenSpecial);
        
        /// <summary>
        /// jobfile is marshalled as an ANSI string. These job calls, SPK_LoginSMC and SPK_LogoutSMC
        /// return TM2ENGINE_RC, not SPK_RC.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SPK_L2_LoadJob")]
        public static extern BELVOLIO.TM2ENGINE_RC SPK_L2_LoadJob([MarshalAs(UnmanagedType.LPStr)] string jobfile);
        
        [DllImport("TM2Engine.dll", EntryPoint="SPK_L2_StartJob")]
        public static extern BELVOLIO.TM2ENGINE_RC SPK_L2_StartJob();
        
        [DllImport("TM2Engine.dll", EntryPoint="SPK_L2_Park")]
        public static extern BELVOLIO.TM2ENGINE_RC SPK_L2_Park();
        
        [DllImport("TM2Engine.dll", EntryPoint="SPK_L2_ExitJob")]
        public static extern BELVOLIO.TM2ENGINE_RC SPK_L2_ExitJob();
        
        [DllImport("TM2Engine.dll", EntryPoint="SPK_LoginSMC")]
        public static extern BELVOLIO.TM2ENGINE_RC SPK_LoginSMC();
        
        /// <summary>
        /// delayMs is passed straight through as an int.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SPK_LogoutSMC")]
        public static extern BELVOLIO.TM2ENGINE_RC SPK_LogoutSMC(int delayMs);
        
        /// <summary>
        /// The delegate becomes a native function pointer that stays valid only while the delegate
        /// object is reachable. Keep it in a long-lived field for as long as native code may call
        /// it, because a lambda passed inline can be collected while still registered.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SPK_L2_RegisterNotificationCallback")]
        public static extern BELVOLIO.SPK_RC SPK_L2_RegisterNotificationCallback(BELVOLIO.EI.AsyncNotificationCallback AsyncNotification);
        
        /// <summary>
        /// Returns SPK_RC, even though SPK_L2_Init returns TM2ENGINE_RC.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SPK_L2_Close")]
        public static extern BELVOLIO.SPK_RC SPK_L2_Close();
        
        /// <summary>
        /// The six floats go in by value here and come back by ref from SPK_GetXformMatrix in the
        /// same order.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="SPK_SetXformMatrix")]
        public static extern BELVOLIO.SPK_RC SPK_SetXformMatrix(float p_a, float p_b, float p_c, float p_d, float p_x0, float p_y0);
        
        [DllImport("TM2Engine.dll", EntryPoint="SPK_GetXformMatrix")]
        public static extern BELVOLIO.SPK_RC SPK_GetXformMatrix(ref float p_a, ref float p_b, ref float p_c, ref float p_d, ref float p_x0, ref float p_y0);
        
        /// <summary>
        /// The first four structs are passed by value, so the native side works on copies and its
        /// changes to them are not seen. Only cfgCntrlType, passed by ref, carries a result back.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="TUNE_GenerateController")]
        public static extern BELVOLIO.TM2ENGINE_RC TUNE_GenerateController(BELVOLIO.CONFIG_SYSTEM_TYPE cst, BELVOLIO.CONFIG_DRIVER_TYPE cdt, BELVOLIO.CONFIG_TARGET_TYPE ctt, BELVOLIO.CONFIG_WNOISE_TYPE cwt, ref BELVOLIO.CONFIG_CNTRL_TYPE cfgCntrlType, int DeviceID, int TuneID);
        
        /// <summary>
        /// Same inputs as TUNE_GenerateController, but it also fills a Servo_params_type by ref,
        /// which SendMsg_Flash_Target accepts.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="TUNE_GenerateController2")]
        public static extern BELVOLIO.TM2ENGINE_RC TUNE_GenerateController2(BELVOLIO.CONFIG_SYSTEM_TYPE cst, BELVOLIO.CONFIG_DRIVER_TYPE cdt, BELVOLIO.CONFIG_TARGET_TYPE ctt, BELVOLIO.CONFIG_WNOISE_TYPE cwt, ref BELVOLIO.CONFIG_CNTRL_TYPE p_cct, ref BELVOLIO.Servo_params_type p_spt, int DeviceID, int TuneID);
        
        [DllImport("TM2Engine.dll", EntryPoint="TUNE_InitCovariance")]
        public static extern BELVOLIO.TM2ENGINE_RC TUNE_InitCovariance(int DeviceID, int TuneID);
        
        [DllImport("TM2Engine.dll", EntryPoint="TUNE_InitAllCovariances")]
        public static extern BELVOLIO.TM2ENGINE_RC TUNE_InitAllCovariances();
        
        /// <summary>
        /// BODE_DATA is filled by ref. TUNE_GetBode2 differs only by its extra selector argument.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="TUNE_GetBode")]
        public static extern BELVOLIO.TM2ENGINE_RC TUNE_GetBode(float dt, int DeviceID, int TuneID, ref BELVOLIO.BODE_DATA p_BodeData);
        
        [DllImport("TM2Engine.dll", EntryPoint="TUNE_GetBode2")]
        public static extern BELVOLIO.TM2ENGINE_RC TUNE_GetBode2(float dt, int DeviceID, int TuneID, ref BELVOLIO.BODE_DATA p_BodeData, uint selector);
        
        [DllImport("TM2Engine.dll", EntryPoint="reTouchEncoder")]
        public static extern BELVOLIO.TM2ENGINE_RC reTouchEncoder(uint gsbLoc, int AxisID, ref BELVOLIO.CONFIG_ENCODER_TYPE EncoderConfiguration);
        
        [DllImport("TM2Engine.dll", EntryPoint="setEncoderProbes")]
        public static extern BELVOLIO.TM2ENGINE_RC setEncoderProbes(uint gsbLoc, int axisIndex, int EncoderID);
        
        /// <summary>
        /// phaseA and phaseB are blittable float arrays pinned for the call. nSamples is the only
        /// length the native side sees, so both arrays need at least that many elements. The four
        /// ref floats receive the results.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="CalcEncoderCoefficients")]
        public static extern BELVOLIO.TM2ENGINE_RC CalcEncoderCoefficients(float[] phaseA, float[] phaseB, int nSamples, ref float p_phaseAOffset, ref float p_phaseAGain, ref float p_phaseBOffset, ref float p_phaseBGain);
        
        [DllImport("TM2Engine.dll", EntryPoint="setBodeProbes")]
        public static extern BELVOLIO.TM2ENGINE_RC setBodeProbes(uint gsbLoc, int axisIndex, int type);
        
        [DllImport("TM2Engine.dll", EntryPoint="setFrictionProbes")]
        public static extern BELVOLIO.TM2ENGINE_RC setFrictionProbes(uint gsb_location, int axisIndex);
        
        [DllImport("TM2Engine.dll", EntryPoint="setSquareWaveProbes")]
        public static extern BELVOLIO.TM2ENGINE_RC setSquareWaveProbes(uint gsb_location, int axisIndex);
        
        [DllImport("TM2Engine.dll", EntryPoint="setStepResponseProbes")]
        public static extern BELVOLIO.TM2ENGINE_RC setStepResponseProbes(uint gsb_location, int axisIndex);
        
        /// <summary>
        /// Each of the two probes has its own value, scale and offset, passed in that order.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="setCustomizedPlotProbes")]
        public static extern BELVOLIO.TM2ENGINE_RC setCustomizedPlotProbes(uint gsb_location, int axisIndex, uint probe_1_Value, float probe_1_scale, float probe_1_offset, uint probe_2_Value, float probe_2_scale, float probe_2_offset);
        
        /// <summary>
        /// tm is passed as a raw pointer unchanged. The caller is responsible for what it points to
        /// and for keeping it valid during the call.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="readXML")]
        public static extern BELVOLIO.TM2ENGINE_RC readXML(System.IntPtr tm, [MarshalAs(UnmanagedType.LPStr)] string xml_filename, BELVOLIO.XML_MODE mode, int axindex, int tarindex);
        
        [DllImport("TM2Engine.dll", EntryPoint="writeXML")]
        public static extern BELVOLIO.TM2ENGINE_RC writeXML(System.IntPtr tm, [MarshalAs(UnmanagedType.LPStr)] string xml_filename, BELVOLIO.XML_MODE mode, int axindex, int tarindex);
        
        /// <summary>
        /// Both XML_TA calls use a StringBuilder, which marshals in and out, so the builder's
        /// existing text goes in and any native changes come back within its Capacity.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="readXML_TA")]
        public static extern BELVOLIO.TM2ENGINE_RC readXML_TA(System.IntPtr tm, System.Text.StringBuilder buffer);
        
        [DllImport("TM2Engine.dll", EntryPoint="writeXML_TA")]
        public static extern BELVOLIO.TM2ENGINE_RC writeXML_TA(System.IntPtr tm, System.Text.StringBuilder buffer);
        
        /// <summary>
        /// These four calls load or save a domain config by file name into or from a struct passed
        /// by ref. The SC500 pair uses the controller struct.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="Read_DomainConfig")]
        public static extern BELVOLIO.TM2ENGINE_RC Read_DomainConfig([MarshalAs(UnmanagedType.LPStr)] string xml_filename, ref BELVOLIO.DOMAIN_IO_CONFIG_TYPE dc);
        
        [DllImport("TM2Engine.dll", EntryPoint="Read_SC500_DomainConfig")]
        public static extern BELVOLIO.TM2ENGINE_RC Read_SC500_DomainConfig([MarshalAs(UnmanagedType.LPStr)] string xml_filename, ref BELVOLIO.CONTROLLER_DOMAIN_IO_CONFIG_TYPE cdc);
        
        [DllImport("TM2Engine.dll", EntryPoint="Write_DomainConfig")]
        public static extern BELVOLIO.TM2ENGINE_RC Write_DomainConfig([MarshalAs(UnmanagedType.LPStr)] string xml_filename, ref BELVOLIO.DOMAIN_IO_CONFIG_TYPE dc);
        
        [DllImport("TM2Engine.dll", EntryPoint="Write_SC500_DomainConfig")]
        public static extern BELVOLIO.TM2ENGINE_RC Write_SC500_DomainConfig([MarshalAs(UnmanagedType.LPStr)] string xml_filename, ref BELVOLIO.CONTROLLER_DOMAIN_IO_CONFIG_TYPE cdc);
        
        /// <summary>
        /// N is the only length the native side sees, so each of the four arrays must hold at least
        /// N floats. The arrays are pinned, so any values written natively appear in them directly.
        /// window and smooth marshal as 4-byte BOOLs.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="TUNE_ExtractBode")]
        public static extern BELVOLIO.TM2ENGINE_RC TUNE_ExtractBode(uint N, float[] excitation, float[] response, float[] magnitude, float[] phase, bool window, bool smooth);
        
        /// <summary>
        /// All four parameters are optional, and the compiler fills in the defaults at each call
        /// site. Changing a default takes effect in callers only after they are recompiled.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="init_TM2Engine")]
        public static extern BELVOLIO.TM2ENGINE_RC init_TM2Engine(bool isUseTcpToSmc=false, [MarshalAs(UnmanagedType.LPStr)] string pcIp="", [MarshalAs(UnmanagedType.LPStr)] string smcIp="", [MarshalAs(UnmanagedType.LPStr)] string smcFriendlyName="");
        
        [DllImport("TM2Engine.dll", EntryPoint="close_TM2Engine")]
        public static extern BELVOLIO.TM2ENGINE_RC close_TM2Engine();
        
        [DllImport("TM2Engine.dll", EntryPoint="ProbeMonitor_Init")]
        public static extern BELVOLIO.TM2ENGINE_RC ProbeMonitor_Init();
        
        [DllImport("TM2Engine.dll", EntryPoint="ProbeMonitor_UnInit")]
        public static extern BELVOLIO.TM2ENGINE_RC ProbeMonitor_UnInit();
        
        /// <summary>
        /// useSimulator marshals as a 4-byte BOOL like the other bool parameters.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="ProbeMonitor_SetSimulator")]
        public static extern BELVOLIO.TM2ENGINE_RC ProbeMonitor_SetSimulator(bool useSimulator);
        
        [DllImport("TM2Engine.dll", EntryPoint="ProbeMonitor_ResetProbeBuffers")]
        public static extern BELVOLIO.TM2ENGINE_RC ProbeMonitor_ResetProbeBuffers();
        
        /// <summary>
        /// Pass the same delegate instance to subscribe and unsubscribe, and keep it referenced in
        /// between. A new delegate wrapping the same method produces a different native pointer.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="ProbeMonitor_SubscribeToNotification")]
        public static extern BELVOLIO.TM2ENGINE_RC ProbeMonitor_SubscribeToNotification(BELVOLIO.EI.ProbeNotifyCallback pnc);
        
        [DllImport("TM2Engine.dll", EntryPoint="ProbeMonitor_UnSubscribeFromNotification")]
        public static extern BELVOLIO.TM2ENGINE_RC ProbeMonitor_UnSubscribeFromNotification(BELVOLIO.EI.ProbeNotifyCallback pnc);
        
        /// <summary>
        /// The count returned here is the range of probeIndex values for the single-probe config
        /// read below.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="ProbeMonitor_GetNumberOfProbesInBuffer")]
        public static extern BELVOLIO.TM2ENGINE_RC ProbeMonitor_GetNumberOfProbesInBuffer(ref int nProbes);
        
        [DllImport("TM2Engine.dll", EntryPoint="ProbeMonitor_GetProbeConfigSingleFromBuffer")]
        public static extern BELVOLIO.TM2ENGINE_RC ProbeMonitor_GetProbeConfigSingleFromBuffer(ref BELVOLIO.Probe_exhaustive_setting_t pc, int probeIndex);
        
        /// <summary>
        /// dataArraySize bounds how much the native side may write into the pinned arrays, and
        /// nSamples reports how many samples were written.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="ProbeMonitor_GetSyncedProbeDataFromBuffer")]
        public static extern BELVOLIO.TM2ENGINE_RC ProbeMonitor_GetSyncedProbeDataFromBuffer(int probeIndex, float[] dataArray, int[] statusDataArray, int dataArraySize, ref int nSamples);
        
        /// <summary>
        /// Without [In, Out] the struct array is treated as input only. Unlike the two
        /// GetTotalProbes calls below, no copy-back is requested.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="ProbeMonitor_SetDesiredProbes")]
        public static extern BELVOLIO.TM2ENGINE_RC ProbeMonitor_SetDesiredProbes(int nProbes, BELVOLIO.Probe_exhaustive_setting_t[] pc);
        
        /// <summary>
        /// maxProbes must not exceed the array length. The marshaller copies entries back because
        /// of [In, Out], and nProbes returns the count.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="ProbeMonitor_GetTotalProbesFromScanPack")]
        public static extern BELVOLIO.TM2ENGINE_RC ProbeMonitor_GetTotalProbesFromScanPack([In(), Out()] BELVOLIO.Probe_exhaustive_setting_t[] pc, int maxProbes, ref int nProbes);
        
        [DllImport("TM2Engine.dll", EntryPoint="ProbeMonitor_GetTotalProbesFromImage")]
        public static extern BELVOLIO.TM2ENGINE_RC ProbeMonitor_GetTotalProbesFromImage([In(), Out()] BELVOLIO.Probe_exhaustive_setting_t[] pc, int maxProbes, ref int nProbes);
        
        [DllImport("TM2Engine.dll", EntryPoint="ProbeMonitor_UpdateProbeImage")]
        public static extern BELVOLIO.TM2ENGINE_RC ProbeMonitor_UpdateProbeImage();
        
        /// <summary>
        /// trigger and frames_after_trigger are passed by value.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="ProbeMonitor_SetProbeDataTrigger")]
        public static extern BELVOLIO.TM2ENGINE_RC ProbeMonitor_SetProbeDataTrigger(uint trigger, int frames_after_trigger);
        
        [DllImport("TM2Engine.dll", EntryPoint="ProbeMonitor_SamplesInBuffer")]
        public static extern BELVOLIO.TM2ENGINE_RC ProbeMonitor_SamplesInBuffer(ref int nPointsInProbeBuffer);
        
        /// <summary>
        /// This linear-average read follows the same bounded-array pattern as the synced read, with
        /// dataArraySize in and nSamples out.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="ProbeMonitor_GetLinearAvgDataFromBuffer")]
        public static extern BELVOLIO.TM2ENGINE_RC ProbeMonitor_GetLinearAvgDataFromBuffer(int probeIndex, float[] dataArray, int dataArraySize, ref int nSamples);
        
        [DllImport("TM2Engine.dll", EntryPoint="ProbeMonitor_ResetLinearAvgBuffers")]
        public static extern BELVOLIO.TM2ENGINE_RC ProbeMonitor_ResetLinearAvgBuffers();
        
        /// <summary>
        /// All three values come back by ref. ProbeMonitor_SetLinearAvgMaxCount sets the one
        /// returned here as maxCount.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="ProbeMonitor_GetLinearAvgParameters")]
        public static extern BELVOLIO.TM2ENGINE_RC ProbeMonitor_GetLinearAvgParameters(ref int nSamplesInBuffer, ref int averagesPerformed, ref int maxCount);
        
        [DllImport("TM2Engine.dll", EntryPoint="ProbeMonitor_SetLinearAvgMaxCount")]
        public static extern BELVOLIO.TM2ENGINE_RC ProbeMonitor_SetLinearAvgMaxCount(int maxCount);
        
        /// <summary>
        /// Takes gsb_location as int, unlike the uint gsbLoc used elsewhere, so a caller holding a
        /// uint needs an explicit cast. bodeData is a pinned float array with no length argument.
        /// Every struct and flag goes by ref.
        /// </summary>
        [DllImport("TM2Engine.dll", EntryPoint="autochar")]
        public static extern BELVOLIO.TM2ENGINE_RC autochar(int gsb_location, int axis_id, ref BELVOLIO.CONFIG_SYSTEM_TYPE origSys, ref BELVOLIO.CONFIG_SYSTEM_TYPE fittedSys, ref BELVOLIO.CONFIG_SYSTEM_TYPE checkSys, ref BELVOLIO.CONFIG_AUTOTUNE_TYPE autotune, float[] bodeData, ref int passed_all_checks, ref int abortFlag, ref int percentComplete, ref BELVOLIO.Servo_params_type p_servo_params);
        
        /// <summary>
        /// Callback shape for SPK_L2_RegisterNotificationCallback. The notification struct arrives
        /// by value, so the handler gets a copy.
        /// </summary>
        public delegate void AsyncNotificationCallback(BELVOLIO.AsyncNotification asyncnotificationcallback);
        
        /// <summary>
        /// The ref parameter means native code hands the handler a pointer to its argument rather
        /// than a copy.
        /// </summary>
        public delegate void ProbeNotifyCallback(ref BELVOLIO.ProbeNotificationArgument probenotifycallback);
        
        /// <summary>
        /// Callback shape with no arguments and an int result.
        /// </summary>
        public delegate int DataCallback();
        
        /// <summary>
        /// Callback shape taking a single int.
        /// </summary>
        public delegate void ProgressCallback(int progresscallback);
    }
}
