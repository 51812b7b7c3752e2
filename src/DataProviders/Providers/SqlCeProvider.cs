/*
 * Binds the factory handed in by the registry to its identifier, display name, three-level
 * category path and images. It pairs the factory with the CE-specific metadata and syntax classes
 * of the query builder. Adapters, commands and parameters come from the Factory property, so no
 * client type is referenced directly. Unlike MimerProvider, this class has no parameterless
 * constructor.
 */
using ActiveDatabaseSoftware.ActiveQueryBuilder;
using SyneLia.DataTools.DataProviders.Providers.Generic;
using System;
using System.Data.Common;

namespace SyneLia.DataTools.DataProviders.Providers
{


    /// <summary>
    /// This class is a concrete Microsoft SQL Server CE data access object (DAO).
    /// For more information, see MSDN.
    /// </summary>

[Serializable()]
    public class SqlCeProvider : DotNetDataSourceProvider
    {
        public SqlCeProvider(DbProviderFactory providerFactory)
            : base(providerFactory)
        {
            SetInfo("DataTools.DataProviders.SqlCe",
                    "SQL Server CE",
                    "Databases|Server Based|SQL Server",
                    "SyneLia.DataTools.DataProviders.Resources.SqlServerCE32.png",
                    "SyneLia.DataTools.DataProviders.Resources.SqlServerCE16.png");
        }

        public override BaseMetadataProvider MetadataProvider
        {
            get
            {
                // Metadata and syntax objects are created anew on each read.
                return new MSSQLCEMetadataProvider();
            }
        }

        public override BaseSyntaxProvider SyntaxProvider
        {
            get
            {
                return new MSSQLCESyntaxProvider();
            }
        }

        public override DbDataAdapter CreateDataAdapter()
        {
            return this.Factory.CreateDataAdapter();
        }

        public override DbCommand CreateCommand()
        {
            return this.Factory.CreateCommand();
        }

        public override DbParameter CreateParameter()
        {
            return this.Factory.CreateParameter();
        }
    }
}
