/*
 * Importer plugin that keeps the host object assigned to it through the Host property.
 */
using System.Windows.Forms;
using System.Data;

using SyneLia.DataTools.Interfaces.Base;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Importers;

namespace SyneLia.DataTools.DataProviders.Providers
{
    public class DataSourceImporter : IImporter
    {
        /// <summary>
        /// Backing field for Host; null until a host is assigned.
        /// </summary>
        private IHost _host;
        public DataSourceImporter(IDataSourceProvider dataSourceProvider)
        {

        }

        public DataSet Import(params object[] parameters)
        {
            return null;
        }

        #region IPlugin Members
        /// <summary>
        /// Stores any value, including null, with no checks.
        /// </summary>
        public IHost Host
        {
            get
            {
                return _host;
            }
            set
            {
                _host = value;
            }
        }
        #endregion
    }
}
