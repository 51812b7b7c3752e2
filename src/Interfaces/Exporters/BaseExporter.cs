/*
 * Default exporter. It takes its host from EngineApi.Host when constructed, and its Export does
 * nothing until a subclass overrides it.
 */
using SyneLia.DataTools.Interfaces.Base;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Interfaces.Exporters
{
    public class BaseExporter : IExporter
    {
        private IHost _host;

        public BaseExporter()
        {
            Host = EngineApi.Host;
        }

        public IHost Host
        {
            get { return _host; }
            set { _host = value; }
        }

        public virtual void Export(IWorksheet worksheet, params object[] parameters)
        {
        }
    }
}
