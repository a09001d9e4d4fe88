using System.Runtime.InteropServices;
using System;
namespace BELVOLIO
{
    /// <summary>
    /// A header followed by the parameters. length should equal the packed size of the whole
    /// record: 4 + 4 + 56 = 64 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    [Serializable()]
    public struct Servo_params_wrapper
    {
        /// <summary>
        /// Length of structure in octets
        /// </summary>
        public UInt32 length;	/* of this record */
        /// <summary>
        /// Version number (begin at 1)
        /// </summary>
        public UInt32 version;

        public Servo_params_type servo_params;
    }
}
