/*
 * Four packed 32-bit ints, 16 bytes in all: major, minor, revision and build, in that order.
 */
using System;


using System.Runtime.InteropServices;

namespace BELVOLIO 
{
    [StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Ansi)]
    [Serializable()]
    public struct library_version
    {
	    public int Major;
	    public int Minor;
	    public int Revision;
	    public int Build;
    }

}
