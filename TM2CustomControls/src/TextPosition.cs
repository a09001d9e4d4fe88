/*
 * Enumerates text placements: six horizontal edge positions, six vertical side positions, and a
 * watermark.
 */
namespace TM2CustomControls
{
    public enum TextPosition
    {
       //Horizontal
       HTopLeft, HTopCenter, HTopRight, 
       HBottomLeft, HBottomCenter, HBottomRight,

       //Vertical
       VTopLeft, VMiddleLeft, VBottomLeft,
       VTopRight, VMiddleRight, VBottomRight,

       WaterMark
    }
}
