using System;
using System.Runtime.InteropServices;
namespace BELVOLIO
{
    /// <summary>
    /// Four packed singles, 16 bytes in total.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    [Serializable()]
    public struct Target_description_type	// Descriptor passed in to servo target.
    {
        public Single x;	// Position of target in X
        public Single y;	//  and Y
        public Single z;	//  and Z
        public Single angle;// Angle of target w.r.t. mirror coordinates.
    }

}
