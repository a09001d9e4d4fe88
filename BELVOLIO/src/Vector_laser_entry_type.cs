/*
 * Eight packed 4-byte floats, 32 bytes in all: velocity, PWM frequency, PWM width, power, then
 * four reserved slots.
 */
using System;
using System.Runtime.InteropServices;
namespace BELVOLIO
{
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    [Serializable()]
    public struct Vector_laser_entry_type
    {
        /// <summary>
        /// Fields go to native code in declaration order, so reordering them shifts every offset.
        /// </summary>
        public float Velocity; 
        public float PWMFrequency; 
        public float PWMWidth; 
        public float Power; 
        public float ResvA;
        public float ResvB;
        public float ResvC;
        public float ResvD;
    }
}
