/*
 * Registers Microsoft Exchange as an OLE DB data source under "Databases|Others", and its only
 * behaviour beyond the base class is pinning the connection string's provider.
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
    public class ExchangeDataSourceProvider : DataSourceProvider
    {
        /// <summary>
        /// Unlike the .NET providers, this takes no factory argument, so callers cannot substitute
        /// one.
        /// </summary>
        public ExchangeDataSourceProvider()
            : base(OleDbFactory.Instance)
        {
            this.SetInfo("DataTools.DataSources.Exchange", "Microsoft Exchange", "Databases|Others", "SyneLia.DataTools.DataProviders.Resources..png", "SyneLia.DataTools.DataProviders.Resources..png");
        }

        public override DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            // Whatever keys the base builder sets are kept, and only Provider is added on top.
            var builder = base.CreateConnectionStringBuilder();

            // This overwrites any Provider value from the base builder, so every Exchange
            // connection string names the Exchange OLE DB provider.
            builder["Provider"] = "ExOLEDB.DataSource";

            return builder;
        }
    }
}
