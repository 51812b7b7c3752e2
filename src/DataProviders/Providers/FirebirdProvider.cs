/*
 * Describes a Firebird data source and hands out the objects needed to query it. The constructor
 * registers an identifier, display name, a '|'-separated category path and two embedded icon
 * resources. Metadata and SQL syntax come from Firebird-specific providers. Adapters, commands and
 * parameters come from whatever factory the caller passes in, so the caller picks the client
 * library.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using System.Xml.Serialization;
using ActiveDatabaseSoftware.ActiveQueryBuilder;
using SyneLia.DataTools.DataProviders.Providers.Generic;
using SyneLia.DataTools.Interfaces;

namespace SyneLia.DataTools.DataProviders.Providers
{
    [Serializable]
    public class FirebirdProvider : DotNetDataSourceProvider
    {
        #region Static Members

        #endregion

        #region Constructors

        public FirebirdProvider(DbProviderFactory providerFactory)
            : base(providerFactory)
        {
            this.SetInfo("DataTools.DataProviders.Firebird", "Firebird", "Databases|Server Based", "SyneLia.DataTools.DataProviders.Resources.Firebird32.png", "SyneLia.DataTools.DataProviders.Resources.Firebird16.png");
        }


        #endregion

        #region Methods
        /// <summary>
        /// Each read builds a new instance, so two reads never return the same object.
        /// </summary>
        public override BaseMetadataProvider MetadataProvider
        {
            get { return new FirebirdMetadataProvider(); }
        }

        public override BaseSyntaxProvider SyntaxProvider
        {
            get { return new FirebirdSyntaxProvider(); }
        }


        /// <summary>
        /// Passes straight through to the constructor's factory and applies no Firebird-specific
        /// settings to the adapter, command or parameter.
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
        #endregion
    }
}
