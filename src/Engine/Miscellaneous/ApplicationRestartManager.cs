/*
 * Keeps an application-wide restart flag and restarts the WinForms application through
 * Application.Restart; setting the flag does not restart anything.
 */
using System.Windows.Forms;

namespace SyneLia.DataTools.Engine.Miscellaneous
{
    public static class ApplicationRestartManager
    {
        private static bool _restartRequired;
        public static bool RestartRequired
        {
            get { return _restartRequired; }
            set { _restartRequired = value; }
        }

        public static void DoRestart()
        {
            Application.Restart();
        }

       
    }
}
