namespace BELVOLIO
{
    /// <summary>
    /// Values without an explicit number continue from the one before. For example, L2_ERROR = 110
    /// makes L2_UNKNOWN_EXCEPTION_CAUGHT 111 and TM2ENGINE_XML_PARSE_ERROR 119.
    /// </summary>
    public enum TM2ENGINE_RC : int
    {
        /// <summary>
        /// Only zero means success. Codes 1 to 4 are general failures.
        /// </summary>
        SUCCESS = 0,
        NUM_DEVICE_MISMATCH,
        FAILED,
        CANCELLED, // User requested job cancel
        BOARD_REV_MISMATCH,

        /* exception result codes occupy the range 101 - 200 */

        /* generic exception */
        TM2ENGINE_UNKNOWN_EXCEPTION_CAUGHT = 101,

        /* l2 error  110 - 130 */
        L2_ERROR = 110,
        L2_UNKNOWN_EXCEPTION_CAUGHT,
        L2_UNABLE_TO_WRITE_TO_DEVICE,
        TM2ENGINE_ENCODER_OFFSET_TOO_HIGH, // touched up offset too high
        TM2ENGINE_ENCODER_SIGNAL_TOO_HIGH, // signal amplitude too high
        TM2ENGINE_ENCODER_SIGNAL_TOO_LOW, // signal amplitude too low 
        TM2ENGINE_ENCODER_SPEED_TOO_SLOW, // signal too noisy
        TM2ENGINE_ENCODER_SPEED_TOO_FAST, // sample rate too slow 1.5 kHz max
        TM2ENGINE_ENCODER_NOT_ROUND_ENOUGH, // ellipse ratio too high
        TM2ENGINE_XML_PARSE_ERROR,

        /* autotune error codes 200-300 */
        TUNE_UNKNOWN_EXCEPTION_CAUGHT = 200,
        /// <summary>
        /// The autotune codes run from 201 to 209 in declaration order, so inserting a new code in
        /// the middle shifts everything after it.
        /// </summary>
        TUNE_GENERATE_CONTROLLER_FAILED, // UKNOWN
        TUNE_GENERATE_CONTROLLER_INVALID_ARGUMENT, // UKNOWN
        TUNE_REQUIRED_DLL_NOT_FOUND,
        TUNE_EXTRACT_BODE_FAILED, // UKNOWN
        TUNE_EXTRACT_BODE_INVALID_ARGUMENT, // UKNOWN
        TUNE_GET_BODE_FAILED,
        TUNE_GET_BODE_NO_MOTOR_MODEL,
        TUNE_AUTOCHARACTERIZATION_FAILED,
        TUNE_AUTOCHARACTERIZATION_CANCELLED,

        /* autotool controller set tune error code */
        S3_SET_TUNE_ERROR = 800,

        /* motor monitor error codes: 1010-1040 */
        PROBE_MONITOR_UNNKOWN_ERROR = 1010,
        /// <summary>
        /// The probe monitor codes run from 1011 to 1016 by implicit increment.
        /// </summary>
        PROBE_MONITOR_INVALID_PROBE_INDEX,
        PROBE_MONITOR_ERROR_CALLING_L2_SIMCONTROL,
        PROBE_MONITOR_ERROR_DEST_ARRAY_TOO_SMALL,
        PROBE_MONITOR_ERROR_SIMULATOR_NOT_FOUND, // can't get initialized data
        PROBE_MONITOR_TM2ENGINE_NOT_INITIALIZED, // can't get initialized data
        PROBE_MONITOR_DATA_INVALID // for example, if you're getting motor bode but the user passed an interrupt probe.
    }
}
