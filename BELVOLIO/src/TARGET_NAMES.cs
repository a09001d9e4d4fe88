/*
 * An int count followed by exactly 16 inline TRG_NAME_STRUCT slots, packed with no padding between
 * them.
 */
using System;
using System.Runtime.InteropServices;
namespace BELVOLIO 
{
    [Serializable()]
    [StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Ansi)]
    public struct TARGET_NAMES 
    {
	    public int total_targets;
	    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
	    public TRG_NAME_STRUCT[] Trg_name;
    }
}
