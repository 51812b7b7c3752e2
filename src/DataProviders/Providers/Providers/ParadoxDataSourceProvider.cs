/*
 * Sets up Paradox tables as an OLE DB data source: the base receives the OLE DB factory, the
 * initial connection string selects Jet 4.0 in Paradox 5.x mode, and OLE DB metadata with SQL-92
 * syntax serve the query builder.
 */
using System;
using System.Data.OleDb;
using System.Data.Common;
using ActiveDatabaseSoftware.ActiveQueryBuilder;


namespace SyneLia.DataTools.DataProviders.Providers.Providers
{
    [Serializable]
    public class ParadoxDataSourceProvider : DataSourceProvider
    {
        public ParadoxDataSourceProvider() : base(OleDbFactory.Instance)
        {
            SetInfo("DataTools.DataSources.Paradox", "Paradox", "Databases|File Based", "SyneLia.DataTools.DataProviders.Resources.Paradox32.png", "SyneLia.DataTools.DataProviders.Resources.Paradox16.png");
        }

        /// <summary>
        /// Returns the base builder as is; no Paradox-specific keys are added here.
        /// </summary>
        public override DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            DbConnectionStringBuilder Builder = base.CreateConnectionStringBuilder();
            return Builder;
        }

        /// <summary>
        /// Only Provider and Extended Properties are fixed; the string names no file or folder.
        /// </summary>
        public override string CreateInitialConnectionString()
        {
            return "Provider=Microsoft.Jet.OLEDB.4.0;Extended Properties=Paradox 5.x;";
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
