/*
 * Holds Win32 mouse-activation constants: the WM_MOUSEACTIVATE message number and the four MA_
 * answers a window may return.
 */
namespace TM2CustomControls
{
    internal sealed class NativeConstants
    {
        internal const uint MA_ACTIVATE = 1;
        internal const uint MA_ACTIVATEANDEAT = 2;
        internal const uint MA_NOACTIVATE = 3;
        internal const uint MA_NOACTIVATEANDEAT = 4;
        internal const uint WM_MOUSEACTIVATE = 0x21;

        /// <summary>
        /// The private constructor keeps the class from being instantiated.
        /// </summary>
        private NativeConstants()
        {
        }
    }
}
