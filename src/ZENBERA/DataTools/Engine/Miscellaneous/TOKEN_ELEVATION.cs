/*
 * Mirrors the Windows token-elevation struct and elevation-type values, laid out sequentially so
 * they can be marshalled in interop calls.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENBERA.DataTools.Engine.Miscellaneous
{
    [StructLayout(LayoutKind.Sequential)]
    public struct TOKEN_ELEVATION
    {
        public UInt32 TokenIsElevated;
    }

    public enum TOKEN_ELEVATION_TYPE
    {
        TokenElevationTypeDefault = 1,
        TokenElevationTypeFull = 2,
        TokenElevationTypeLimited = 3
    }
}
