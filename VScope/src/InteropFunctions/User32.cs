/*
 * Declares user32.dll entry points for window device contexts, redrawing and window placement,
 * plus a RECT struct for passing rectangles to them.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace InteropFunctions
{
    public class User32
    {
        [DllImport("user32.dll", EntryPoint = "ReleaseDC")]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("user32.dll", EntryPoint = "GetWindowDC")]
        public static extern IntPtr GetWindowDC(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "RedrawWindow")]
        public static extern bool RedrawWindow(IntPtr hWnd, [In] ref RECT lprcUpdate, IntPtr hrgnUpdate, uint flags);

        [DllImport("user32.dll", EntryPoint = "SetWindowPos")]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);
    }

    /// <summary>
    /// Holds edges rather than a size, in the Win32 RECT field order left, top, right, bottom.
    /// </summary>
    public struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;

        public RECT(int left, int top, int right, int bottom)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }

        /// <summary>
        /// Right and Bottom of a System.Drawing.Rectangle are X + Width and Y + Height, so they map
        /// straight onto the edge fields.
        /// </summary>
        public RECT(Rectangle rect)
        {
            left = rect.Left;
            top = rect.Top;
            right = rect.Right;
            bottom = rect.Bottom;
        }

        public Rectangle Rectangle
        {
            // Rebuilds the size from the edges, e.g. RECT(10, 20, 110, 70) gives Rectangle(10, 20,
            // 100, 50).
            get { return new Rectangle(left, top, right - left, bottom - top); }
        }
    }
}
