/*
 * Gives a plain DataSourceProvider for any DbProviderFactory, adding no settings of its own. The
 * registry wraps unrecognised runtime factories in it, and MimerProvider and SqlCeProvider derive
 * from it.
 */
using SyneLia.DataTools.DataProviders.Providers.Generic;
using System;
using System.Data.Common;

namespace SyneLia.DataTools.DataProviders.Providers.Generic
{

    /// <summary>
    /// This a base class for data access objects (DAO)
    /// that incapsulate the functionality of the .NET Framework Data Providers.
    /// For more information, see MSDN.
    /// </summary>

    [Serializable()]
    public class DotNetDataSourceProvider : DataSourceProvider
    {
        public DotNetDataSourceProvider(DbProviderFactory providerFactory)
            : base(providerFactory)
        {
        }

        public DotNetDataSourceProvider()
        {
        }
    }
}
