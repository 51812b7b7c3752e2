/*
 * Plugs MySQL into the generic .NET data source base: the constructor registers identity and
 * icons, the two properties give the query builder MySQL-aware metadata and syntax providers, and
 * the create methods build ADO.NET objects from Factory.
 */
using System;
using System.Data.Common;
using ActiveDatabaseSoftware.ActiveQueryBuilder;
using SyneLia.DataTools.DataProviders.Providers.Generic;

namespace SyneLia.DataTools.DataProviders.Providers
{
    [Serializable]
    public class MySqlProvider : DotNetDataSourceProvider
    {
        public MySqlProvider(DbProviderFactory providerFactory) : base(providerFactory)
        {
            // Arguments are the identifier, display name, a '|'-separated category path, and the
            // large and small embedded icon resource names.
            SetInfo("DataTools.DataProviders.MySQL", "MySQL", "Databases|Server Based", "SyneLia.DataTools.DataProviders.Resources.MySQL32.png", "SyneLia.DataTools.DataProviders.Resources.MySQL16.png");
        }

        public override BaseMetadataProvider MetadataProvider
        {
            get
            {
                return new MySQLMetadataProvider();
            }
        }

        public override BaseSyntaxProvider SyntaxProvider
        {
            get
            {
                return new MySQLSyntaxProvider();
            }
        }

        /// <summary>
        /// These overrides only forward to Factory, so the concrete types come from that factory.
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
