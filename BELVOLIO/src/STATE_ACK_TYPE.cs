/*
 * Packed with no padding: position then velocity, two 4-byte floats, 8 bytes in all.
 */
using System;

using System.Runtime.InteropServices;
namespace BELVOLIO 
{
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    [Serializable()]
    public struct STATE_ACK_TYPE 
    {
        public float position;	//position value
        public float velocity;	// Servo's velocity value
    }

}
