/*
 * Marshals as two 32-bit words followed by four BIT_CONFIG_TYPE entries stored inline, with the
 * default field alignment.
 */
using System;
using System.Runtime.InteropServices;
namespace BELVOLIO 
{
    [Serializable()]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct STATUS_CONFIG_TYPE
    {
        public UInt32 Enable;
        public UInt32 Channel;	// Port for these status bits
        /// <summary>
        /// SizeConst fixes the inline slot count at 4, whatever length the managed array has.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public BIT_CONFIG_TYPE[] BitCfg;
    }
}
