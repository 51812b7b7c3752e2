/*
 * Keeps the registry of data source providers, plus a list of placeholders for known database
 * clients that are not available yet. The constructor fills the placeholders first and then
 * registers every factory the runtime lists as installed. Known factory types get a specialized
 * provider and others get a generic one. Registering any provider drops the placeholders that
 * match its factory type or name. Providers added from an assembly path are external: Save stores
 * only those in the settings, and Load swaps the current external set for the stored one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.DataProviders.Providers.Generic;
using SyneLia.DataTools.DataProviders.Providers;
using SyneLia.DataTools.Interfaces.DataProviders;
using System.Linq;
using System.Xml.Serialization;
using SyneLia.DataTools.Interfaces.Importers;
using static SyneLia.DataTools.Interfaces.EngineApi;
using SyneLia.DataTools.DataProviders.Providers.Placeholders;

namespace SyneLia.DataTools.DataProviders.Providers
{
    /// <summary>
    /// The DataSourceManager class is a concrete implementation of the IDataSourceManager interface.
    /// </summary>
    public class DataSourceManager : IDataSourceManager
    {
        /// <summary>
        /// Kept in registration order; ByUniqueName and ByTypeName return the first match, so a
        /// duplicate name or factory type further down is never found by them.
        /// </summary>
        private List<IDataSourceProvider> _dataSourceProviders;
              
        /// <summary>
        /// Shrinks as providers register; nothing in this class adds placeholders back after the
        /// constructor.
        /// </summary>
        private List<SyneLia.DataTools.Interfaces.DataProviders.IDataSourceProviderPlaceholder> _dataSourceProviderPlaceholders;

        public DataSourceManager()
        {
            // Both lists must exist before RegisterPlaceholders and RegisterBuiltInProviders run,
            // because registration reads and edits them.
            _dataSourceProviders = new List<IDataSourceProvider>();
            _dataSourceProviderPlaceholders = new List<SyneLia.DataTools.Interfaces.DataProviders.IDataSourceProviderPlaceholder>();
            // Placeholders first, so that registering a provider removes its placeholder.
            RegisterPlaceholders();
            RegisterBuiltInProviders();
        }

        /// <summary>
        /// Linear scan with an exact, case-sensitive comparison; returns null when no provider has
        /// that name.
        /// </summary>
        public IDataSourceProvider ByUniqueName(string uniqueName)
        {
            foreach (IDataSourceProvider provider in _dataSourceProviders)
                if (provider.UniqueName == uniqueName)
                    return provider;
            return null;
        }

        bool AutoDetectAndRegister(DbProviderFactory providerFactory, bool isInstalled)
        {
            // Null path, so the provider records no assembly path.
            return AutoDetectAndRegister(providerFactory, isInstalled, null);
        }
        
        bool AutoDetectAndRegister(DbProviderFactory providerFactory, bool isInstalled, string assemblyPath)
        {
       
            DataSourceProvider provider = null;
            // Matches the factory's full type name as a string, so none of these client assemblies
            // is needed at compile time. Both SQLite factory names map to the same provider class.
            switch (providerFactory.GetType().ToString())
            {
                case "System.Data.Odbc.OdbcFactory":
                    provider = new OdbcDataSourceProvider(providerFactory);
                    break;
                case "System.Data.OleDb.OleDbFactory":
                    provider = new OleDbDataSourceProvider(providerFactory); 
                    break;
                case "System.Data.SqlClient.SqlClientFactory":
                    provider = new SqlClientProvider(providerFactory);
                    break;
                case "System.Data.SQLite.SQLiteFactory":
                case "Mono.Data.Sqlite.SqliteFactory":
                    provider = new SqliteProvider(providerFactory);
                    break;
                case "System.Data.OracleClient.OracleClientFactory":
                    provider = new OracleProvider(providerFactory); 
                    break;
                case "System.Data.SqlServerCe.SqlCeProviderFactory":
                    provider = new SqlCeProvider(providerFactory);
                    break;
                case "Mimer.Data.Client.MimerFactory":
                    provider = new MimerProvider(providerFactory);
                    break;
                case "MySql.Data.MySqlClient.MySqlClientFactory":
                    provider = new MySqlProvider(providerFactory);
                    break;
                case "Npgsql.NpgsqlFactory":
                    provider = new NpgsqlProvider(providerFactory);
                    break;
                case "FirebirdSql.Data.FirebirdClient.FirebirdClientFactory":
                    provider = new FirebirdProvider(providerFactory);
                    break;
                case "VistaDB.Provider.VistaDBProviderFactory":
                    provider = new VistaDBProvider(providerFactory);
                    break;
                // Unknown factory types return false, and the caller then registers a generic or
                // already loaded provider instead.
                default:
					provider = null;
                    break;
            }
            if (provider != null)
            {
                // Set before registration, so the stored provider carries the path it was loaded
                // from; built-in providers get null.
                provider.AssemblyPath = assemblyPath;
                // Installed providers skip the duplicate factory-type check in RegisterProvider;
                // external ones are refused if that type is already registered.
                if (isInstalled)
                    RegisterBuiltInProvider(provider);
                else
                    RegisterProvider(provider);
                return true;
            }
            else
                return false;
        }
        
        protected void RegisterBuiltInProviders()
        {
            // One row per factory in the runtime's provider configuration; GetFactory builds the
            // factory from that row.
            DataTable factoryClasses = DbProviderFactories.GetFactoryClasses();
            foreach (DataRow factoryClassesRow in factoryClasses.Rows)
            {
                // A row whose assembly or factory cannot be loaded (several in Mono's machine.config)
                // is skipped, so the other providers still register.
                try
                {
                    // A built-in that is already registered makes RegisterProvider throw, and the
                    // catch below skips that row too.
                    if (!AutoDetectAndRegister(DbProviderFactories.GetFactory(factoryClassesRow), true))
                        RegisterBuiltInProvider(new DotNetDataSourceProvider(DbProviderFactories.GetFactory(factoryClassesRow)));
                }
                catch (Exception) { }
            }
            // These need OleDbFactory.Instance, which is null where there is no OLE DB (Mono): then
            // the constructor throws and the provider is not listed.
            foreach (Func<IDataSourceProvider> create in new Func<IDataSourceProvider>[] { () => new Providers.MsAccessDataSourceProvider(), () => new Providers.ParadoxDataSourceProvider(), () => new Providers.DBaseDataSourceProvider() })
                try { RegisterBuiltInProvider(create()); }
                catch (Exception) { }
        }

        /// <summary>
        /// Removes at most one occurrence; a provider that is not registered is ignored.
        /// </summary>
        public void Remove(IDataSourceProvider dataSourceProvider)
        {
            if (_dataSourceProviders.Contains(dataSourceProvider))
                _dataSourceProviders.Remove(dataSourceProvider);
        }

        public void RemoveAll(IDataSourceProvider[] dataSourceProviders)
        {
            foreach(IDataSourceProvider dataSourceProvider in dataSourceProviders)
                Remove(dataSourceProvider);
        }

        public void ClearExternal()
        {
            // DataSourceProviders is a copy, so removing from the list while iterating over it is
            // fine.
            RemoveAll(DataSourceProviders.Where(item => !item.IsInstalled).ToArray());
        }

        /// <summary>
        /// Only providers are cleared; the placeholders stay as they are.
        /// </summary>
        public void Clear()
        {
            _dataSourceProviders.Clear();
        }

        public void RegisterBuiltInProvider(IDataSourceProvider dataSourceProvider)
        {
            // Marked before RegisterProvider so the duplicate factory-type check there does not
            // apply to it.
            dataSourceProvider.IsInstalled = true;
            RegisterProvider(dataSourceProvider);
        }

        /// <summary>
        /// For data source provider that can be invoked but aren't installed as components
        /// </summary>
        private void RegisterPlaceholders()
        {
            // Each entry names the client assembly and factory type the user would add, together
            // with the resource names of its images.
            _dataSourceProviderPlaceholders.Add(new DataSourceProviderPlaceholder
            {
                Name = "SQLite",
                Filename = "System.Data.SQLite.dll",
                FactoryName = "System.Data.SQLite.SQLiteFactory",
                MoreInfoUrl = "http://sqlite.phxsoftware.com/",
                LargeImageName = "SyneLia.DataTools.DataProviders.Resources.SQLite32.png",
                SmallImageName = "SyneLia.DataTools.DataProviders.Resources.SQLite16.png"
            });
            _dataSourceProviderPlaceholders.Add(new DataSourceProviderPlaceholder
            {
                Name = "PostgreSQL",
                Filename = "Npgsql.dll",
                FactoryName = "Npgsql.NpgsqlFactory",
                MoreInfoUrl = "http://npgsql.projects.postgresql.org/",
                LargeImageName = "SyneLia.DataTools.DataProviders.Resources.PostgreSQL32.png",
                SmallImageName = "SyneLia.DataTools.DataProviders.Resources.PostgreSQL16.png"
            });
            _dataSourceProviderPlaceholders.Add(new DataSourceProviderPlaceholder
            {
                Name = "MySql",
                Filename = "MySql.Data.dll",
                FactoryName = "MySql.Data.MySqlClient.MySqlClientFactory",
                MoreInfoUrl = "http://dev.mysql.com/downloads/connector/net/",
                LargeImageName = "SyneLia.DataTools.DataProviders.Resources.MySQL32.png",
                SmallImageName = "SyneLia.DataTools.DataProviders.Resources.MySQL16.png"
            });
            _dataSourceProviderPlaceholders.Add(new DataSourceProviderPlaceholder
            {
                Name = "Mimer",
                Filename = "Mimer.Data.Client.dll",
                FactoryName = "Mimer.Data.Client.MimerFactory",
                MoreInfoUrl = "http://developer.mimer.com/interfaces/interface_7.htm",
                LargeImageName = "SyneLia.DataTools.DataProviders.Resources.Mimer32.png",
                SmallImageName = "SyneLia.DataTools.DataProviders.Resources.Mimer16.png"
            });

            _dataSourceProviderPlaceholders.Add(new DataSourceProviderPlaceholder
            {
                Name = "Firebird",
                Filename = "FirebirdSql.Data.FirebirdClient.dll",
                FactoryName = "FirebirdSql.Data.FirebirdClient.FirebirdClientFactory",
                MoreInfoUrl = "http://www.firebirdsql.org/index.php?op=files&id=netprovider",
                LargeImageName = "SyneLia.DataTools.DataProviders.Resources.Firebird32.png",
                SmallImageName = "SyneLia.DataTools.DataProviders.Resources.Firebird16.png"
            });

            _dataSourceProviderPlaceholders.Add(new DataSourceProviderPlaceholder
            {
                Name = "VistaDB",
                Filename = "VistaDB*.dll",
                FactoryName = "VistaDB.Provider.VistaDBProviderFactory",
                MoreInfoUrl = "http://www.vistadb.net/",
                LargeImageName = "SyneLia.DataTools.DataProviders.Resources.VistaDB32.png",
                SmallImageName = "SyneLia.DataTools.DataProviders.Resources.VistaDB16.png"
            });
        }

        /// <summary>
        /// Throws ApplicationException for the same instance, and for an external provider whose
        /// factory type is already registered. For example, loading a second Npgsql assembly while
        /// an installed Npgsql provider exists throws here.
        /// </summary>
        public void RegisterProvider(IDataSourceProvider dataSourceProvider)
        {
            if (_dataSourceProviders.Contains(dataSourceProvider))
                throw new ApplicationException("Provider already registered.");
            if (!dataSourceProvider.IsInstalled && (ByTypeName(dataSourceProvider.Factory.GetType().ToString()) != null))
                throw new ApplicationException("Provider already registered.");
            _dataSourceProviders.Add(dataSourceProvider);
            // Runs only after a successful add, so a rejected provider keeps its placeholder.
            RemovePlaceholder(dataSourceProvider.Factory.GetType().ToString(), dataSourceProvider.FullName);
        }

        /// <summary>
        /// Also matches the placeholder's name, so another client of the same database (Mono's
        /// SQLite factory) replaces it too.
        /// </summary>
        private void RemovePlaceholder(string factoryName, string fullName)
        {
            // For example, a provider whose FullName is "sqlite" removes the SQLite placeholder
            // even when its factory type is different.
            _dataSourceProviderPlaceholders.RemoveAll(item => item.FactoryName == factoryName || string.Equals(item.Name, fullName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Compares full factory type names, the same key the switch in AutoDetectAndRegister uses.
        /// </summary>
        IDataSourceProvider ByTypeName(string typeName)
        {
            foreach (IDataSourceProvider provider in _dataSourceProviders)
                if (provider.Factory.GetType().ToString() == typeName)
                    return provider;
            return null;
        }

        /// <summary>
        /// Returns false only when no provider could be loaded from the assembly. A duplicate makes
        /// RegisterProvider throw, and that exception reaches the caller.
        /// </summary>
        public bool RegisterProvider(string assemblyPath)
        {
            DataSourceProvider provider = DataSourceProvider.LoadFromAssembly(assemblyPath);
            if (provider != null)
            {
                // A recognized factory is wrapped again in its specialized provider, which
                // replaces the loaded one. Otherwise the loaded provider itself is registered as
                // external.
                if (!AutoDetectAndRegister(provider.Factory, false, assemblyPath))
                    RegisterProvider(provider);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Null is accepted and ignored; otherwise the same as Remove.
        /// </summary>
        public void UnregisterProvider(IDataSourceProvider dataSourceProvider)
        {
            if (dataSourceProvider == null) return;
            if (_dataSourceProviders.Contains(dataSourceProvider))
                _dataSourceProviders.Remove(dataSourceProvider);
        }

        public IDataSourceProvider this[string uniqueName]
        {
            get { return ByUniqueName(uniqueName); }
        }

        public IDataSourceProvider[] DataSourceProviders
        {
            // Copies, so callers can iterate while the list is changed, and cannot change it
            // through the array.
            get { return _dataSourceProviders.ToArray(); }
        }

        public SyneLia.DataTools.Interfaces.DataProviders.IDataSourceProviderPlaceholder[] DataSourceProviderPlaceholders
        {
            get { return _dataSourceProviderPlaceholders.ToArray(); }
        }

        public IDataSourceProvider[] InstalledDataSourceProviders
        {
            // Same split as ExternalDataSourceProviders; together the two cover every provider
            // exactly once.
            get { return _dataSourceProviders.Where(provider => provider.IsInstalled).ToArray(); }
        }

        public IDataSourceProvider[] ExternalDataSourceProviders
        {
            get { return _dataSourceProviders.Where(provider => !provider.IsInstalled).ToArray(); }
        }

        /// <summary>
        /// Builds a new importer for each provider on every read, so the result follows the current
        /// registrations.
        /// </summary>
        public IImporter[] Importers
        {
            get
            {
                List<IImporter> importers = new List<IImporter>();
                foreach (IDataSourceProvider dataSourceProvider in DataSourceProviders)
                    importers.Add(new DataSourceImporter(dataSourceProvider));
                return importers.ToArray();
            }
        }
        public void Load()
        {
            // Runs before the settings check, so an empty setting leaves no external providers at
            // all.
            ClearExternal();
            if (!string.IsNullOrWhiteSpace(SyneLia.DataTools.DataProviders.DataProviderSettings.Default.SerializedData))
            {
                try
                {
                    IDataSourceProvider[] providers;
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    formatter.Binder = new ProvidersBinder();
                    using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(Convert.FromBase64String(SyneLia.DataTools.DataProviders.DataProviderSettings.Default.SerializedData)))
                    {
                        providers = formatter.Deserialize(memoryStream) as IDataSourceProvider[];
                        // AddRange skips RegisterProvider, so stored providers get no duplicate
                        // checks and no placeholder removal here.
                        _dataSourceProviders.AddRange(providers.ToArray());
                    }
                    // Does the placeholder removal that the AddRange above skipped, for every
                    // provider, both installed and loaded.
                    RemoveAllUneededPlaceholders();                   
                }
                catch(Exception ex)
                {
                    // A failure is shown rather than thrown; external providers already cleared
                    // stay cleared. A blob that is not a provider array gives null, and ToArray
                    // then throws into this handler.
                    Host.ShowException(ex);
                }
            }
        }

        /// <summary>
        /// Keyed the same way as RemovePlaceholder, so a placeholder is removed when any provider
        /// matches its factory type or name.
        /// </summary>
        private void RemoveAllUneededPlaceholders()
        {
            foreach (IDataSourceProvider provider in _dataSourceProviders)
            {
                RemovePlaceholder(provider.Factory.GetType().ToString(), provider.FullName);
            }
        }

        public void Save()
        {
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
            {
                // Installed providers are rebuilt from the runtime at startup, so only external
                // ones are written.
                formatter.Serialize(memoryStream, DataSourceProviders.Where(provider => !provider.IsInstalled).ToArray());
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                SyneLia.DataTools.DataProviders.DataProviderSettings.Default.SerializedData = Convert.ToBase64String(memoryStream.ToArray());
                // Persists the settings, so Load in a later session reads this blob.
                SyneLia.DataTools.DataProviders.DataProviderSettings.Default.Save();
            }
        }

        /// <summary>
        /// Lets Load build only what Save writes: providers, their array and their images. Any
        /// other type in the settings is refused before it is built.
        /// </summary>
        private sealed class ProvidersBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Rebuilds the assembly-qualified name; a type that cannot be resolved gives null
                // and is refused below.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                // Accepts provider classes and subclasses, the exact provider array type, and
                // Bitmap; every other type stops deserialization with SerializationException,
                // which Load catches and shows.
                if (type == null || !(typeof(IDataSourceProvider).IsAssignableFrom(type) || type == typeof(IDataSourceProvider[]) || type == typeof(System.Drawing.Bitmap)))
                    throw new System.Runtime.Serialization.SerializationException("The saved providers hold a type that is not a provider: " + typeName);
                return type;
            }
        }
    }
}
