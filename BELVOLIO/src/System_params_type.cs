/*
 * Five packed 4-byte floats, 20 bytes in all: the base time period first, then four reserved
 * slots.
 */
using System;
using System.Runtime.InteropServices;

namespace BELVOLIO
{
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    [Serializable()]
    public struct System_params_type
    {
        public Single timePeriod;	// base time period in seconds
        public Single ResvA;
        public Single ResvB;
        public Single ResvC;
        public Single ResvD;
    }
}
