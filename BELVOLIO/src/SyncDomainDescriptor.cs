/*
 * A 32-bit handle followed by two inline 80-byte ANSI strings, packed to 164 bytes in all.
 */
using System;


using System.Runtime.InteropServices;

namespace BELVOLIO 
{
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    [Serializable()]
    public struct SyncDomainDescriptor 
    {
	    public UInt32 handle;
        /// <summary>
        /// ByValTStr embeds a fixed 80-byte buffer; a longer string is truncated and the terminator
        /// uses one byte.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr,SizeConst= 80)]
        public string name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string shortname;
    }

}
