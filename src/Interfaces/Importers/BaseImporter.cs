/*
 * Default importer. It takes its host from EngineApi.Host when constructed, and Import returns
 * null until a subclass overrides it, so callers must allow for a null DataSet.
 */
using System.Data;
using SyneLia.DataTools.Interfaces.Base;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Interfaces.Importers
{
    public class BaseImporter : IImporter
    {
        private IHost _host;

        public BaseImporter()
        {
            Host = EngineApi.Host;
        }

        public virtual DataSet Import(params object[] parameters)
        {
            return null;
        }

        public IHost Host
        {
            get { return _host; }
            set { _host = value; }
        }
    }
}
