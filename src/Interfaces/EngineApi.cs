/*
 * Holds the host and MDI parent form in static fields. The base plug-in constructors read Host, so
 * it must be set before any plug-in is created.
 */
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Interfaces
{
    public static class EngineApi
    {
        private static IHost _host;
        private static Form _mdiParent;

        public static IHost Host
        {
            get { return _host; }
            set { _host = value; }
        }

        public static Form MdiParent
        {
            get { return _mdiParent; }
            set { _mdiParent = value; }
        }
    }
}
