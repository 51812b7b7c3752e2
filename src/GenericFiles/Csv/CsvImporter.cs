/*
 * Offers CSV import: with no parameters it hands off to the shared text-file import routine in CSV
 * mode and returns its DataSet, and any parameters make it return null.
 */
using System.Data;
using SyneLia.DataTools.GenericFiles.Other;
using SyneLia.DataTools.Interfaces.Importers;

namespace SyneLia.DataTools.GenericFiles.Csv {
  [Importer("GenericFiles.Csv.Import", "CSV File", "Import data from comma separated value (CSV) file", "Text Files","SyneLia.DataTools.GenericFiles.Resources.Import-CSV.png","")]
  public class CsvImporter : BaseImporter {
    public override DataSet Import(params object[] parameters) {
      if (parameters == null || parameters.Length == 0) {
        return OtherImporter.DoImport(BaseTextFileImportWizard.ImportFormatEnum.Csv);
      }
      return null;
    }
  }
}
