using System.Windows.Forms;
using System.Data;

using SyneLia.DataTools.Interfaces.Base;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Importers;
using SyneLia.DataTools.Interfaces.Storage;
using SyneLia.DataTools.Interfaces.Storage.Document;
using SyneLia.DataTools.Interfaces.Toolbox;
using SyneLia.DataTools.Ui.DataProvidersUi;
using SyneLia.DataTools.Interfaces.LicenceChecker;

namespace SyneLia.DataTools.DataProviders.Providers
{
    /// <summary>
    /// Exposes a data source as an IImporter. The host is kept only through the IPlugin Host
    /// property.
    /// </summary>
    public class DataSourceImporter : IImporter
    {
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
        /// A plain stored reference that has no default and no null check.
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
