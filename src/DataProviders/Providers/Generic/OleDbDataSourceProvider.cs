/*
 * Specialises the base provider for the OLE DB factory. The constructor sets its identifier,
 * display name, category and image resource names. The overrides build OLE DB command, connection,
 * adapter and parameter objects directly. The connection string builder, connection dialog and
 * syntax provider are left to the base class, and metadata reading uses an OLE DB-specific
 * provider.
 */
using ActiveDatabaseSoftware.ActiveQueryBuilder;
using SyneLia.DataTools.Interfaces.DataProviders;
using System;
using System.Data.Common;
using System.Data.OleDb;

namespace SyneLia.DataTools.DataProviders.Providers.Generic
{
    [Serializable()]
    public class OleDbDataSourceProvider : DataSourceProvider
    {
        public OleDbDataSourceProvider(DbProviderFactory providerFactory)
            : base(providerFactory)
        {
            SetInfo("DataTools.DataProviders.OleDb",
                    "OleDb",
                    "Databases",
                    "SyneLia.DataTools.DataProviders.Resources.OleDb.png",
                    "SyneLia.DataTools.DataProviders.Resources.OleDb16.png");
        }

        /// <summary>
        /// This method is an implementation of the IDataSourceProvider.CreateCommand method. 
        /// </summary>
        public override DbCommand CreateCommand()
        {
            return new OleDbCommand();
        }

        /// <summary>
        /// This method is an implementation of the IDataSourceProvider.CreateConnection method. 
        /// </summary>
        public override DbConnection CreateConnection(string connectionString)
        {
            return new OleDbConnection(connectionString);
        }

        /// <summary>
        /// This method is an implementation of the IDataSourceProvider.CreateDataAdapter method. 
        /// </summary>
        public override DbDataAdapter CreateDataAdapter()
        {
            return new OleDbDataAdapter();
        }

        /// <summary>
        /// This method is an implementation of the IDataSourceProvider.CreateParameter method. 
        /// </summary>
        public override DbParameter CreateParameter()
        {
            return new OleDbParameter();
        }

        public override BaseMetadataProvider MetadataProvider
        {
            get
            {
                // Each read creates a new instance.
                OLEDBMetadataProvider metadataProvider = new OLEDBMetadataProvider();
                return metadataProvider;
            }
        }

    }
}
