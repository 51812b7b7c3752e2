/*
 * Adapts PostgreSQL to the generic .NET data source base: it registers its name and icons, hands
 * the query builder PostgreSQL metadata and syntax providers, and obtains adapters, commands and
 * parameters from Factory.
 */
using System;
using System.Data.Common;
using ActiveDatabaseSoftware.ActiveQueryBuilder;
using SyneLia.DataTools.DataProviders.Providers.Generic;

namespace SyneLia.DataTools.DataProviders.Providers
{
    [Serializable]
    public class NpgsqlProvider : DotNetDataSourceProvider
    {
        public NpgsqlProvider(DbProviderFactory providerFactory) : base(providerFactory)
        {
            SetInfo("DataTools.DataProviders.Npgsql", "PostgreSQL", "Databases|Server Based", "SyneLia.DataTools.DataProviders.Resources.PostgreSQL32.png", "SyneLia.DataTools.DataProviders.Resources.PostgreSQL16.png");
        }
        /// <summary>
        /// A new metadata provider is created on every read, so no state carries over between uses.
        /// </summary>
        public override BaseMetadataProvider MetadataProvider
        {
            get
            {
                return new PostgreSQLMetadataProvider();
            }
        }

        public override BaseSyntaxProvider SyntaxProvider
        {
            get
            {
                return new PostgreSQLSyntaxProvider();
            }

        }
        /// <summary>
        /// All three create methods forward to Factory, so the ADO.NET types they return depend
        /// entirely on Factory.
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
