using System;
using System.Runtime.InteropServices;

namespace BELVOLIO
{
    /// <summary>
    /// ADAPTER_BOARD_DEVICE_CONFIG_TYPE
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 0)]
    [System.Serializable]
    public struct ADAPTER_BOARD_DEVICE_CONFIG_TYPE
    {
        /// <summary>
        /// Size, Rev and Type come before the nested structs, so reordering these fields changes
        /// every following offset.
        /// </summary>
        public uint Size;
        public uint Rev;
        public uint Type;
        /// <summary>
        /// Embedded by value, so its fields, including the four Status entries, sit inline in this
        /// layout.
        /// </summary>
        public ADAPTER_BOARD_HSCI_CONFIG_TYPE HSCI; // nested struct
        public HSSO_CONFIG_TYPE HSSO;   // nested struct
    }

    /// <summary>
    /// ADAPTER_BOARD_HSCI_CONFIG_TYPE
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 0)]
    [System.Serializable]
    public struct ADAPTER_BOARD_HSCI_CONFIG_TYPE
    {
        public uint BridgeDevice;
        public uint HeadDevice;
        public uint TailDevice;
        public uint CMDInputChan0;   // CMD input source selection
        public uint CMDInputChan1;   // CMD input source selection
        // array of STATUS_CONFIG_TYPE
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public STATUS_CONFIG_TYPE[] Status;
    }

    /// <summary>
    /// ANALOG_PD_STATE_TYPE
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [System.Serializable]
    public struct ANALOG_PD_STATE_TYPE
    {
        public float position;
        public float agc_voltage;
        public float ia;
        public float ib;
        public float diff_current;
        public float norm_position;
    }

    /// <summary>
    /// AXIS_INFO
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [System.Serializable]
    public struct AXIS_INFO
    {
        /// <summary>
        /// LPStr fields are marshalled as pointers to ANSI strings. The struct holds the pointer,
        /// not the characters.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string name;
        [MarshalAs(UnmanagedType.LPStr)]
        public string type;
        [MarshalAs(UnmanagedType.LPStr)]
        public string board_serial_number;
        [MarshalAs(UnmanagedType.LPStr)]
        public string gsb_location;

        // This is storage for the imported text data in TUNEMASTER file format
        public MOTOR Motor;
        [MarshalAs(UnmanagedType.LPStr)]
        public string driver_name;
        public DRIVER Driver;
        public TARGET_NAMES TargetNames;
        [MarshalAs(UnmanagedType.LPStr)]
        public string autotune_name;
        public CONFIG_AUTOTUNE_TYPE Cfg_autotune_type;
    }

    /// <summary>
    /// Analog_servo_params_type
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 0)]
    [System.Serializable]
    public struct Analog_servo_params_type
    {
        public float CommandGain;
        public float TrackingDelay;
        public float Damping;
        public float MaxVelocity;
        public float MaxAccel;
        public float ResvA;
        public float ResvB;
        public float ResvC;
        public float ResvD;
    }

    /// <summary>
    /// AsyncNotification
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 2)]
    [System.Serializable]
    public struct AsyncNotification
    {
        public int notificationType;
        public uint syncDomainHandle;
        public uint l2Address;
        /// <summary>
        /// ByValTStr with SizeConst 80 holds the text inline in 80 ANSI bytes. Longer text is cut
        /// off when marshalled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string text;
    }

    /// <summary>
    /// enum AxisUnits
    /// </summary>
    public enum AxisUnits
    {
	    /// <summary>
	    /// The values are numbered from 0 in declaration order. Inserting a member shifts every
	    /// later value.
	    /// </summary>
	    s=0, 
        V, 
        A, 
        Rad, 
        RadPerSec, 
        RadEnc, 
        RadPerSecSquared,
        RadSec, 
        Degrees, 
        DegPerSec, 
        DegSec, 
        DegPerSecSquared, 
        Nm, 
        Hz, 
        dB, 
        W, 
        Ohm, 
        None
    };

    /// <summary>
    /// BIT_CONFIG_TYPE
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [System.Serializable]
    public struct BIT_CONFIG_TYPE
    {
        public uint Select;
        public uint Polarity;
    }

    /// <summary>
    /// BODE_DATA
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [System.Serializable]
    public struct BODE_DATA
    {
        /// <summary>
        /// Only the first nPoints entries of mag, phase and freq are meaningful. The arrays always
        /// marshal at 2000 entries each.
        /// </summary>
        public Int32 nPoints;
        /// <summary>
        /// The three arrays must stay at 2000 elements each to match the native buffer size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2000)]
        public float[] mag;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2000)]
        public float[] phase;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2000)]
        public float[] freq;
    }

    /// <summary>
    /// BRIDGE_CONFIG_TYPE
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [System.Serializable]
    public struct BRIDGE_CONFIG_TYPE
    {
        public uint WaitAEn;          // Wait condition A enable
        public uint WaitAMask;        // Wait condition A register enable mask
        public uint WaitBEn;          // Wait condition B enable
        public uint WaitBMask;        // Wait condition B register enable mask
        public uint MaxWait;          // Maximum time in frames to wait for condition in HW cycles
        public uint CmdChanMask;      // Configured CMD channels
        public uint AvailCmdChanMask; // Available CMD channels
        public uint StatChanMask;     // Configured STS input channels
        public uint AvailStatChanMask; // Available STS input channels
        public uint StatFrameCount;   // Maximum STS frames to process
        public uint ControlRegSet;    // Control register bits to set
        public uint ControlRegClr;    // Control register bits to clear
    }

    /// <summary>
    /// Bridge_data_config_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 0)]
    [System.Serializable]
    public struct Bridge_data_config_t
    {
        public uint DataChannelMask;          // Configured Datachannels
        public uint WaitA_Mask;               // Wait condition A register enable mask
        public uint WaitB_Mask;               // Wait condition B register enable mask
        public uint MaxWaitFrames;            // Maximum time in frames to wait for condition in HW cycles
        public uint FifoThreshold;            // FIFO threshold to flush FIFO
        public uint FifoOutDisable;           // Out fifo transfer disable (for debug)
        public uint FifoOutPurge;             // Out fifo purge (for debug)
        public uint HwPurgeEnable;            // Enables hardware based out fifo purge
        public uint ResvA;                    // RESV
        public uint ResvB;                    // RESV
        public uint ResvC;                    // RESV
    }

    /// <summary>
    /// Bridge_status_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 0)]
    [System.Serializable]
    public struct Bridge_status_t
    {
        public uint OutJobCount;      // total out job
        public uint OutWaiting;       // out messages waiting for external event
        public uint OutFifoCount;     // fifo message count out
        public uint InFifoCount;      // fifo message count in
        public uint WaitingOnEvent;   // Bridge is not transferring data waiting for external event
        public uint HaltStatus;       // Indicates if a halted condition occured
        public uint HWOutFifoCount;   // Hardware message count out
        /// <summary>
        /// Declared uint, so a value of -1 reads as 0xFFFFFFFF.
        /// </summary>
        public uint WaitAStatus;      // Wait A status, 0 = met, -1 = not met
        public uint WaitBStatus;      // Wait B status, 0 = met, -1 = not met
        public uint BoardInfoLocations;  // back plane information for xsbm board
        public uint ResvB;            // RESV
        public uint ResvC;            // RESV
    }

    /// <summary>
    /// CMD_LIM_TYPE
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    [System.Serializable]
    public struct CMD_LIM_TYPE
    {
        /// <summary>
        /// Pack = 4 sets field alignment. Changing it can move fields and no longer match the
        /// native layout.
        /// </summary>
        public float res_damping;
        public float max_accel;
        public float max_vel;
        public float pre_conv_period;
        public float post_conv_period;
    }

    /// <summary>
    /// COIL_EST_PARAM
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    [System.Serializable]
    public struct COIL_EST_PARAM
    {
        public float k_resistance;
        public float k_inductance;
        public float k_torque_const;
        public float k_current;
        public float thresh_volt;
        public float thresh_current;
        public float thresh_velocity;
    }

    /// <summary>
    /// COIL_TYPE
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    [System.Serializable]
    public struct COIL_TYPE
    {
        public float resistance;
        public float inductance;
        public float torque_const;
    }

    /// <summary>
    /// CONFIG_ANALOG_PD_TYPE
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 0)]
    [System.Serializable]
    public struct CONFIG_ANALOG_PD_TYPE
    {
        /// <summary>
        /// The size and revision fields let the receiving side check the record's layout.
        /// </summary>
        public uint analog_pd_type_size;
        public uint analog_pd_type_rev;

        public float cmode_current_setpoint;
        public float transresistance;
        public float differential_gain;
        public float agc_nominal_voltage;
        public float gain_vs_agc_voltage;
        public float agc_limit_hi;
        public float agc_limit_lo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] pd_to_radians;
        public float rad_per_ps_volt;
        public float rad_per_volt;
        public float h11;
    }

    /// <summary>
    /// CONFIG_AUTOTUNE_TYPE
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [System.Serializable]
    public struct CONFIG_AUTOTUNE_TYPE
    {
        // Struct to describe and bound serialized data.
        public uint autotune_type_size;      // Size of this structure.
        /// <summary>
        /// The field order sets the marshalled layout. The fit array sits inline before adjust and
        /// check.
        /// </summary>
        public uint autotune_type_rev;       // Revision number

        public uint passes;                  // Number of passes for each fit iteration
        public uint fits;                    // Number of fit iterations to run

        /// <summary>
        /// Exactly 8 entries are required. makeAutotune allocates all of them.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=8)]
        public CONFIG_PASS_TYPE[] fit;  // Tune specification for each pass
        public CONFIG_SYSTEM_TYPE adjust;       // Range of possible values for each parameter
        public CONFIG_SYSTEM_TYPE check;        // Identified system properties
    }

    /// <summary>
    /// CONFIG_CNTRL_TYPE
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [System.Serializable]
    public struct CONFIG_CNTRL_TYPE
    {
        /// <summary>
        /// Field order and the SizeConst values define the byte layout the engine writes through
        /// ref. Changing either shifts every later field.
        /// </summary>
        public uint cntrl_type_size;           /* structure size    (easy way to detect user not updating code) */
        public uint cntrl_type_rev;            /* structure revision (0 for beta version) */

        public float dt;                       /* controller sampling rate   (s) */

        /// <summary>
        /// 225 floats are treated as a 15 by 15 matrix stored flat.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=225)]
        public float[] phi;                    /* state transition matrix */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
        public float[] gamma;                  /* input matrix */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 45)]
        public float[] h;                      /* output matrix */
        /// <summary>
        /// GenerateController overwrites element 14 of this flat array when an override is enabled,
        /// using it as k(4, 2).
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 45)]
        public float[] k;                      /* regulator gain matrix */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public float[] gain;                   /* controller gains */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public float[] ff;                     /* feedforward gains */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public float[] load_vect;              /* Disturbance input vector */

        /// <summary>
        /// Embedded by value between load_vect and lim.
        /// </summary>
        public STATE_ACK_TYPE ack;             // Control options

        public CMD_LIM_TYPE lim;               /* command limits */

        public float cmd_offset;               /* command scale factors */
        public float cmd_gain;

        public float kt_over_j_comp;           /* torque constant - inertia compensation */
        public float coil_r_comp;              /* coil resistance compensation */
        public float vel_fb_relative_bw;       /* velocity feedback relative bw - percent */
    }

    /// <summary>
    /// CONFIG_DRIVER_TYPE
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [System.Serializable]
    public struct CONFIG_DRIVER_TYPE
    {
        /// <summary>
        /// The size and revision fields come first, like the other configuration records.
        /// </summary>
        public uint driver_type_size;
        public uint driver_type_rev;

        public float dt;
        public float stop_voltage;
        public float start_voltage;
        public float max_voltage;
        public float nominal_voltage;
        public float derate_temp;
        public float max_temp;                 // Overtemp shutdown temperature
        public float warning_coil_temp;
        public float max_coil_temp;
        public float max_dist;
        public float max_angle;
        public float min_angle;
        public float max_current;

        public uint control_db;
        public TEMP_EST_PARAM temp_estim;

        public float deadband_time;
        public float bridge_capacitance;
        public float cur_sense_crossover_gain;
        public float cur_sense_crossover_offset;
        /// <summary>
        /// Must hold 2 elements before marshalling. makeDriver allocates both arrays.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public float[] cur_sense_gain_match;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public float[] cur_feedback_comp;
    }

    /// <summary>
    /// CONFIG_DRIVER_TYPE_OLD       DEPRECATED
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [System.Serializable]
    public struct CONFIG_DRIVER_TYPE_OLD
    {
        /// <summary>
        /// Older layout. control_retries and the two estimator parameter blocks take the place of
        /// the newer driver's tail fields.
        /// </summary>
        public uint driver_type_size;
        public uint driver_type_rev;

        public float dt;
        public float stop_voltage;
        public float start_voltage;
        public float max_voltage;
        public float nominal_voltage;
        public float derate_temp;
        public float max_temp;                     // Overtemp shutdown temperature
        public float warning_coil_temp;
        public float max_coil_temp;
        public float max_dist;
        public float max_angle;
        public float min_angle;
        public float max_current;

        public uint control_retries;
        public COIL_EST_PARAM coil;
        public KT_OVER_J_EST_PARAM kt_over_j;
    }

    /// <summary>
    /// CONFIG_ENCODER_TYPE
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [System.Serializable]
    public struct CONFIG_ENCODER_TYPE
    {
	    /// <summary>
	    /// Several per-channel arrays hold 2 elements each. Each must be allocated at that length
	    /// before the struct is marshalled.
	    /// </summary>
	    public uint encoder_type_size;           // Size in bytes.
	    public uint encoder_type_rev;            // Revision number.
	    public float lines;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public float[] nominal_pha_offset;       // PHA offset.
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public float[] nominal_pha_gain;         // PHA gain.
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public float[] nominal_phb_offset;       // PHB offset.
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public float[] nominal_phb_gain;         // PHB gain.
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public UInt32[] led;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public UInt32[] lr_value;
        public float harmonic;
        public float posk;
        public float velk;
        public float offsetk;
        public float magk;
        public float phasek;
        public float harmk;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public float[] zero_phase;
        public float max_discrepancy;
        public float max_delta;
        public float vel_prop;
    }

    /// <summary>
    /// Passed to GenerateController only. The native engine never receives it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [System.Serializable]
    public struct CONFIG_ESTIM_OVERRIDE
    {
        /// <summary>
        /// Copied into k[14] of the generated controller when use_override_value is nonzero.
        /// </summary>
        public float k_4_2;
        /// <summary>
        /// Zero disables the override. Any other value enables it.
        /// </summary>
        public int use_override_value;
    }
    
    /// <summary>
    /// CONFIG_PASS_TYPE
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [System.Serializable]
    public struct CONFIG_PASS_TYPE
    {
        /// <summary>
        /// Every array must match its SizeConst. makePass allocates them, and makeSystem allocates
        /// range.
        /// </summary>
        public Int32 stim_length;
        public Int32 stim_loop_count;
        public uint bode_type;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=8)]
        public float[] stim_amplitude;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public float[] probe_scale;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public uint[] probe_test_point;
        public uint fit_iteration_count;
        public float quench_factor;
        public float min_freq;
        public float max_freq;
        /// <summary>
        /// Embedded by value, so the full CONFIG_SYSTEM_TYPE, including its four resonances, is
        /// repeated inside each pass.
        /// </summary>
        public CONFIG_SYSTEM_TYPE range;
    }

    /// <summary>
    /// CONFIG_PROBE_TYPE
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [System.Serializable]
    public struct CONFIG_PROBE_TYPE
    {
        public uint probe_type_size;
        public uint probe_type_rev;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public uint[] wrap;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public float[] scale;                   // probe scale factor (slope)
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public float[] offset;                  // probe offset factor (intercept)
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public uint[] index;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public uint[] indexed_address_offset;
        /// <summary>
        /// Holds raw pointers, which requires an unsafe context. The pointer size differs between
        /// 32-bit and 64-bit processes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public unsafe float*[] address;
    }

    /// <summary>
    /// CONFIG_SYSTEM_TYPE
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [System.Serializable]
    public struct CONFIG_SYSTEM_TYPE
    {
        /// <summary>
        /// Shared by motor, pass range, autotune adjust and autotune check records, so a change to
        /// this layout affects all of them.
        /// </summary>
        public uint system_type_size;             // Size of this structure
        public uint system_type_rev;              // Revision number

        public float resistance;                  // averaged coil resistance (ohms)
        public float inductance;                  // averaged coil inductance (henries)
        public float torque_const;                // averaged motor torque constant (N.m/A)
        /// <summary>
        /// The _e fields are the estimator's model values, kept separately from the averaged
        /// measured values above.
        /// </summary>
        public float resistance_e;                // estimator model resistance (ohms)
        public float inductance_e;                // estimator model inductance (henries)
        public float torque_const_e;              // estimator model motor torque constant (N.m/A)
        public float inertia;                     // system inertia (kg.m2)
        public float damping;                     // viscous friction (N.m/rad)
        /// <summary>
        /// Exactly 4 entries are required. Every factory method that builds this type allocates
        /// them.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public RESONANCE_TYPE[] res;
        public float tc_offset;
        public float tc_gain;
        public float tc_rolloff;
        public float spring_const;
    }

    /// <summary>
    /// CONFIG_TARGET_TYPE
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [System.Serializable]
    public struct CONFIG_TARGET_TYPE
    {
        /// <summary>
        /// The arrays must be allocated at 5, 4, 4 and 5 elements before marshalling, because this
        /// record has no factory method.
        /// </summary>
        public UInt32 tune_type_size;            // Size of this structure
        public UInt32 tune_type_rev;             // Revision number

        public float bandwidth;                  // servo bandwidth (cycles/sec)
        public float damping;
        public float integrator_bw;              // position integrator bw (cycles/sec)
        public float torque_cancel;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public float[] feedforward;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] resonance_damp;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] resonance_phase;
        public float cmd_gain;
        public float cmd_offset;
        public float noise_control;
        public float accel_control;
        public float vel_control;

        public float cur_loop_relative_bw;
        public float pre_lim_filt_freq;
        public float post_lim_filt_freq;

        /// <summary>
        /// Embedded by value. It appears in the same relative position as ack does in
        /// CONFIG_CNTRL_TYPE.
        /// </summary>
        public STATE_ACK_TYPE ack;               // Control options

        public float res_damping;
        public float kt_over_j_comp;             // torque constant / inertia compensation
        public float coil_r_comp;                // coil resistance compensation
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public float[] load_vect;                // Disturbance input vector
        public float vel_fb_relative_bw;
    }

    /// <summary>
    /// CONFIG_WNOISE_TYPE
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [System.Serializable]
    public struct CONFIG_WNOISE_TYPE
    {
        /// <summary>
        /// res_rms holds one value per resonance, 4 in all, matching CONFIG_SYSTEM_TYPE.res.
        /// </summary>
        public uint wnoise_type_size;
        public uint wnoise_type_rev;

        public float pos_rms;
        public float vel_rms;
        public float current_rms;
        public float dist_rms;
        public float volt_rms;
        public float ioff_rms;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] res_rms;
    }

    /// <summary>
    /// Pack = 4 with inline arrays of BIT_CONFIG_TYPE. Each array must hold exactly 4 entries.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    [System.Serializable]
    public struct CONTROLLER_DEVICE_CONFIG_TYPE
    {
        public HSCI_CONFIG_TYPE HSCI;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public BIT_CONFIG_TYPE[] OutPinA; // 4 bits
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public BIT_CONFIG_TYPE[] OutPinB; // 4 bits
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public BIT_CONFIG_TYPE[] OutPinC; // 4 bits
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public BIT_CONFIG_TYPE[] OutPinFast;
        public uint InPinConfig;
        public uint SPIConfig;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public uint[] ConfigReset;
        public uint MOFOffset;
    }

    /// <summary>
    /// Pack = 2 aligns fields to at most 2 bytes. Changing it changes the offsets of the nested
    /// records.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 2)]
    [System.Serializable]
    public struct CONTROLLER_DOMAIN_IO_CONFIG_TYPE
    {
        public uint Size;
        public uint Rev;
        public uint DomainID;
        public BRIDGE_CONFIG_TYPE Bridge;
        public END_CONFIG_TYPE HeadDeviceConfig;
        public END_CONFIG_TYPE TailDeviceConfig;
        public CONTROLLER_DEVICE_CONFIG_TYPE Device;
    }

    /// <summary>
    /// The int and float fields alternate in a fixed order. Reordering them changes the layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [System.Serializable]
    public struct Circle_params_type
    {
        public int mode;
        public float MinRadius;
        public float MaxRadius;
        public float DeltaRadius;
        public float MaxVelocity;
        public float MaxAccelRatio;
        public float MaxFreqRatio;
        public int RevsPerCircle;
        public float CircleLinkRate;
        public float CircleSettleTc;
        public float LinkRate;
        public float LinkError;
        public float LinkSettleTc;
        public int Acknowledge;
        public int AckEvent;
        public float DeltaZ;
        public float StartAngle;
        public float FRevsPerCircle;
        public float LaserOnAdjust;
        public float LaserOffAdjust;
    }

}
