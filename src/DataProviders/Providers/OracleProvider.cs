/*
 * Registers an Oracle data source under server-based databases, answers the query builder with
 * Oracle metadata and syntax providers, and creates ADO.NET adapters, commands and parameters
 * through Factory.
 */
using System;
using System.Data.Common;
using ActiveDatabaseSoftware.ActiveQueryBuilder;
using SyneLia.DataTools.DataProviders.Providers.Generic;
using System.Data.OleDb;

namespace SyneLia.DataTools.DataProviders.Providers
{
    [Serializable]
    public class OracleProvider : DotNetDataSourceProvider
    {
        public OracleProvider(DbProviderFactory providerFactory) : base(providerFactory)
        {
            SetInfo("DataTools.DataProviders.Oracle", "Oracle", "Databases|Server Based", "SyneLia.DataTools.DataProviders.Resources.Oracle2.png", "SyneLia.DataTools.DataProviders.Resources.Oracle16.png");
        }

        /// <summary>
        /// Uses the native Oracle metadata provider; like the syntax provider below, a fresh object
        /// is returned on each read.
        /// </summary>
        public override BaseMetadataProvider MetadataProvider
        {
            get
            {
                return new OracleNativeMetadataProvider();
            }
        }

        public override BaseSyntaxProvider SyntaxProvider
        {
            get
            {
                return new OracleSyntaxProvider();
            }
        }

        /// <summary>
        /// Forwarding to Factory keeps this class free of any Oracle client type.
        /// </summary>
        public override DbDataAdapter CreateDataAdapter()
        {
            return Factory.CreateDataAdapter();
        }

        public override DbCommand CreateCommand()
        {
            return Factory.CreateCommand();
        }

        public override DbParameter CreateParameter()
        {
            return Factory.CreateParameter();
        }
    }
}
