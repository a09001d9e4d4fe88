/*
 * Three ANSI string pointers, an axis count and a fixed table of 18 AXIS_INFO entries, in
 * sequential layout.
 */
using System.Runtime.InteropServices;
using System;
namespace BELVOLIO
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [Serializable()]
    public struct TUNEMASTER
    {
        [MarshalAs(UnmanagedType.LPStr)]
        public string file_name;
        [MarshalAs(UnmanagedType.LPStr)]
        public string version_control;
        [MarshalAs(UnmanagedType.LPStr)]
        public string system_name;
        public uint total_axes;
        /// <summary>
        /// Exactly 18 slots are embedded inline whatever total_axes holds.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
        public AXIS_INFO[] Axis;
    }
}
