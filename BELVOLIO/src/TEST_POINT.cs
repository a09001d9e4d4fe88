/*
 * Names probe points by a packed integer code built as (group << 16) | (sub << 8) | index. In
 * every member the middle byte is 0, so the group byte picks a family of signals and the low byte
 * picks one signal within it. To split a value, take (v >> 16) & 0xFF for the group and v & 0xFF
 * for the index. Each code is unique, and only NULL_TEST_POINT is zero.
 */
namespace BELVOLIO 
{
	/// <summary>
	/// Every value stays below 2^24, so it fits the default int underlying type.
	/// </summary>
	public enum TEST_POINT 
	{
		/// <summary>
		/// Zero means no test point; every other member has a nonzero group byte, so none can equal
		/// it.
		/// </summary>
		NULL_TEST_POINT				= 0,
		/// <summary>
		/// Groups 21, 22 and 26 share one index pattern: 0 is position, 1 is velocity and 2 is
		/// acceleration. Example: CMD_PRE_FILT_ACCEL = 21 &lt;&lt; 16 | 2 = 0x150002.
		/// </summary>
		CMD_PRE_FILT				= (21 << 16) | (0 << 8) | 0,
		CMD_PRE_FILT_VELOCITY		= (21 << 16) | (0 << 8) | 1,
		CMD_PRE_FILT_ACCEL			= (21 << 16) | (0 << 8) | 2,

		CMD_POST_FILT				= (22 << 16) | (0 << 8) | 0,
		CMD_POST_FILT_VELOCITY		= (22 << 16) | (0 << 8) | 1,
		CMD_POST_FILT_ACCEL			= (22 << 16) | (0 << 8) | 2,

		/* DAA */
		MOTOR_CURRENT					= (12 << 16) | (0 << 8) | 0,
		/// <summary>
		/// Group 12 codes. Example: MOTOR_VELOCITY = (12 &lt;&lt; 16) | 4 = 786436 = 0xC0004.
		/// </summary>
		MOTOR_POSITION					= (12 << 16) | (0 << 8) | 3,
		MOTOR_VELOCITY					= (12 << 16) | (0 << 8) | 4,
		MOTOR_RES1_POSITION				= (12 << 16) | (0 << 8) | 5,
		MOTOR_RES2_POSITION				= (12 << 16) | (0 << 8) | 6,
		MOTOR_RES3_POSITION				= (12 << 16) | (0 << 8) | 7,
		MOTOR_RES4_POSITION				= (12 << 16) | (0 << 8) | 8,
		MOTOR_RES1_VELOCITY				= (12 << 16) | (0 << 8) | 9,
		MOTOR_RES2_VELOCITY				= (12 << 16) | (0 << 8) | 0xA,
		MOTOR_RES3_VELOCITY				= (12 << 16) | (0 << 8) | 0xB,
		MOTOR_RES4_VELOCITY				= (12 << 16) | (0 << 8) | 0xC,
		MOTOR_POSITION_INTEG_ERROR		= (12 << 16) | (0 << 8) | 0xD,
		/// <summary>
		/// Indices 2 and 1 are declared after 0xD, out of numeric order. The values are explicit,
		/// so moving these lines changes no code.
		/// </summary>
		MOTOR_DISTURBANCE				= (12 << 16) | (0 << 8) | 2,
		MOTOR_EDDY_CURRENT				= (12 << 16) | (0 << 8) | 1,
		MOTOR_CURRENT_OFFSET			= (12 << 16) | (0 << 8) | 0xE,
		MOTOR_LOAD						= (12 << 16) | (0 << 8) | 0xF,
		MOTOR_POSITION_ERROR			= (12 << 16) | (0 << 8) | 0x10,
		MOTOR_VELOCITY_ERROR			= (12 << 16) | (0 << 8) | 0x11,
		MOTOR_CURRENT_OFFSET_P			= (12 << 16) | (0 << 8) | 0x12,
		MOTOR_CURRENT_OFFSET_N			= (12 << 16) | (0 << 8) | 0x13,

		VOLTAGE_OUT						= (13 << 16) | (0 << 8) | 0,

		FEEDBACK_POSITION				= (14 << 16) | (0 << 8) | 0,
		FEEDBACK_VELOCITY				= (14 << 16) | (0 << 8) | 1,
		FEEDBACK_CURRENT				= (14 << 16) | (0 << 8) | 2,
		FEEDBACK_CURRENT_P				= (14 << 16) | (0 << 8) | 3,
		FEEDBACK_CURRENT_N				= (14 << 16) | (0 << 8) | 4,

		/// <summary>
		/// Group 15 repeats the position, velocity and current indices 0, 1 and 2 used by group 14.
		/// </summary>
		EXPECTED_FEEDBACK_POSITION		= (15 << 16) | (0 << 8) | 0,
		EXPECTED_FEEDBACK_VELOCITY		= (15 << 16) | (0 << 8) | 1,
		EXPECTED_FEEDBACK_CURRENT		= (15 << 16) | (0 << 8) | 2,
		DRIVER_TEMP						= (16 << 16) | (0 << 8) | 0,
		BUS_VOLTAGE						= (17 << 16) | (0 << 8) | 0,

		/* DLA */
		ENCODER_POSITION_ZERO			= (18 << 16) | (0 << 8) | 0,
		ENCODER_POSITION_ONE			= (18 << 16) | (0 << 8) | 1,

		/// <summary>
		/// Indices in group 18 are sparse: 0, 1, 0x10 to 0x13, 0x18, 0x19, 0x2A and 0x2B.
		/// </summary>
		ENCODER_DELTA_ZERO				= (18 << 16) | (0 << 8) | 0x18, 
		ENCODER_DELTA_ONE				= (18 << 16) | (0 << 8) | 0x19,

		ENCODER_PHA_EXPECTED_ZERO		= (18 << 16) | (0 << 8) | 0x10,
		ENCODER_PHA_EXPECTED_ONE		= (18 << 16) | (0 << 8) | 0x11,
		ENCODER_PHB_EXPECTED_ZERO		= (18 << 16) | (0 << 8) | 0x12,
		ENCODER_PHB_EXPECTED_ONE		= (18 << 16) | (0 << 8) | 0x13,

		/// <summary>
		/// Phase A uses group 19 and phase B uses group 20. In both, the ZERO member is index 0 and
		/// the ONE member is index 1.
		/// </summary>
		PHASE_A_ZERO					= (19 << 16) | (0 << 8) | 0,
		PHASE_B_ZERO					= (20 << 16) | (0 << 8) | 0,
		PHASE_A_ONE						= (19 << 16) | (0 << 8) | 1,
		PHASE_B_ONE						= (20 << 16) | (0 << 8) | 1,
		/// <summary>
		/// INDEX is declared among groups 19 and 20 but belongs to group 18: 0x12002A.
		/// </summary>
		INDEX							= (18 << 16) | (0 << 8) | 0x2A,
		ENCODER_DIFFERENCE				= (18 << 16) | (0 << 8) | 0x2B,

		/* motor tables */  
		COIL_TEMP     = (23 << 16) | (0 << 8) | 0,
		/// <summary>
		/// Group 23 uses indices 0 to 3, 5 and 7 to 9; 4 and 6 are not assigned.
		/// </summary>
		COIL_RESISTANCE      = (23 << 16) | (0 << 8) | 1,
		COIL_INDUCTANCE      = (23 << 16) | (0 << 8) | 2,
		COIL_TORQUE_CONSTANT  = (23 << 16) | (0 << 8) | 3,
		/// <summary>
		/// This member alone uses group 11: (11 &lt;&lt; 16) | 0x15 = 720917 = 0xB0015.
		/// </summary>
		AMBIENT_TEMP     = (11 << 16) | (0 << 8) | 0x15,
		MOTOR_POWER_IN       = (23 << 16) | (0 << 8) | 7,
		MOTOR_POWER_OUT      = (23 << 16) | (0 << 8) | 8,
		ROTOR_TEMP      = (23 << 16) | (0 << 8) | 9,
		COIL_TEMP_ESTIM_CURRENT = (23 << 16) | (0 << 8) | 5,

		SERVO_ACKNOWLEDGE		= (24 << 16) | (0 << 8) | 0,
		      
		CMD_RAW				   = (25 << 16) | (0 << 8) | 0,
		CMD_RAW_VELOCITY	   = (25 << 16) | (0 << 8) | 1,

		CMD_PRE_FILT_LIMITED	   = (26 << 16) | (0 << 8) | 0,
		CMD_PRE_FILT_LIMITED_VEL   = (26 << 16) | (0 << 8) | 1,
		CMD_PRE_FILT_LIMITED_ACCLE = (26 << 16) | (0 << 8) | 2,

		DESIRED_ACCEL				= (27 << 16) | (0 << 8) | 0,

		/* COMPARATOR */
		PD_AGC_VOLTAGE						= (28 << 16) | (0 << 8) | 1,
		PD_A_CURRENT						= (28 << 16) | (0 << 8) | 2,
		PD_B_CURRENT						= (28 << 16) | (0 << 8) | 3,
		PD_DIFF_CURRENT						= (28 << 16) | (0 << 8) | 4,

		CAL_ENCODER							= (29 << 16) | (0 << 8) | 0,

		AUX_UNIPOLAR						= (30 << 16) | (0 << 8) | 0,
		AUX_BIPOLAR							= (31 << 16) | (0 << 8) | 0,

		/// <summary>
		/// Group 253 (0xFD0000 and up) uses the contiguous indices 0 through 0x24, 37 members
		/// ending at PROTOCOL_SIZE.
		/// </summary>
		COMMAND_0							= (253 << 16) | (0 << 8) | 0,
		COMMAND_1							= (253 << 16) | (0 << 8) | 1,
		COMMAND_2							= (253 << 16) | (0 << 8) | 2,
		COMMAND_3							= (253 << 16) | (0 << 8) | 3,
		COMMAND_4							= (253 << 16) | (0 << 8) | 4,
		COMMAND_5							= (253 << 16) | (0 << 8) | 5,
		COMMAND_6							= (253 << 16) | (0 << 8) | 6,
		COMMAND_7							= (253 << 16) | (0 << 8) | 7,
		HUMIDITY_0							= (253 << 16) | (0 << 8) | 8,
		TEMPERATURE_0						= (253 << 16) | (0 << 8) | 9,
		HUMIDITY_1							= (253 << 16) | (0 << 8) | 0xA,
		TEMPERATURE_1						= (253 << 16) | (0 << 8) | 0xB,
		HUMIDITY_2							= (253 << 16) | (0 << 8) | 0xC,
		TEMPERATURE_2						= (253 << 16) | (0 << 8) | 0xD,
		HUMIDITY_3							= (253 << 16) | (0 << 8) | 0xE,
		TEMPERATURE_3						= (253 << 16) | (0 << 8) | 0xF,
		PROCESS_ID							= (253 << 16) | (0 << 8) | 0x10,
		PROTOCOL_ID							= (253 << 16) | (0 << 8) | 0x11,
		ASFC_AB								= (253 << 16) | (0 << 8) | 0x12,
		ASFC_A								= (253 << 16) | (0 << 8) | 0x13,
		ASFC_B								= (253 << 16) | (0 << 8) | 0x14,
		ADCA								= (253 << 16) | (0 << 8) | 0x15,
		ADCB								= (253 << 16) | (0 << 8) | 0x16,
		TACHOMETER_1						= (253 << 16) | (0 << 8) | 0x17,
		TACHOMETER_2						= (253 << 16) | (0 << 8) | 0x18,
		IN0									= (253 << 16) | (0 << 8) | 0x19,
		IN1									= (253 << 16) | (0 << 8) | 0x1A,
		AQUADB								= (253 << 16) | (0 << 8) | 0x1B,
		STATUS_0							= (253 << 16) | (0 << 8) | 0x1C,
		STATUS_1							= (253 << 16) | (0 << 8) | 0x1D,
		STATUS_2							= (253 << 16) | (0 << 8) | 0x1E,
		STATUS_3							= (253 << 16) | (0 << 8) | 0x1F,
		STATUS_4							= (253 << 16) | (0 << 8) | 0x20,
		STATUS_5							= (253 << 16) | (0 << 8) | 0x21,
		STATUS_6							= (253 << 16) | (0 << 8) | 0x22,
		STATUS_7							= (253 << 16) | (0 << 8) | 0x23,
		PROTOCOL_SIZE						= (253 << 16) | (0 << 8) | 0x24,

		/* Analog IO */
		ANALOG_IN_X							= (254 << 16) | (0 << 8) | 0,
		/// <summary>
		/// Group 254 (0xFE0000 and up) uses indices 0 to 5: three inputs, then three commands.
		/// </summary>
		ANALOG_IN_Y							= (254 << 16) | (0 << 8) | 1,
		ANALOG_IN_Z							= (254 << 16) | (0 << 8) | 2,
		COMMAND_X							= (254 << 16) | (0 << 8) | 3,
		COMMAND_Y							= (254 << 16) | (0 << 8) | 4,
		COMMAND_Z							= (254 << 16) | (0 << 8) | 5
	}
}
