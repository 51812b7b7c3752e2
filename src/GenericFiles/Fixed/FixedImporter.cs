/*
 * Imports a fixed-length text file: with no parameters it runs the import dialog, returns null if
 * no table comes back, names an unnamed table "Imported Data" and wraps it in a new DataSet, and
 * any parameters give null.
 */
using System.Data;
using SyneLia.DataTools.Interfaces.Importers;

namespace SyneLia.DataTools.GenericFiles.Fixed {
  [Importer("GenericFiles.Fixed.Import", "Fixed Length File", "Import data from fixed-length field text file", "Text Files", "SyneLia.DataTools.GenericFiles.Resources.Import-Fixed Length.png","")]
  public class FixedImporter : BaseImporter {
    public override DataSet Import(params object[] parameters) {
      if (parameters == null || parameters.Length == 0) {
        DataTable dt = FixedImportDialog.Run();
        if (dt == null) return null;
        if (string.IsNullOrEmpty(dt.TableName))
          dt.TableName = "Imported Data";

        return new DataSet {Tables = {dt}};
      }

      return null;
    }
  }
}
