/*
 * Seventeen packed 4-byte fields, 68 bytes in all. The ints Mode, Acknowledge and AckEvent sit
 * among the floats in declaration order.
 */
using System.Runtime.InteropServices;
using System;

namespace BELVOLIO
{
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    [Serializable()]
    public struct Vector_params_type
    {
        public int Mode; // 0=void, 1=archimedian, 3=void?

        // The following values are in operations units
        public float EndVelocity;
        public float MidVelocity;
        public float Accel;

        public float MaxRadialError;
        public float VertexSettleTc;

        public float LinkRate;
        public float LinkSettleTc;
        
        public float MaxAccelRatio;

        /// <summary>
        /// Acknowledge sits at byte offset 36 and AckEvent at 40, after nine 4-byte fields.
        /// </summary>
        public int Acknowledge;
        public int AckEvent;
        public float LaserOnAdjust;
        public float LaserOffAdjust;
        /// <summary>
        /// The reserved slots occupy offsets 52 to 67 and close the 68-byte record.
        /// </summary>
        public float ResvA;
        public float ResvB;
        public float ResvC;
        public float ResvD;
    }
}
