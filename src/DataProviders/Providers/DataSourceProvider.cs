/*
 * Wraps an ADO.NET DbProviderFactory as a named, categorized data source with optional images, and
 * builds connections, commands, adapters and parameters from that factory. The factory comes from
 * the constructor or, on first access to Factory, from loading the assembly at AssemblyPath and
 * finding a DbProviderFactory subclass in it. GetDataDirect with a table list opens one connection
 * and fills one DataTable per name into a single DataSet. The one-argument overload hands the work
 * to EngineApi.Host.
 */
using System;
using System.Data;
using System.Data.Common;
using ActiveDatabaseSoftware.ActiveQueryBuilder;

using System.IO;
using System.Reflection;
using SyneLia.DataTools.Interfaces;

using System.Windows.Forms;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.DataProviders.Providers
{
    [Serializable]
    public class DataSourceProvider : IDataSourceProvider
    {
        #region Fields

        private string _uniqueName;
        private string _fullName;
        protected bool _isInstalled;

        /// <summary>
        /// Left out of serialization. Factory rebuilds it from AssemblyPath when it is null, so a
        /// deserialized instance needs a path set to get a factory back.
        /// </summary>
        [NonSerialized]
        private DbProviderFactory _dbProviderFactory;
        private string _category;
        private System.Drawing.Bitmap _smallImage;
        private System.Drawing.Bitmap _largeImage;
        private string _assemblyPath;

        #endregion // Fields

        #region Constructors

        /// <summary>
        /// Leaves every field unset, so Factory can only work once AssemblyPath has been assigned.
        /// </summary>
        public DataSourceProvider()
        {
        }

        /// <summary>
        /// Both names become the factory's type name, for example
        /// "System.Data.SqlClient.SqlClientFactory". A null factory throws at GetType.
        /// </summary>
        public DataSourceProvider(DbProviderFactory dbProviderFactory) 
        {
            _dbProviderFactory = dbProviderFactory;
            _category = "Databases";
            _uniqueName = dbProviderFactory.GetType().ToString();
            _fullName = _uniqueName;
        }

        #endregion // Constructors

        #region Properties

        /// <summary>
        /// Copies the decoded bitmap so the result does not depend on the resource stream, which is
        /// disposed on return. An empty name, a missing resource or undecodable data all give null,
        /// because the exception is swallowed.
        /// </summary>
        protected System.Drawing.Bitmap GetImageFromResource(System.Reflection.Assembly assembly, string resourceName)
        {
            System.Drawing.Bitmap bitMap = null;
            if (!string.IsNullOrEmpty(resourceName))
            {
                try
                {
                    using (Stream stream = assembly.GetManifestResourceStream(resourceName))
                    {
                        using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(stream))
                        {
                            bitMap = new System.Drawing.Bitmap(source);
                        }
                        return bitMap;
                    }
                }
                catch
                {
                }
            }
            return null;
        }

        protected virtual void SetInfo(
            string uniqueName,
            string fullName,
            string category,
            string largeImageName,
            string smallImageName)
        {
            this._uniqueName = uniqueName;
            this._fullName = fullName;
            this._category = category;

            // Images are looked up in the assembly whose code called SetInfo, such as a derived
            // provider's own assembly, not necessarily this one.
            System.Reflection.Assembly assembly = Assembly.GetCallingAssembly();

            _largeImage = GetImageFromResource(assembly, largeImageName);
            _smallImage = GetImageFromResource(assembly, smallImageName);
        }


        public string UniqueName
        {
            get { return _uniqueName; }
        }

        public string FullName
        {
            get { return _fullName; }
        }

        /// <summary>
        /// The protected field also lets derived providers set this state directly.
        /// </summary>
        public bool IsInstalled
        {
            get { return _isInstalled; }
            set 
            { _isInstalled = value; }
        }

        public System.Drawing.Bitmap SmallImage
        {
            get { return _smallImage; }
        }

        public System.Drawing.Bitmap LargeImage
        {
            get { return _largeImage; }
        }

        public string Category
        {
            get { return _category; }
        }

        public virtual BaseMetadataProvider MetadataProvider
        {
            // A new provider object is returned on every read.
            get { return new UniversalMetadataProvider(); }
        }

        public virtual BaseSyntaxProvider SyntaxProvider
        {
            get { return new UniversalSyntaxProvider(); }
        }

        public DbProviderFactory Factory
        {
            get
            {
                // Loaded lazily, then cached for later calls.
                if (_dbProviderFactory == null)
                    _dbProviderFactory = GetDbProviderFactory(this.AssemblyPath);
                return _dbProviderFactory;
            }
        }

        /// <summary>
        /// Never returns null: it either returns a factory or throws. Types are scanned in assembly
        /// order. For the first DbProviderFactory subclass that yields an object, a public field
        /// whose name matches "INSTANCE" in any case wins. Otherwise a created instance is used.
        /// Creation failures, for example with no parameterless constructor, are ignored and the
        /// scan moves on.
        /// </summary>
        public static DbProviderFactory GetDbProviderFactory(string assemblyPath)
        {
            if (string.IsNullOrWhiteSpace(assemblyPath)) throw new ArgumentNullException("assemblyPath");
            if (!File.Exists(assemblyPath)) throw new FileNotFoundException();

            Assembly asm = Assembly.LoadFrom(assemblyPath);
            Type[] atypes = asm.GetTypes();

            foreach (Type atype in atypes)
                if (atype.IsSubclassOf(typeof(DbProviderFactory)))
                {
                    FieldInfo[] fis = atype.GetFields();
                    foreach (FieldInfo fi in fis)
                        if (fi.Name.ToUpper() == "INSTANCE")
                        {
                            DbProviderFactory dbProviderFactory = fi.GetValue(null) as DbProviderFactory;
                            if (dbProviderFactory != null)
                                return dbProviderFactory;
                        }
                    try
                    {
                        DbProviderFactory dbProviderFactory = Activator.CreateInstance(atype) as DbProviderFactory;
                        if (dbProviderFactory != null)
                            return dbProviderFactory;
                    }
                    catch (Exception )
                    {
                    }
                }

            // Reached when no subclass produced a factory, including assemblies with no such
            // subclass at all.
            throw new ApplicationException(SyneLia.DataTools.DataProviders.Strings.AssemblyDoesNotContainAValidDbProvider);
        }

        public virtual DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return this.Factory.CreateConnectionStringBuilder();
        }

        /// <summary>
        /// Typed as object, but the base version always returns a DbConnectionBuilderDialog bound
        /// to Factory.
        /// </summary>
        public virtual object GetConnectionBuilderDialog()
        {
            return new DbConnectionBuilderDialog(this.Factory);
        }

        /// <summary>
        /// The connection is returned unopened, and the caller owns its disposal.
        /// </summary>
        public virtual DbConnection CreateConnection(string connectionString)
        {
            DbConnection connection = this.Factory.CreateConnection();
            connection.ConnectionString = connectionString;
            return connection;
        }

        public virtual string CreateInitialConnectionString()
        {
            return string.Empty;
        }

        public virtual DbDataAdapter CreateDataAdapter()
        {
            return this.Factory.CreateDataAdapter();
        }

        public virtual DbCommand CreateCommand()
        {
            return this.Factory.CreateCommand();
        }

        public virtual DbParameter CreateParameter()
        {
            return this.Factory.CreateParameter();
        }

        #endregion // Properties

        #region Methods

        public DataSet GetDataDirect(string connectionString)
        {
            // Passes this provider along so the host can use its factory and overrides.
            return EngineApi.Host.GetDataDirect(this,connectionString);
        }

        public DataSet GetDataDirect(string connectionString, string[] objectsToImport)
        {
            // A null or empty list yields null, not an empty DataSet.
            if (objectsToImport == null || objectsToImport.Length < 1)
                return null;

            using (DbConnection connection = CreateConnection(connectionString))
            {
                connection.Open();

                // Both CreateCommand and CreateDataAdapter must return objects here; the base
                // versions take them from the Factory.
                DbCommand command = this.CreateCommand();
                // One command object is reused for every table. Only its text changes per
                // iteration.
                command.CommandType = CommandType.Text;
                command.Connection = connection;
                
                DataSet df = new DataSet("ImportedData");

                foreach(string tableName in objectsToImport)
                {
                    // The name is inserted as given. For example, "Orders" runs SELECT * FROM
                    // Orders and also becomes the DataTable name. A repeated name makes Tables.Add
                    // throw DuplicateNameException.
                    command.CommandText = string.Format("SELECT * FROM {0}", tableName);
                    DbDataAdapter adapter = CreateDataAdapter();
                    DataTable dt = new DataTable(); 
                    dt.TableName = tableName;
                    adapter.SelectCommand = command;
                    // Fill runs on the already open connection, so all tables are read over the
                    // same connection. The using block closes it after the loop.
                    adapter.Fill(dt);
                    df.Tables.Add(dt);
                }
                return df;
            }
        }

        public static DataSourceProvider LoadFromAssembly(string assemblyPath)
        {
            // GetDbProviderFactory throws rather than returning null, so failures surface as its
            // exceptions.
            DbProviderFactory dbProviderFactory = GetDbProviderFactory(assemblyPath);

            if (dbProviderFactory == null)
                throw new ApplicationException(SyneLia.DataTools.DataProviders.Strings.AssemblyDoesNotContainAValidDbProvider);

            // The initializer runs after the constructor and overwrites its names. The unique name
            // becomes the assembly path and the full name the factory type name, so two paths that
            // load the same factory type stay distinct.
            return new DataSourceProvider(dbProviderFactory)
            {
                _assemblyPath = assemblyPath,
                _uniqueName = assemblyPath,
                _fullName = dbProviderFactory.GetType().ToString()
            };
        }

        public override string ToString()
        {
            return DisplayString;
        }

        public string AssemblyPath
        {
            get { return _assemblyPath; }
            set
            {_assemblyPath = value;}
        }

        /// <summary>
        /// Fallback order is FullName, then AssemblyPath, then _uniqueName, which may itself be
        /// null for an instance built with the parameterless constructor.
        /// </summary>
        public string DisplayString 
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this.FullName))
                    return this.FullName;

                else  if (!string.IsNullOrWhiteSpace(this.AssemblyPath))
                    return this.AssemblyPath;

                return _uniqueName;
            }
        }

        #endregion // Methods
    }
}
