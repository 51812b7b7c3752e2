/*
 * Imports data through two modal dialogs: the user first picks a data provider and connection
 * string, then builds and runs a query whose result table is returned inside a new data set.
 * Cancelling either dialog, or a missing provider, connection or blank connection definition,
 * yields null. The query text travels with the table as an extended property.
 */
namespace SyneLia.DataTools.DataQueryBuilder
{
  using System.Linq;
  using System.Windows.Forms;

  using System.Data;
  using System.Data.Odbc;
  using SyneLia.DataTools.DataConnections;
  using SyneLia.DataTools.DataProviders.Providers;
  using SyneLia.DataTools.Interfaces.Importers;
  using SyneLia.DataTools.DataProviders;
  using SyneLia.DataTools.Interfaces;
  using SyneLia.DataTools.ConnectionStrings.Storage;

  [Interfaces.Importers.ImporterAttribute("DataTools.DataQueryBuilder.Importer", "Active Query Builder", "Import data from a datasource using Active Query Builder", "Databases", "SyneLia.DataTools.DataQueryBuilder.Resources.QueryBuilder32.png", "SyneLia.DataTools.DataQueryBuilder.Resources.QueryBuilder16.png")]
  [LicenceTypeAttribute(HostApplication.LicenceTypeEnum.DevelopersEdition)]
  public class QueryBuilderImporter : BaseImporter
  {

    /// <summary>
    /// The parameters are not read; all input comes from the dialogs.
    /// </summary>
    public override DataSet Import(params object[] parameters)
    {
      IDataSourceProvider dataSourceProvider = null;
      ConnectionString connectionString = null;
      // The selections are copied out before the using block disposes the connection dialog.
      using (ConnectionStringDialog csd = new ConnectionStringDialog(true))
      {
        if (csd.ShowDialog() != DialogResult.OK)
          return null;
        dataSourceProvider = csd.SelectedDataProvider;
        connectionString = csd.FocusedConnectionString;
      }

      if (dataSourceProvider == null || connectionString == null || string.IsNullOrWhiteSpace(connectionString.ConnectionStringDefinition))
        return null;

      QueryBuilderForm qbf = new QueryBuilderForm(connectionString, dataSourceProvider);
      try
      {
        if (qbf.ShowDialog() == DialogResult.OK)
        {
          DataSet ds = new DataSet("ActiveQueryBuilderResultsSet");
          DataTable dt = qbf.Results;
          // ExtendedProperties is a Hashtable, so Add throws if the table already has a "Comments"
          // key.
          dt.ExtendedProperties.Add("Comments", qbf.QueryString);
          ds.Tables.Add(dt);
          return ds;
        }
      }
      finally
      {
        // Runs on every exit, including the return inside the OK branch and exceptions, so the
        // form is always disposed.
        if (qbf != null)
          qbf.Dispose();
      }

      return null;
    }
  }
}
