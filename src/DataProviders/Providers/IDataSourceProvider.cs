/*
 * Defines what each data source plug-in supplies. It gives an identity, a category and images for
 * display, Active Query Builder metadata and syntax providers, and an ADO.NET DbProviderFactory.
 * It also creates connections, commands, parameters, adapters and connection strings.
 */
using System.Data;
using System.Data.Common;
using System.Drawing;
using ActiveDatabaseSoftware.ActiveQueryBuilder;

namespace SyneLia.DataTools.DataProviders.Providers
{
    public interface IDataSourceProvider
    {
        string UniqueName { get; }
        string FullName { get; }
        bool IsInstalled { get; set; }
        Bitmap SmallImage { get; }
        Bitmap LargeImage { get; }
        string Category { get; }
        string AssemblyPath { get; set; }
        BaseMetadataProvider MetadataProvider { get; }
        BaseSyntaxProvider SyntaxProvider { get; }
        DbProviderFactory Factory { get; }

        DbConnectionStringBuilder CreateConnectionStringBuilder();
        DbConnection CreateConnection(string connectionString);
        object GetConnectionBuilderDialog();
        string CreateInitialConnectionString();
        DbDataAdapter CreateDataAdapter();
        DbCommand CreateCommand();
        DbParameter CreateParameter();
        /// <summary>
        /// Reads data straight from a connection string into a DataSet. The second overload also
        /// takes the names of the objects to import.
        /// </summary>
        DataSet GetDataDirect(string connectionString);
        DataSet GetDataDirect(string connectionString, string[] ObjectsToImport);
    }
}
