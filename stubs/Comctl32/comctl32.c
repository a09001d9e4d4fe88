/* Stand-in for Windows Comctl32.dll's DllGetVersion (Mono loads this library as libComctl32.so
 * for "Comctl32.dll").  Mono's Windows Forms draws its own common controls; this reports them
 * as common controls version 6.0, the version with visual styles. */
#include <stdint.h>

typedef struct {
    uint32_t cbSize, dwMajorVersion, dwMinorVersion, dwBuildNumber, dwPlatformID;
} DLLVERSIONINFO;

typedef struct {
    DLLVERSIONINFO info1;
    uint32_t dwFlags;
    uint64_t ullVersion;
} DLLVERSIONINFO2;

int DllGetVersion(DLLVERSIONINFO2 *info)
{
    if (!info || info->info1.cbSize < sizeof(DLLVERSIONINFO)) return 0x80070057; /* E_INVALIDARG */
    info->info1.dwMajorVersion = 6;
    info->info1.dwMinorVersion = 0;
    info->info1.dwBuildNumber = 0;
    info->info1.dwPlatformID = 2; /* DLLVER_PLATFORM_NT */
    if (info->info1.cbSize >= sizeof(DLLVERSIONINFO2)) {
        info->dwFlags = 0;
        info->ullVersion = (uint64_t)6 << 48;
    }
    return 0;
}
