/*
 * Registry of data source providers. It offers lookup by string key, lists of providers,
 * placeholders and importers, Load and Save, and registration.
 */
using SyneLia.DataTools.DataProviders.Providers;
using SyneLia.DataTools.Interfaces.DataProviders;
using SyneLia.DataTools.Interfaces.Importers;

namespace SyneLia.DataTools.Interfaces.HostApplication
{
    public interface IDataSourceManager
    {
        IDataSourceProvider this[string key] { get; }
        IDataSourceProvider[] DataSourceProviders { get; }
        IDataSourceProviderPlaceholder[] DataSourceProviderPlaceholders { get; }
        IImporter[] Importers { get; }

        void Load();
        void Save();

        /// <summary>
        /// Registers a provider from an assembly path and returns a bool for the outcome.
        /// </summary>
        bool RegisterProvider(string assemblyPath);
        void UnregisterProvider(IDataSourceProvider dataSourceProvider);

    }
}
