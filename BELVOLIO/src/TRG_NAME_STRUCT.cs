/*
 * A name, a slot number and a SERVO_TARGET, in sequential layout with default alignment.
 */
using System.Runtime.InteropServices;
using System;
namespace BELVOLIO
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [Serializable()]
    public struct TRG_NAME_STRUCT
    {
        /// <summary>
        /// LPStr marshals this field as a pointer to a null-terminated ANSI string, not as an
        /// inline buffer.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string target_name;
        public int slot_number;
        public SERVO_TARGET Servo_Target;
    }
}
