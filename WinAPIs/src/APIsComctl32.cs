using System.Runtime.InteropServices;

namespace WinAPIs
{
    /// <summary>
    /// Class wrapping APIs calls pertaining to COMCTL32.dll
    /// </summary>
    public class APIsComctl32
    {
        #region Private functions

        // The DllGetVersion function retrieves version information for a DLL.
        [DllImport("Comctl32.dll", CharSet = CharSet.Auto)]
        private extern static int DllGetVersion(ref APIsStructs.DLLVERSIONINFO2 pdvi);

        #endregion

        #region Public functions

        /// <summary>
        /// Get the major version of Comctl32.dll
        /// </summary>
        public static int GetMajorVersion()
        {
            var info2 = new APIsStructs.DLLVERSIONINFO2();
            // DllGetVersion reads cbSize to tell which structure it was given; sizing it to
            // DLLVERSIONINFO2 lets it fill the extended fields too.
            info2.info1.cbSize = Marshal.SizeOf(typeof(APIsStructs.DLLVERSIONINFO2));

            DllGetVersion(ref info2);

            return info2.info1.dwMajorVersion;
        }

        #endregion
    }
}
