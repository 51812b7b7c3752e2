/*
 * Describes a SQLite file database. The caller's factory supplies every adapter, command and
 * parameter, so the choice of SQLite client library stays outside this class. SQL text follows
 * SQLite syntax. Metadata is read by a universal provider rather than a SQLite-specific one.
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
    public class SqliteProvider : DotNetDataSourceProvider
    {
        #region Static Members

        #endregion

        #region Constructors

        public SqliteProvider(DbProviderFactory providerFactory)
            : base(providerFactory)
        {
            this.SetInfo("DataTools.DataProviders.SQLite", "SQLite", "Databases|File Based", "SyneLia.DataTools.DataProviders.Resources.SQLite32.png", "SyneLia.DataTools.DataProviders.Resources.SQLite16.png");
        }


        #endregion

        #region Methods
        /// <summary>
        /// A new universal metadata provider is returned on every read.
        /// </summary>
        public override BaseMetadataProvider MetadataProvider
        {
            get { return new UniversalMetadataProvider(); }
        }

        public override BaseSyntaxProvider SyntaxProvider
        {
            get { return new SQLiteSyntaxProvider(); }
        }


        /// <summary>
        /// Passes straight through to the factory given at construction and adds no SQLite-specific
        /// settings to what it returns.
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
