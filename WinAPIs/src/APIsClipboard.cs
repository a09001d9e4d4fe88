using System;
using System.Runtime.InteropServices;

namespace WinAPIs
{
    /// <summary>
    /// Class wrapping APIs calls pertaining to the clipboard
    /// </summary>
    public class APIsClipboard
    {
        /// <summary>
        /// The EmptyClipboard function empties the clipboard and frees handles to data in the clipboard.
        /// The function then assigns ownership of the clipboard to the window that currently has the clipboard open.
        /// </summary>
        [DllImport("user32.dll")]
        protected static extern bool EmptyClipboard();

        /// <summary>
        /// The OpenClipboard function opens the clipboard for examination and prevents other applications from modifying the clipboard content.
        /// </summary>
        /// <param name="hWnd">IntPtr - A handle to the window to be associated with the open clipboard.
        /// If this parameter is NULL, the open clipboard is associated with the current task.</param>
        [DllImport("user32.dll")]
        protected static extern bool OpenClipboard(IntPtr hWnd);

        /// <summary>
        /// The CloseClipboard function closes the clipboard.
        /// </summary>
        [DllImport("user32.dll")]
        protected static extern bool CloseClipboard();

        #region Public functions

        /// <summary>
        /// Clear Windows Clipboard
        /// </summary>
        /// <param name="hWnd">IntPtr - A handle to the window to be associated with the open clipboard.
        /// If this parameter is NULL, the open clipboard is associated with the current task.</param>
        /// <returns>Bool - If clipboard has been cleared successfully it returns true, false otherwise</returns>
        public static bool ClearClipboard(IntPtr hWnd)
        {
            // If opening fails the clipboard was never opened, so there is nothing to close and
            // the method returns false at once.
            if (!OpenClipboard(hWnd)) return false;

            // The result is kept rather than returned here, so that CloseClipboard still runs
            // after a successful open even when emptying fails.
            bool ret = EmptyClipboard();

            CloseClipboard();

            // The CloseClipboard result is ignored, so the return value reflects only whether
            // emptying succeeded.
            return ret;
        }

        #endregion
    }
}
