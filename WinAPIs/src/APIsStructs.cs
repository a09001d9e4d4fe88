using System.Runtime.InteropServices;

namespace WinAPIs
{
    /// <summary>
    /// Structures passed to the wrapped Windows APIs
    /// </summary>
    public class APIsStructs
    {
        /// <summary>
        /// Version information returned by a DLL's DllGetVersion.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct DLLVERSIONINFO
        {
            public int cbSize;
            public int dwMajorVersion;
            public int dwMinorVersion;
            public int dwBuildNumber;
            public int dwPlatformID;
        }

        /// <summary>
        /// DLLVERSIONINFO extended with flags and the packed four-part version.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct DLLVERSIONINFO2
        {
            public DLLVERSIONINFO info1;
            public int dwFlags;
            public ulong ullVersion;
        }
    }
}
