/*
 * Pairs a 3D start point with one float value, packed with no padding between them.
 */
using System;
using System.Runtime.InteropServices;


namespace BELVOLIO
{
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    [Serializable()]
    public struct Scalar_field_type
    {
        public Point_3d_type Start;
        public float value;
    }
}
