/*
 * Defines the integer codes of the L2 message protocol: board type identifiers, message types,
 * sub-function codes, result codes, DSP address-table indices and flash region start addresses.
 * The groups reuse the same small integers, so a value such as 3 can mean READ_DSP, L2MSG_TUNE or
 * L2MSG_INVALID_DESTINATION; only the group the value is read in tells them apart. Within the
 * sub-function group some names share one value, and a few values are declared out of numeric
 * order.
 */
namespace BELVOLIO
{
    public class L2_Messages
    {
        /// <summary>
        /// Board types step in multiples of 0x10, so the low four bits of each of them are zero.
        /// </summary>
        public const int BOARD_TYPE_ENCODER_SERVO          =    (0x0000);
        public const int BOARD_TYPE_ANALOG_SERVO           =    (0x0020);
        public const int BOARD_TYPE_ADAPTER_BOARD          =    (0x0030);
        public const int BOARD_TYPE_ANALOG_2X_LI_SERVO     =    (0x0040);
        public const int BOARD_TYPE_ENCODER_2X_LI_SERVO    =    (0x0050);
        public const int BOARD_TYPE_ANALOG_2X_XY2_SERVO    =    (0x0060);
        public const int BOARD_TYPE_ENCODER_2X_XY2_SERVO   =    (0x0070);
        public const int BOARD_TYPE_CONTROLLER             =    (0x0080);

        public const int IN_PROCESS_LEN                    =    (6);
        /// <summary>
        /// Same value as Essc.NUM_PROBES, 2.
        /// </summary>
        public const int L2_NUM_PROBES                     =    (2);

        // L2 types
        public const int NULL_TYPE                      = 0;
        /// <summary>
        /// These plain names carry the same values, 0 to 12, as the first thirteen L2MSG_ message
        /// types below.
        /// </summary>
        public const int READ_NIOS                      = 1;
        public const int WRITE_NIOS                     = 2;
        public const int READ_DSP                       = 3;
        public const int WRITE_DSP                      = 4;
        public const int READ_FLASH                     = 5;
        public const int WRITE_FLASH                    = 6;
        public const int ERASE_FLASH                    = 7;
        public const int READ_FUNCTION                  = 8;
        public const int WRITE_FUNCTION                 = 9;
        public const int READ_BRIDGE                    = 10;
        public const int WRITE_BRIDGE                   = 11;
        public const int READ_CONTINUATION              = 12;

        public const int L2MSG_NULL_TYPE                    = 0;
        public const int L2MSG_READ_NIOS                    = 1;
        public const int L2MSG_WRITE_NIOS                   = 2;
        public const int L2MSG_READ_DSP                     = 3;
        public const int L2MSG_WRITE_DSP                    = 4;
        public const int L2MSG_READ_FLASH                   = 5;
        public const int L2MSG_WRITE_FLASH                  = 6;
        public const int L2MSG_ERASE_FLASH                  = 7;
        public const int L2MSG_READ_FUNCTION                = 8;
        public const int L2MSG_WRITE_FUNCTION               = 9;
        public const int L2MSG_READ_BRIDGE                  = 10;
        public const int L2MSG_WRITE_BRIDGE                 = 11;
        public const int L2MSG_READ_CONTINUATION            = 12;
        /// <summary>
        /// The L2MSG_ message types go three codes past the plain list, up to L2MSG_RESTART_DSP at
        /// 15.
        /// </summary>
        public const int L2MSG_WRITE_CONTINUATION           = 13;
        public const int L2MSG_SHUTDOWN                     = 14;
        public const int L2MSG_RESTART_DSP                  = 15;

        public const int L2MSG_NULL                         = 0;
        public const int L2MSG_BOARD_PROBE_CONFIG           = 1;
        public const int L2MSG_CONFIG_ARRAY                 = 2;
        public const int L2MSG_TUNE                         = 3;
        /// <summary>
        /// L2MSG_CONTROLLER and L2MSG_TUNE are both 3, so a received 3 matches either name, and a
        /// switch cannot use both as separate case labels.
        /// </summary>
        public const int L2MSG_CONTROLLER                   = 3;
        public const int L2MSG_SYSTEM                       = 4;
        public const int L2MSG_PROBES_AVAILABLE             = 5;
        public const int L2MSG_DRIVER                       = 6;
        public const int L2MSG_GET_AVAILABLE_DEVICES        = 7;
        public const int L2MSG_BRIDGE_PROBE_TRIGGER         = 8;
        public const int L2MSG_BRIDGE_PROBE_CONFIG          = 9;
        public const int L2MSG_DATA_CONFIG                  = 10;
        public const int L2MSG_GALVO_FLASH                  = 11;
        public const int L2MSG_STATUS                       = 12;
        public const int L2MSG_CONTINUE                     = 13;
        public const int L2MSG_ENCODER_STRUCT               = 14;
        public const int L2MSG_ANALOG_STRUCT                = 15;
        public const int L2MSG_DSP_TABLE_VARIABLE           = 16;
        public const int L2MSG_SET_MOTOR_STATE              = 17;
        public const int L2MSG_SAVE_TUNE                    = 18;
        /// <summary>
        /// L2MSG_SAVE_CONTROL shares 18 with L2MSG_SAVE_TUNE, the same pairing as TUNE and
        /// CONTROLLER at 3.
        /// </summary>
        public const int L2MSG_SAVE_CONTROL                 = 18;
        public const int L2MSG_SAVE_SYSTEM                  = 19;
        public const int L2MSG_SAVE_ENCODER                 = 20;
        public const int L2MSG_SAVE_DRIVER                  = 21;
        public const int L2MSG_SAVE_PROBES                  = 22;
        /// <summary>
        /// Values 23 to 28 are spread across the save names out of order: VERSION 23, SAVE_DOMAIN
        /// 24, SAVE_DSP 25, SAVE_NIOS 26, SAVE_TUNEMASTER 27, SAVE_FPGA 28; check the numbers
        /// before inserting a new one.
        /// </summary>
        public const int L2MSG_SAVE_TUNEMASTER              = 27;
        public const int L2MSG_SAVE_DOMAIN                  = 24;
        public const int L2MSG_SAVE_DSP                     = 25;
        public const int L2MSG_SAVE_NIOS                    = 26;
        public const int L2MSG_SAVE_FPGA                    = 28;
        public const int L2MSG_VERSION                      = 23;
        public const int L2MSG_NAME                         = 29;
        public const int L2MSG_CMD_CHAN                     = 30;
        public const int L2MSG_FACTORY_ENCODER              = 31;
        public const int L2MSG_MOF_CONFIG                   = 32;
        public const int L2MSG_MOF_STATUS                   = 33;
        public const int L2MSG_LCC_STATUS                   = 34;
        public const int L2MSG_SERVO_PARAMS                 = 35;
        public const int L2MSG_SERNO_STRING                 = 36;

        /// <summary>
        /// From here the sub-function codes continue without gaps up to 45, so 46 is the lowest
        /// value no sub-function uses.
        /// </summary>
        public const int L2MSG_TUNE_SELECTION               = 37;
        public const int L2MSG_WAIT_CONFIG                  = 38;
        public const int L2MSG_LASER_CONTROL                = 39;
     
        public const int L2MSG_USER_DATA                    = 40;
        public const int L2MSG_BOARD_SING_PROBE_CONFIG      = 41;
        public const int L2MSG_AXIS_AVAILABLE               = 42;
        public const int L2MSG_DSP_ERROR                    = 43;
        public const int L2MSG_TEMP_PARAM                   = 44;
        public const int L2MSG_SAVE_TEMP_PARAM              = 45;

        /// <summary>
        /// Result codes: 0 is declared twice, as L2MSG_SUCCESS and L2MSG_NO_ERROR, and the failure
        /// codes run without gaps from 1 to 24.
        /// </summary>
        public const int L2MSG_SUCCESS                      = 0;
        public const int L2MSG_NO_ERROR                     = 0;
        public const int L2MSG_IN_PROCESS_MSG_TYPE          = 1;
        public const int L2MSG_INVALID_MSG_TYPE             = 2;
        public const int L2MSG_INVALID_DESTINATION          = 3;
        public const int L2MSG_INVALID_FUNCTION_TYPE        = 4;
        public const int L2MSG_INVALID_SUB_FUNCTION         = 5;
        public const int L2MSG_INVALID_MSG_LENGTH           = 6;
        public const int L2MSG_INVALID_STRUCT_REVISION      = 7;
        public const int L2MSG_INVALID_STRUCT_LENGTH        = 8;
        public const int L2MSG_INVALID_MSG_PARAMETER        = 9;
        public const int L2MSG_DSP_COM_FAILED               = 10;
        public const int L2MSG_DSP_COM_TIMEOUT              = 11;
        public const int L2MSG_DSP_COM_BAD_COMMAND          = 12;
        public const int L2MSG_DSP_COM_EARLY_WR_CMPL        = 13;
        public const int L2MSG_DSP_COM_NO_SYNC              = 14;
        public const int L2MSG_INVALID_ADDRESS              = 15;
        public const int L2MSG_FLASH_ERASE_ERROR            = 16;
        public const int L2MSG_FLASH_WRITE_ERROR            = 17;
        public const int L2MSG_FLASH_NO_DATA                = 18;
        public const int L2MSG_FLASH_READ_ERROR             = 19;
        public const int L2MSG_RESET_SERVO_FAILED           = 20;
        public const int L2MSG_GSB_COM_FAILED               = 21;
        public const int L2MSG_GSB_COM_TIMEOUT              = 22;
        public const int L2MSG_GSB_COM_BAD_COMMAND          = 23;
        public const int L2MSG_INVALID_TABLE_ENTRY          = 24;


        /// <summary>
        /// Base of the DSP address table as a 20-bit hexadecimal value.
        /// </summary>
        public const int L2MSG_DSP_ADDR_TABLE_BASE          = 0xB8100;

        /// <summary>
        /// Indices into that table; they are not contiguous (7, 9, 10, 11, 18, 31), so the values
        /// between them are not defined by these names.
        /// </summary>
        public const int L2MSG_DSP_ADDR_TABLE_CONTROL       = 7;
        public const int L2MSG_DSP_ADDR_TABLE_ENCODER       = 9;
        public const int L2MSG_DSP_ADDR_TABLE_SYSTEM        = 10;
        public const int L2MSG_DSP_ADDR_TABLE_DRIVER        = 11;
        public const int L2MSG_DSP_ADDR_TABLE_ENCODER_STATE = 18;

        public const int L2MSG_DSP_ADDR_TABLE_TEMP_ESTIM      = 31; 

        /// <summary>
        /// Flash region starts rise in steps of 0x10000 (65,536 bytes) from 0x50000 to 0xF0000, so
        /// each region has at most 65,536 bytes before the next begins; that step equals
        /// Essc.ESSC_FILEBUF_SIZE.
        /// </summary>
        public const int L2FLASH_TUNEMASTER_ADDR            = 0x50000;
        public const int L2FLASH_SERNO_ADDR                 = 0x60000;
        public const int L2FLASH_DSP_PROG_ADDR              = 0x70000;
        public const int L2FLASH_DOMAIN_ADDR                = 0x80000;
        public const int L2FLASH_PROBES_ADDR                = 0x90000;
        public const int L2FLASH_ENCODER_ADDR               = 0xA0000;
        public const int L2FLASH_SYSTEM_ADDR                = 0xB0000;
        public const int L2FLASH_DRIVER_ADDR                = 0xC0000;
        public const int L2FLASH_TUNE_ADDR                  = 0xD0000;
        public const int L2FLASH_RESERVED_ADDR              = 0xE0000;
        public const int L2FLASH_NAME_ADDR                  = 0xF0000;
    }
}
