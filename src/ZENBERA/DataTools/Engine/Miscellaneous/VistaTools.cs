using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace ZENBERA.DataTools.Engine.Miscellaneous
{
    /// <summary>
    /// User Account Control checks. Both answer false on systems other than Windows Vista or
    /// later, where the caller falls back to the Administrators role.
    /// </summary>
    public static class VistaTools
    {
        private const uint TOKEN_QUERY = 0x0008;
        private const int TokenElevation = 20;

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool OpenProcessToken(IntPtr processHandle, uint desiredAccess, out IntPtr tokenHandle);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool GetTokenInformation(IntPtr tokenHandle, int tokenInformationClass, out TOKEN_ELEVATION tokenInformation, int tokenInformationLength, out int returnLength);

        [DllImport("kernel32.dll")]
        private static extern bool CloseHandle(IntPtr handle);

        public static bool IsReallyVista()
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6;
        }

        /// <summary>
        /// True when this process runs with an elevated token.
        /// </summary>
        public static bool IsElevated()
        {
            if (!IsReallyVista()) return false;
            IntPtr token;
            if (!OpenProcessToken(Process.GetCurrentProcess().Handle, TOKEN_QUERY, out token)) return false;
            try
            {
                TOKEN_ELEVATION elevation;
                int length;
                return GetTokenInformation(token, TokenElevation, out elevation, Marshal.SizeOf(typeof(TOKEN_ELEVATION)), out length) && elevation.TokenIsElevated != 0;
            }
            finally
            {
                CloseHandle(token);
            }
        }
    }
}
