/*
 * Twelve packed floats, 48 bytes in all, read as three rows of four: x, y and z outputs, each
 * ending in its D term.
 */
using System;


using System.Runtime.InteropServices;

namespace BELVOLIO 
{
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    [Serializable()]
    public struct Xform_3d_type
    {
        // Row vector format: X' = [XtoX XtoY XtoZ Os]
	    public float Xx;
	    /// <summary>
	    /// Within a row, the first letter names the input axis and the second names the output row.
	    /// </summary>
	    public float Yx;
	    public float Zx;
	    public float Dx;
	    public float Xy;
	    public float Yy;
	    public float Zy;
	    public float Dy;
	    public float Xz;
	    public float Yz;
	    public float Zz;
	    public float Dz;
    }

}
