/*
 * Describes a Microsoft Access database reached through OLE DB. Unlike the factory-taking
 * providers, it always hands OleDbFactory.Instance to its base. The connection string builder is
 * the base one, returned unchanged. Metadata is read by the generic OLE DB provider, while SQL
 * text follows Access syntax.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Xml.Serialization;
using ActiveDatabaseSoftware.ActiveQueryBuilder;
using SyneLia.DataTools.DataProviders.Providers.Generic;
using SyneLia.DataTools.Interfaces;

namespace SyneLia.DataTools.DataProviders.Providers.Providers
{
    [Serializable]
    public class MsAccessDataSourceProvider : OleDbDataSourceProvider
    {
        public MsAccessDataSourceProvider()
            : base(OleDbFactory.Instance)
        {
            this.SetInfo("DataTools.DataSources.MsAccess", "Microsoft Access", "Databases|File Based", "SyneLia.DataTools.DataProviders.Resources.msaccess.png", "SyneLia.DataTools.DataProviders.Resources.msaccess16.png");
        }

        public override DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            var builder = base.CreateConnectionStringBuilder();

            return builder;
        }

        /// <summary>
        /// The starting string holds only the Provider key naming the ACE 12.0 OLE DB engine, with
        /// no data source set.
        /// </summary>
        public override string CreateInitialConnectionString()
        {
            return "Provider=Microsoft.ACE.OLEDB.12.0;";
        }

        /// <summary>
        /// A fresh generic OLE DB metadata provider is returned on every read.
        /// </summary>
        public override BaseMetadataProvider MetadataProvider
        {
            get { return new OLEDBMetadataProvider(); }
        }

        public override BaseSyntaxProvider SyntaxProvider
        {
            get { return new MSAccessSyntaxProvider(); }
        }
    }
}
