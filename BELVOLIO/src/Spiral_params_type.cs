using System.Runtime.InteropServices;
using System;

namespace BELVOLIO
{
    /// <summary>
    /// Packed record of 4-byte fields, 19 fields and 76 bytes in total. The field order must match
    /// the native side.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    [Serializable()]
    public struct Spiral_params_type
    {
        /// <summary>
        /// Only the value 1 is named by the field's own comment.
        /// </summary>
        public int mode; // 0=void, 1=archimedian, 3=void?
        public float MinRadius; // initial radius of the spital
        public float MaxRadius; // final radius of the spiral
        public float StartAngle; // resolver 0 value of start of spiral in degrees
        /// <summary>
        /// Only the sign of this value is used, not its magnitude.
        /// </summary>
        public float Direction; // angle increase/decrese direction in SIGN value only
        public UInt32 NumStarts; // number of spiral spokes
        public float DeltaRadius; // difference in radius bewteen spokes
        public float MaxVelocity; // maximum allowed velocity through spiral
        public float MaxAccelRatio; // was a unitless value
        public float MaxFreqRatio;
        public float LinkRate; // linking parameters
        public float LinkError; // sytem exhibits effect of jump error when exiting one spiral and entering another
        public float LinkSettleTc;
        /// <summary>
        /// This is an int flag rather than a bool, so that it stays 4 bytes wide in the packed
        /// layout.
        /// </summary>
        public int Acknowledge; // Include the acknowledge state in the spiral
        public int AckEvent;
        public float LaserOnAdjust;
        public float LaserOffAdjust;
        public float EnclosingCirVel;
        public float ResvD;
    }
}
