/*
 * Binds the factory handed in by the registry to the identifier, display name, category path and
 * images set in the constructor. It pairs that factory with universal metadata reading and
 * automatically detected SQL syntax. Adapters, commands and parameters come from the Factory
 * property, so no client type is named here.
 */
using ActiveDatabaseSoftware.ActiveQueryBuilder;
using SyneLia.DataTools.DataProviders.Providers.Generic;
using System;
using System.Data.Common;

namespace SyneLia.DataTools.DataProviders.Providers
{

    [Serializable()]
    public class MimerProvider : DotNetDataSourceProvider
    {
        public MimerProvider(DbProviderFactory providerFactory)
            : base(providerFactory)
        {
            SetInfo("DataTools.DataProviders.Mimer",
                    "Mimer",
                    "Databases|Server Based",
                    "SyneLia.DataTools.DataProviders.Resources.Mimer32.png",
                    "SyneLia.DataTools.DataProviders.Resources.Mimer16.png");
        }

        /// <summary>
        /// SetInfo is not called here, so the identifying details stay as the base class leaves
        /// them.
        /// </summary>
        public MimerProvider()
        {
        }

        public override BaseMetadataProvider MetadataProvider
        {
            get
            {
                // New instances on every read, as for the syntax provider below.
                return new UniversalMetadataProvider();
            }
        }

        public override BaseSyntaxProvider SyntaxProvider
        {
            get
            {
                return new AutoSyntaxProvider();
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
