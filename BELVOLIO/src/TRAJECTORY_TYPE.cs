using System.Runtime.InteropServices;
using System;
namespace BELVOLIO
{
    /// <summary>
    /// This struct uses default alignment, not Pack = 1. Three floats need no padding, so it is 12
    /// bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [Serializable()]
    public struct TRAJECTORY_TYPE
    {
        public float position;	//position value
	    public float velocity;	// Servo's velocity value
	    public float accel;		// Servo's acceleration value    
    }
}
