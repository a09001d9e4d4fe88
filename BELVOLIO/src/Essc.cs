/*
 * Collects the numeric constants used by the servo code: array sizes and counts, float values of
 * 2π and its square, default scale and test-point settings, state and error codes, servo-status
 * bit flags, structure revision numbers and a file buffer size. Each member is a compile-time
 * const, so its value is copied into every assembly that reads it, and a change reaches only the
 * assemblies that are rebuilt.
 */
namespace BELVOLIO
{
    public class Essc
    {
        public const int NUM_APD_TERMS =                    4;
        public const int NUM_PROBES =                       2;
        public const int NUM_ENCODERS =                     2;
        public const int HIST_BUF_SIZE =                    64;
        public const int NUM_CUR_FEEDBACKS =                2;
        /// <summary>
        /// TWOPI is 2π and TWOPISQ is (2π)², 6.2832² ≈ 39.4784; as floats they keep only about
        /// seven significant digits of these longer literals.
        /// </summary>
        public const float TWOPI =                          6.28318530717958647692f;
        public const float TWOPISQ =                        39.4784176043574344753f;
        public const float SCALE_DEFAULT =                  10.0f;
        public const int TEST_POINT_INDEX_DEFAULT =         12;
        public const int TEST_POINT_ADDREESS_OFFSET =       0;
        /// <summary>
        /// Equal to int.MaxValue, 2^31 − 1.
        /// </summary>
        public const int ESSC_INT_MAX =                     2147483647;
        /// <summary>
        /// In a 32-bit signed int, ~0 sets every bit, so this constant is −1; it reads as
        /// 4294967295 only after a cast to uint.
        /// </summary>
        public const int UNSIGNED_MAX =                     ~0;
        public const int PRE_CONV_BUF_SIZE =                256;
        public const int POST_CONV_BUF_SIZE =               256;
        public const int RES_CONV_BUF_SIZE =                128;
        public const int NUM_RESONANCES =                   4;
        public const int NUM_POSITION_STATES =              5;
        public const int NUM_STATES =                       15;
        public const int NUM_INPUTS =                       2;
        public const int NUM_FEEDBACKS =                    3;
        public const int NUM_GAIN_COEFFICIENTS =            11;
        public const int NUM_TUNES =                        16;
        public const int APP_NUM_TUNES =                    8;
        public const int MAX_FITS =                         8;
        public const int MAX_STIM_AMP =                     8;
        public const int NUM_PROBE_SCALE =                  2;
        public const int NUM_PROBE_TEST_PT =                2;
        public const int ADDRESS_TABLE_SIZE =               255;

        // errors
        public const int IDLE =                             0;
        /// <summary>
        /// State codes run from 0 to 10 and error codes from 16 to 23, but they are not declared in
        /// numeric order (HOME_START is 6 while HOME_RESEEK is 9), so check the values rather than
        /// the positions before adding a code.
        /// </summary>
        public const int INIT =                             1;
        public const int ESTIM_START =                      2;
        public const int LOOP_START =                       3;
        public const int HOME_SEEK =                        4;
        public const int HOME_FOUND =                       5;
        public const int HOME_RESEEK =                      9;
        public const int HOME_AWAY  =                       10;
        public const int HOME_START =                       6;
        public const int LOOP_RESTART =                     7;
        public const int ENABLED =                          8;
        public const int CONTROL_ERR =                      16;
        public const int FEEDBACK_ERR =                     17;
        public const int AMP_TEMP_ERR =                     18;
        public const int MOT_TEMP_ERR =                     19;
        public const int TORQUE_ERR =                       20;
        public const int DSP_EXE_ERR =                      21;
        public const int VOLTAGE_ERR =                      22;
        public const int HOME_ERR =                         23;
        /// <summary>
        /// Every error code from 16 (binary 10000) to 23 (10111) has bit 4 set and every state code
        /// up to 10 has it clear, so code &amp; ERROR_MASK is non-zero only for errors: 21 &amp; 16
        /// = 16, 9 &amp; 16 = 0.
        /// </summary>
        public const int ERROR_MASK =                       (16);

        // servo status self->servo_status
        public const int SERVO_OK =                         (16);
        /// <summary>
        /// Each flag from HEARTBEAT (1) to SERVO_OK (16) is one distinct bit, so flags combine with
        /// OR and are tested with AND; SERVO_READY | HEARTBEAT is 9, and BIT_OFF is the value with
        /// no flag set.
        /// </summary>
        public const int SERVO_READY =                      (8);
        public const int STATE_ACK =                        (4);
        public const int SATURATED =                        (2);
        public const int HEARTBEAT =                        (1);
        public const int BIT_OFF =                          (0);

        /// <summary>
        /// All these revision numbers are 0 except DRIVER_TYPE_REV, which is 2.
        /// </summary>
        public const int SYSTEM_TYPE_REV =                  0;
        public const int TARGET_TYPE_REV =                  0;
        public const int WNOISE_TYPE_REV =                  0;
        public const int CNTRL_TYPE_REV =                   0;
        public const int DRIVER_TYPE_REV =                  2;
        public const int ENCODER_TYPE_REV =                 0;
        public const int ANALOG_PD_TYPE_REV =               0;
        public const int PROBE_TYPE_REV =                   0;

        public const int ESSC_FILEBUF_SIZE =                65536;

    }
}
