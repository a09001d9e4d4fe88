/* Stand-in for the servo controller's native library TM2Engine.dll (Mono loads libTM2Engine.so
 * for it): the structures as Mono marshals the declarations of BELVOLIO/src (LP64 Linux) and
 * what the parts of the stand-in share.  The simulated controller is described in engine.c. */
#ifndef TM2ENGINE_H
#define TM2ENGINE_H
#include <stdint.h>
#include <stddef.h>
#include <stdio.h>
#include <pthread.h>

typedef uint32_t u32;
typedef int32_t i32;

/* ---- sync domains, devices, status ---- */
typedef struct { u32 handle; char name[80], shortname[80]; } SyncDomainDescriptor;
typedef struct { u32 l2_address, deviceType, deviceSerialNumber, gsbLocation; } DeviceDescriptor;
typedef struct { DeviceDescriptor Devices[256]; } DeviceDescriptorStruct;
typedef struct { u32 OutJobCount, OutWaiting, OutFifoCount, InFifoCount, WaitingOnEvent, HaltStatus,
                 HWOutFifoCount, WaitAStatus, WaitBStatus, BoardInfoLocations, ResvB, ResvC; } Bridge_status_t;
typedef struct { u32 ErrorStatusCode, WarningStatusCode, ServoState, ResvA; } Servo_status_t;
typedef struct { u32 FPGA_Version, DSP_Version; char NIOS_Version[16]; } L2_VERSION_INFO_TYPE;
typedef struct { u32 DataChannelMask, WaitA_Mask, WaitB_Mask, MaxWaitFrames, FifoThreshold, FifoOutDisable,
                 FifoOutPurge, HwPurgeEnable; } L2_DATA_CONFIG_TYPE;

/* ---- domain I/O configuration ---- */
typedef struct { u32 WaitAEn, WaitAMask, WaitBEn, WaitBMask, MaxWait, CmdChanMask, AvailCmdChanMask, StatChanMask,
                 AvailStatChanMask, StatFrameCount, ControlRegSet, ControlRegClr; } BRIDGE_CONFIG_TYPE;
typedef struct { u32 LoopClock, LockStrobe, ClockFrequency, Channels; } END_CONFIG_TYPE;
typedef struct { u32 Select, Polarity; } BIT_CONFIG_TYPE;
typedef struct { u32 Enable, Channel; BIT_CONFIG_TYPE BitCfg[4]; } STATUS_CONFIG_TYPE;
typedef struct { u32 BridgeDevice, HeadDevice, TailDevice, CMDInputChan0, CMDInputChan1; STATUS_CONFIG_TYPE Status[2]; } HSCI_CONFIG_TYPE;
typedef struct { HSCI_CONFIG_TYPE HSCI; BIT_CONFIG_TYPE OutPin[4]; u32 InPinConfig, SPIConfig, ConfigReset[2], MOFOffset; } DEVICE_CONFIG_TYPE;
typedef struct { u32 BridgeDevice, HeadDevice, TailDevice, CMDInputChan0, CMDInputChan1; STATUS_CONFIG_TYPE Status[4]; } ADAPTER_BOARD_HSCI_CONFIG_TYPE;
typedef struct { u32 ProtocolID, Size, Index[16]; } HSSO_CONFIG_TYPE;
typedef struct { u32 Size, Rev, Type; ADAPTER_BOARD_HSCI_CONFIG_TYPE HSCI; HSSO_CONFIG_TYPE HSSO; } ADAPTER_BOARD_DEVICE_CONFIG_TYPE;
typedef struct { u32 Size, Rev, DomainID; BRIDGE_CONFIG_TYPE Bridge; END_CONFIG_TYPE HeadDeviceConfig, TailDeviceConfig;
                 DEVICE_CONFIG_TYPE Device[16]; ADAPTER_BOARD_DEVICE_CONFIG_TYPE adapterDevice[2]; } DOMAIN_IO_CONFIG_TYPE;
typedef struct { HSCI_CONFIG_TYPE HSCI; BIT_CONFIG_TYPE OutPinA[4], OutPinB[4], OutPinC[4], OutPinFast[4];
                 u32 InPinConfig, SPIConfig, ConfigReset[2], MOFOffset; } CONTROLLER_DEVICE_CONFIG_TYPE;
typedef struct { u32 Size, Rev, DomainID; BRIDGE_CONFIG_TYPE Bridge; END_CONFIG_TYPE HeadDeviceConfig, TailDeviceConfig;
                 CONTROLLER_DEVICE_CONFIG_TYPE Device; } CONTROLLER_DOMAIN_IO_CONFIG_TYPE;

/* ---- servo model and configuration records ---- */
typedef struct { float pole, zero, q; } RESONANCE_TYPE;
typedef struct { u32 system_type_size, system_type_rev; float resistance, inductance, torque_const, resistance_e,
                 inductance_e, torque_const_e, inertia, damping; RESONANCE_TYPE res[4];
                 float tc_offset, tc_gain, tc_rolloff, spring_const; } CONFIG_SYSTEM_TYPE;
typedef struct { float k_resistance, k_current, thresh_current, resistance_thermal, capacity_heat, temp_ambient,
                 temp_coeff_r, temp_coeff_l, temp_coeff_kt, temp_coeff_mod, rotor_thermal_time_const; } TEMP_EST_PARAM;
typedef struct { u32 driver_type_size, driver_type_rev; float dt, stop_voltage, start_voltage, max_voltage,
                 nominal_voltage, derate_temp, max_temp, warning_coil_temp, max_coil_temp, max_dist, max_angle,
                 min_angle, max_current; u32 control_db; TEMP_EST_PARAM temp_estim; float deadband_time,
                 bridge_capacitance, cur_sense_crossover_gain, cur_sense_crossover_offset, cur_sense_gain_match[2],
                 cur_feedback_comp[2]; } CONFIG_DRIVER_TYPE;
typedef struct { float position, velocity; } STATE_ACK_TYPE;
typedef struct { u32 tune_type_size, tune_type_rev; float bandwidth, damping, integrator_bw, torque_cancel,
                 feedforward[5], resonance_damp[4], resonance_phase[4], cmd_gain, cmd_offset, noise_control,
                 accel_control, vel_control, cur_loop_relative_bw, pre_lim_filt_freq, post_lim_filt_freq;
                 STATE_ACK_TYPE ack; float res_damping, kt_over_j_comp, coil_r_comp, load_vect[5],
                 vel_fb_relative_bw; } CONFIG_TARGET_TYPE;
typedef struct { u32 wnoise_type_size, wnoise_type_rev; float pos_rms, vel_rms, current_rms, dist_rms, volt_rms,
                 ioff_rms, res_rms[4]; } CONFIG_WNOISE_TYPE;
typedef struct { float res_damping, max_accel, max_vel, pre_conv_period, post_conv_period; } CMD_LIM_TYPE;
typedef struct { u32 cntrl_type_size, cntrl_type_rev; float dt, phi[225], gamma[30], h[45], k[45], gain[11], ff[5],
                 load_vect[5]; STATE_ACK_TYPE ack; CMD_LIM_TYPE lim; float cmd_offset, cmd_gain, kt_over_j_comp,
                 coil_r_comp, vel_fb_relative_bw; } CONFIG_CNTRL_TYPE;
typedef struct { float CommandGain, BandWidthHz, Damping, IntegratorBandWidthHz, PositionFF, VelocityFF, AccelFF,
                 FilterTimeSec, MaxVelocity, MaxAccel, ResvA, ResvB, ResvC, ResvD; } Servo_params_type;
typedef struct { u32 analog_pd_type_size, analog_pd_type_rev; float cmode_current_setpoint, transresistance,
                 differential_gain, agc_nominal_voltage, gain_vs_agc_voltage, agc_limit_hi, agc_limit_lo,
                 pd_to_radians[4], rad_per_ps_volt, rad_per_volt, h11; } CONFIG_ANALOG_PD_TYPE;
typedef struct { u32 encoder_type_size, encoder_type_rev; float lines, nominal_pha_offset[2], nominal_pha_gain[2],
                 nominal_phb_offset[2], nominal_phb_gain[2]; u32 led[2], lr_value[2]; float harmonic, posk, velk,
                 offsetk, magk, phasek, harmk, zero_phase[2], max_discrepancy, max_delta, vel_prop; } CONFIG_ENCODER_TYPE;
typedef struct { u32 probe_type_size, probe_type_rev, wrap[2]; float scale[2], offset[2]; u32 index[2],
                 indexed_address_offset[2]; float *address[2]; } CONFIG_PROBE_TYPE;
typedef struct { i32 stim_length, stim_loop_count; u32 bode_type; float stim_amplitude[8], probe_scale[2];
                 u32 probe_test_point[2], fit_iteration_count; float quench_factor, min_freq, max_freq;
                 CONFIG_SYSTEM_TYPE range; } CONFIG_PASS_TYPE;
typedef struct { u32 autotune_type_size, autotune_type_rev, passes, fits; CONFIG_PASS_TYPE fit[8];
                 CONFIG_SYSTEM_TYPE adjust, check; } CONFIG_AUTOTUNE_TYPE;
typedef struct { i32 nPoints; float mag[2000], phase[2000], freq[2000]; } BODE_DATA;

/* ---- probe monitor and notifications ---- */
typedef struct { u32 l2_address, gsb_location, axisIndex, probeIndex, test_point_code; float scale, offset;
                 u32 wrap, fixedProbe, enable, chan, address, buf_pos; } Probe_exhaustive_setting_t;
typedef struct { i32 notificationType, nPoints, nProbes, nReturnedBufferCount; } ProbeNotificationArgument;
#pragma pack(push, 2)
typedef struct { i32 notificationType; u32 syncDomainHandle, l2Address; char text[80]; } AsyncNotification;
#pragma pack(pop)
typedef void (*AsyncNotificationCallback)(AsyncNotification notice);
typedef void (*ProbeNotifyCallback)(ProbeNotificationArgument *arg);

/* ---- the tune file image (TUNEMASTER) handed to readXML / writeXML ---- */
typedef struct { char *type, *desc, *version_control; CONFIG_ANALOG_PD_TYPE Cfg_analog_pd_type;
                 CONFIG_ENCODER_TYPE Cfg_encoder_type; } POSITION_DETECTOR;
typedef struct { char *version_control, *type, *desc; CONFIG_SYSTEM_TYPE Cfg_sys_type; POSITION_DETECTOR PositionDetector; } MOTOR;
typedef struct { char *version_control, *type, *desc, *firmware_version; i32 sn; CONFIG_DRIVER_TYPE Cfg_driver_type; } DRIVER;
typedef struct { float k_4_2; i32 use_override_value; } CONFIG_ESTIM_OVERRIDE;
typedef struct { char *ID; CONFIG_TARGET_TYPE Cfg_target_type; CONFIG_WNOISE_TYPE Cfg_wnoise_type;
                 CONFIG_ESTIM_OVERRIDE Cfg_estim_override; } SERVO_TARGET;
typedef struct { char *target_name; i32 slot_number; SERVO_TARGET Servo_Target; } TRG_NAME_STRUCT;
#pragma pack(push, 1)
typedef struct { i32 total_targets; TRG_NAME_STRUCT Trg_name[16]; } TARGET_NAMES;   /* Trg_name at offset 4 */
#pragma pack(pop)
typedef struct { char *name, *type, *board_serial_number, *gsb_location; MOTOR Motor; char *driver_name; DRIVER Driver;
                 TARGET_NAMES TargetNames; char *autotune_name; CONFIG_AUTOTUNE_TYPE Cfg_autotune_type; } AXIS_INFO;
typedef struct { char *file_name, *version_control, *system_name; u32 total_axes; AXIS_INFO Axis[18]; } TUNEMASTER;

/* ---- return codes used (SPK_RC, TM2ENGINE_RC of BELVOLIO/src) ---- */
enum { SPK_OK = 0, SPK_FAILED = 1, SPK_INVALID_COMMAND = 100, SPK_GCX_FILE_NOT_FOUND = 300,
       SPK_DATA_OVERFLOW = 301, SPK_GSB_LOCATION_NOT_FOUND = 2016 };
enum { TM_OK = 0, TM_FAILED = 2, TM_CANCELLED = 3, TM_ENCODER_SIGNAL_TOO_HIGH = 114, TM_ENCODER_SIGNAL_TOO_LOW = 115,
       TM_ENCODER_NOT_ROUND_ENOUGH = 118, TM_XML_PARSE_ERROR = 119, TM_EXTRACT_BODE_INVALID_ARGUMENT = 205,
       TM_GET_BODE_NO_MOTOR_MODEL = 207, TM_AUTOCHAR_CANCELLED = 209, TM_INVALID_PROBE_INDEX = 1011 };

/* ---- the simulated controller (engine.c); none of this is exported ---- */
#pragma GCC visibility push(hidden)
#define MAX_DOMAINS 16
#define MAX_DEVICES 16
#define MAX_PROBES 8
#define MAX_SAMPLES 65536

typedef struct { u32 tp, wrap, enable; float scale, offset; } ProbeSlot;
typedef struct {
    u32 gsb, type, serial, l2, cmdchan;
    char domain_name[80];                          /* the sync domain name kept on the device */
    L2_VERSION_INFO_TYPE version;
    u32 last_err, trouble[64], ntrouble;         /* servo error last reported, DSP trouble codes */
    CONFIG_SYSTEM_TYPE sys, sys_flash;            /* DSP RAM copy and flash copy */
    CONFIG_DRIVER_TYPE drv, drv_flash;
    CONFIG_ENCODER_TYPE enc, enc_flash;
    CONFIG_ANALOG_PD_TYPE apd, apd_flash;
    CONFIG_CNTRL_TYPE cntrl;                       /* active controller */
    i32 tune_id;
    struct { int used; CONFIG_CNTRL_TYPE c; Servo_params_type s; } slot[16];
    CONFIG_PROBE_TYPE probes_flash; int probes_flashed;
    ProbeSlot probe[2];
    char *tm2;                                     /* tune file text in flash */
    DOMAIN_IO_CONFIG_TYPE dom; char *dom_xml;
    CONTROLLER_DOMAIN_IO_CONFIG_TYPE cdom; char *cdom_xml;
} Device;
typedef struct { u32 handle; char name[80], shortname[80]; int ndev; Device dev[MAX_DEVICES]; } Domain;

extern pthread_mutex_t lk;                         /* guards all state; never held during a callback */
extern Domain dom[MAX_DOMAINS];
extern int ndom, cur;
extern float xform[6];

Device *find_dev(u32 gsb);                         /* device of the current domain at gsb, or NULL */
int dev_index(const Device *d);
double now_s(void);
void post_probe_note(double delay_s, int type, int npoints, int nprobes);
void post_async_note(int type, u32 l2, const char *text);
FILE *open_file(const char *path, const char *mode);   /* "\\" in a path is taken for "/" */
char *read_file(const char *path);

/* probes.c */
void probes_default(Device *d);
void probes_reset(void);
int job_fifo_level(void);

/* tune.c */
void model_default(Device *d);

/* xmlfile.c */
extern TUNEMASTER *shadow;                         /* the last tune file image read or written whole */
char *domain_xml(const void *cfg, int sc500);
char *tm2_from_data_file(u32 gsb);
#pragma GCC visibility pop
#endif
