/*
 * Four packed unsigned 32-bit words, 16 bytes in all, laid out in declaration order for native
 * interop.
 */
using System.Runtime.InteropServices;
using System;

namespace BELVOLIO
{
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    [Serializable()]
    public struct Servo_status_t
    {
        public UInt32 ErrorStatusCode;

        public UInt32 WarningStatusCode;

        public UInt32 ServoState;

        public UInt32 ResvA;
    }
}
