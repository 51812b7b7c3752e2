using System;
using System.IO;
using System.Runtime.InteropServices;

namespace ZENBERA.Utils.Strings
{
    public static class FilesAndPaths
    {
        private const int UNIVERSAL_NAME_INFO_LEVEL = 1;
        private const int ERROR_MORE_DATA = 234;

        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetGetUniversalName(string localPath, int infoLevel, IntPtr buffer, ref int bufferSize);

        /// <summary>
        /// The path with a directory separator at its end; an empty path is returned as it is.
        /// </summary>
        public static string AddBackslash(string path)
        {
            if (string.IsNullOrEmpty(path) || path.EndsWith("\\") || path.EndsWith("/")) return path;
            return path + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Creates the folder, and any above it, when it does not exist.
        /// </summary>
        public static void EnsurePath(string path)
        {
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
        }

        /// <summary>
        /// The full path, with a mapped network drive given as its UNC share on Windows, so that two
        /// names of one file compare equal. Throws for a path that is not valid.
        /// </summary>
        public static string GetUniversalName(string path)
        {
            string fullPath = Path.GetFullPath(path);
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return fullPath;
            int size = 1024;
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                int result = WNetGetUniversalName(fullPath, UNIVERSAL_NAME_INFO_LEVEL, buffer, ref size);
                if (result == ERROR_MORE_DATA)
                {
                    buffer = Marshal.ReAllocHGlobal(buffer, (IntPtr)size);
                    result = WNetGetUniversalName(fullPath, UNIVERSAL_NAME_INFO_LEVEL, buffer, ref size);
                }
                // A local drive has no universal name: its full path stands.
                // UNIVERSAL_NAME_INFO holds one pointer to the name, which lies in the same buffer.
                return result == 0 ? Marshal.PtrToStringUni(Marshal.ReadIntPtr(buffer)) : fullPath;
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }
    }
}
