/*
 * Describes a SQL Server data source. The factory still goes to the base class. Adapters, commands
 * and parameters, however, are built directly as System.Data.SqlClient types rather than through
 * that factory. Metadata and syntax providers are SQL Server-specific and newly built on each
 * read.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using System.Xml.Serialization;
using ActiveDatabaseSoftware.ActiveQueryBuilder;
using SyneLia.DataTools.DataProviders.Providers.Generic;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.DataProviders.Core.SqlServer;

namespace SyneLia.DataTools.DataProviders.Providers
{
    [Serializable]
    public class SqlClientProvider : DotNetDataSourceProvider
    {
 

        public SqlClientProvider(DbProviderFactory providerFactory)
            : base(providerFactory)
        {
            this.SetInfo("DataTools.DataProviders.SqlServer", "SQL Server", "Databases|Server Based|SQL Server", "SyneLia.DataTools.DataProviders.Resources.SqlServer32.png", "SyneLia.DataTools.DataProviders.Resources.SqlServer16.png");
        }


        public override BaseMetadataProvider MetadataProvider
        {
            get { return new MSSQLMetadataProvider(); }
        }

        public override BaseSyntaxProvider SyntaxProvider
        {
            get { return new MSSQLSyntaxProvider(); }
        }


        /// <summary>
        /// Ignores the constructor's factory, so the adapter is always a SqlClient one whatever
        /// factory was supplied.
        /// </summary>
        public override DbDataAdapter CreateDataAdapter()
        {
            return new System.Data.SqlClient.SqlDataAdapter();
        }

        public override DbCommand CreateCommand()
        {


            // The timeout setting is read each time a command is built, so a changed value affects
            // only commands created afterwards. CommandTimeout counts seconds; 0 means no limit
            // and a negative value makes SqlCommand throw.
            return new System.Data.SqlClient.SqlCommand { CommandTimeout = DataProviderSettings.Default.SqlServerCommandTimeout };
        }

        public override DbParameter CreateParameter()
        {
            return new System.Data.SqlClient.SqlParameter();
        }
  
 
    }
}
