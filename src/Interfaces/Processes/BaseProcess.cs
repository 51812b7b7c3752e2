/*
 * Base for process plug-ins. It binds to the host and its active worksheet when constructed, and
 * CanProcess stays false unless a subclass overrides it.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Exporters;

namespace SyneLia.DataTools.Interfaces.Processes
{
    public class BaseProcess : IProcess
    {
        IHost _host;
        IWorksheet _worksheet;

        public BaseProcess()
        {
            Host = EngineApi.Host;
            // The worksheet is captured once, at construction. EngineApi.Host must already be set,
            // or this line throws a NullReferenceException.
            Worksheet = Host.ActiveWorksheet;
        }

        public IHost Host
        {
            get { return _host; }
            set { _host = value; }
        }
        public IWorksheet Worksheet
        {
            get { return _worksheet; }
            set { _worksheet = value; }
        }

        public virtual bool CanProcess
        {
            get { return false; }
        }
    }
}
