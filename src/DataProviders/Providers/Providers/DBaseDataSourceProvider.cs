/*
 * Sets up dBASE files as an OLE DB data source: the base receives the OLE DB factory, the initial
 * connection string selects Jet 4.0 in dBASE IV mode, and OLE DB metadata with SQL-92 syntax serve
 * the query builder.
 */
using System;
using System.Data.OleDb;
using System.Data.Common;
using ActiveDatabaseSoftware.ActiveQueryBuilder;


namespace SyneLia.DataTools.DataProviders.Providers.Providers
{
    [Serializable]
    public class DBaseDataSourceProvider : DataSourceProvider
    {
        public DBaseDataSourceProvider() : base(OleDbFactory.Instance)
        {
            SetInfo("DataTools.DataSources.DBase", "DBase", "Databases|File Based", "SyneLia.DataTools.DataProviders.Resources.DBase32.png", "SyneLia.DataTools.DataProviders.Resources.DBase16.png");
        }

        /// <summary>
        /// Returns the base builder unchanged; the override adds nothing of its own.
        /// </summary>
        public override DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            DbConnectionStringBuilder Builder = base.CreateConnectionStringBuilder();
            return Builder;
        }

        /// <summary>
        /// Only Provider and Extended Properties are set; the string names no file or folder.
        /// </summary>
        public override string CreateInitialConnectionString()
        {
            return "Provider=Microsoft.Jet.OLEDB.4.0;Extended Properties=dBASE IV;";
        }

        public override BaseMetadataProvider MetadataProvider
        {
            get
            {
                return new OLEDBMetadataProvider();
            }
        }

        public override BaseSyntaxProvider SyntaxProvider
        {
            get
            {
                return new SQL92SyntaxProvider();
            }
        }
    }
}
