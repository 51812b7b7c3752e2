/*
 * Specialises the base provider for the ODBC factory. The constructor sets its identifier, display
 * name, category and two embedded image resource names. The overrides build ODBC command,
 * connection, connection string builder, adapter and parameter objects directly rather than
 * through the stored factory. The query builder hooks supply ODBC-specific metadata reading and a
 * universal syntax provider, and the connection dialog is built around the stored factory.
 */
using System;
using System.Data.Odbc;
using ActiveDatabaseSoftware.ActiveQueryBuilder;
using System.Data.Common;
using SyneLia.DataTools.Ui.Bases;
// This is a Data Access Object (DAO) for the Odbc .NET Framework Data Provider.
namespace SyneLia.DataTools.DataProviders.Providers.Generic
{
    /// <summary>
    /// This a specialized data access object (DAO) for the Odbc .NET Framework Data Provider.
    /// </summary>
    [Serializable()]
    public class OdbcDataSourceProvider : DataSourceProvider
    {
        public OdbcDataSourceProvider(DbProviderFactory providerFactory)
            : base(providerFactory)
        {
            SetInfo("DataTools.DataProviders.Odbc",
                    "ODBC",
                    "Databases",
                    "SyneLia.DataTools.DataProviders.Resources.ODBC.png",
                    "SyneLia.DataTools.DataProviders.Resources.ODBC16.png");
        }
        
        /// <summary>
        /// This method is an implementation of the IDataSourceProvider.CreateCommand() method. 
        /// </summary>
        public override DbCommand CreateCommand()
        {
            return new OdbcCommand();
        }

        /// <summary>
        /// This method is an implementation of the IDataSourceProvider.CreateConnection method. 
        /// </summary>
        public override DbConnection CreateConnection(string connectionString)
        {
            return new OdbcConnection(connectionString);
        }

        /// <summary>
        /// This method is an implementation of the IDataSourceProvider.CreateConnectionStringBuilder() method. 
        /// </summary>
        public override DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return new OdbcConnectionStringBuilder();
        }

        /// <summary>
        /// This method is an implementation of the IDataSourceProvider.CreateDataAdapter method. 
        /// </summary>
        public override DbDataAdapter CreateDataAdapter()
        {
            return new OdbcDataAdapter();
        }

        /// <summary>
        /// This method is an implementation of the IDataSourceProvider.CreateParameter method. 
        /// </summary>
        public override DbParameter CreateParameter()
        {
            return new OdbcParameter();
        }
                
        /// <summary>
        /// Typed as object, so callers must cast the result to the dialog type.
        /// </summary>
        public override object GetConnectionBuilderDialog()
        {
            return new DbConnectionBuilderDialog(this.Factory);
        }

        public override BaseMetadataProvider MetadataProvider
        {
            get
            {
                // A new metadata provider, and below a new syntax provider, is made on every read,
                // so callers never share an instance.
                ODBCMetadataProvider metadataProvider = new ODBCMetadataProvider();
                return metadataProvider;
            }
        }

        public override BaseSyntaxProvider SyntaxProvider
        {
            get
            {
                return new UniversalSyntaxProvider();
            }
        }
    }
}
