/*
 * Describes a VistaDB data source: it registers its identity and icons, supplies the VistaDB 4
 * metadata provider and the VistaDB syntax provider, and creates ADO.NET objects by forwarding to
 * Factory.
 */
using System;
using System.Data.Common;
using ActiveDatabaseSoftware.ActiveQueryBuilder;
using SyneLia.DataTools.DataProviders.Providers.Generic;
namespace SyneLia.DataTools.DataProviders.Providers
{
    [Serializable]
    public class VistaDBProvider : DotNetDataSourceProvider
    {
        public VistaDBProvider(DbProviderFactory providerFactory) : base(providerFactory)
        {
            // Unlike the server providers, the category path here is "Databases|File Based", and
            // the last two arguments name the large and small icons.
            SetInfo("DataTools.DataProviders.VistaDB", "VistaDB", "Databases|File Based", "SyneLia.DataTools.DataProviders.Resources.VistaDB32.png", "SyneLia.DataTools.DataProviders.Resources.VistaDB16.png");
        }

        public override BaseMetadataProvider MetadataProvider
        {
            get
            {
                return new VistaDB4MetadataProvider();
            }
        }

        public override BaseSyntaxProvider SyntaxProvider
        {
            get
            {
                return new VistaDBSyntaxProvider();
            }
        }

        /// <summary>
        /// Each create method returns whatever Factory builds, so nothing in these three is
        /// specific to VistaDB.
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
