/*
 * Holds the limits for L2 device, probe and sync-domain counts, string lengths, message and buffer
 * sizes in bytes, and header lengths.
 */
namespace BELVOLIO
{
    public class L2_structs_and_consts
    {
        public const int MAX_AVAILABLE_DEVICES              =    256;
        public const int MAX_DEVICES_PER_SYNC_DOMAIN        =    16;
        public const int MAX_PROBES_PER_DEVICE              =    16;
        public const int MAX_AVAILABLE_PROBES               =    64;
        public const int MAX_GSB_PROBE_CHANNELS             =    8;
        public const int MAX_GSB_COMMAND_CHANNELS           =    8;
        public const int MAX_AVAILABLE_TEST_POINTS          =    128;
        public const int MAX_AVAILABLE_SYNC_DOMAINS         =    16;
        public const int MAX_PROBE_NAME_LENGTH              =    80;	//!< The maximum length of a probe name string.
        /// <summary>
        /// 128 × 1024 = 131,072; the minimum of 512 equals L2_USB_PACKET_LENGTH.
        /// </summary>
        public const int MAX_MESSAGE_DATA_SIZE              =    (128 * 1024);
        public const int MIN_MESSAGE_DATA_SIZE              =    (512);
        public const int MAX_RESP_MESSAGE_DATA_SIZE         =    (8 * 1024);
        public const int SPK_PROBE_BUFFER_SIZE              =    (64 * 1024);
        /// <summary>
        /// 66,560 is SPK_PROBE_BUFFER_SIZE (65,536) plus 1,024.
        /// </summary>
        public const int MAX_PROBE_BUF_SIZE                 =    66560;
        public const int MAX_AVAIL_ENABLED_PROBES           =    8;
        public const int L2_USB_PACKET_LENGTH               =    512;
        public const int SPK_STD_STRING_LEN                 =    80;
        public const int L2_MESSAGE_HEADER_LENGTH           =    20;
        /// <summary>
        /// The response header is 4 bytes longer than the 20-byte request header.
        /// </summary>
        public const int L2_MESSAGE_RESPONSE_HEADER_LENGTH  =    24;
    }
}
