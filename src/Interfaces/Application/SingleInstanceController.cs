using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace SyneLia.DataTools.Interfaces.Application
{
    /// <summary>
    /// Finds another running copy of the same executable and hands it this copy's command line
    /// through WM_COPYDATA.
    /// </summary>
    public static class SingleInstanceController
    {
        /// <summary>
        /// Sent as wParam so the receiving window can tell this message apart; both sides must use
        /// the same value.
        /// </summary>
        public static int _messageID = -273633153;

        public const int WM_COPYDATA = 0x004A;

        /// <summary>
        /// Unicode SendMessageW, so lpData is marshalled as UTF-16 characters, which is why
        /// cbData counts two bytes a character.
        /// </summary>
        [DllImport("user32", EntryPoint = "SendMessageW", CharSet = CharSet.Unicode)]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam,
             COPYDATASTRUCT lParam);

        /// <summary>
        /// Returns the main window of the first other process with the same name and executable
        /// path, or IntPtr.Zero when there is none.
        /// </summary>
        public static IntPtr PreviousInstance
        {
            get
            {
                Process current = Process.GetCurrentProcess();
                Process[] processes = Process.GetProcessesByName(current.ProcessName);
                foreach (Process process in processes)
                {
                    if (process.Id != current.Id)
                    {
                        // The same name alone is not enough; a different executable with that name
                        // is skipped.
                        try
                        {
                            if (process.MainModule.FileName == current.MainModule.FileName)
                            {
                                // Can be IntPtr.Zero when the other copy has no main window yet.
                                return process.MainWindowHandle;
                            }
                        }
                        catch (Win32Exception)
                        {
                            // Its modules cannot be read (other session or bitness), so it is skipped.
                        }
                    }
                }
                return IntPtr.Zero;
            }
        }

        /// <summary>
        /// True when a previous copy was found and the command line was sent; the caller should
        /// then exit.
        /// </summary>
        public static bool CheckForPreviousInstance()
        {
            IntPtr ptr = PreviousInstance;
            if (ptr == IntPtr.Zero) return false;
            else
            {
                //pass the command line to the other copy
                SendMessage(ptr, SingleInstanceController.WM_COPYDATA, new IntPtr(_messageID),
                     new SingleInstanceController.COPYDATASTRUCT(Environment.CommandLine));
                return true;
            }
        }

        /// <summary>
        /// Sequential layout so the fields match the Win32 COPYDATASTRUCT order; dwData is
        /// pointer-sized, as in Win32, so a 64-bit process reads cbData and lpData where they are.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public class COPYDATASTRUCT
        {
            public IntPtr dwData = IntPtr.Zero;
            public int cbData = 0x0;
            public string lpData;

            public COPYDATASTRUCT() { }

            public COPYDATASTRUCT(string Data)
            {
                // The terminator is counted in cbData, in bytes; for "a b" that gives 8.
                lpData = Data + "\0";
                cbData = lpData.Length * 2;
            }
        }
    }

}
