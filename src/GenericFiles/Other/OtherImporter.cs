/*
 * Imports a delimited text file through the text import wizard and returns its table in a new
 * DataSet. DoImport is public and static so other importers can call it with their own format.
 */
using System.Linq;

using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Importers;

using System.Windows.Forms;
using System.Data;

namespace SyneLia.DataTools.GenericFiles.Other
{
    [Importer
    (
        "GenericFiles.Other.Import",
        "Other Separated File",
        "Import data from files with fields separated various characters",
        "Text Files",
        "SyneLia.DataTools.GenericFiles.Resources.ImportText32.png",
        "SyneLia.DataTools.GenericFiles.Resources.ImportText16.png"
    )]
    public class OtherImporter : BaseImporter
    {
        public OtherImporter()
            : base()
        {
        }

        #region IImporter Members

        public override DataSet Import(params object[] parameters)
        {
            if (parameters == null || parameters.Length == 0)
            {
                return DoImport(BaseTextFileImportWizard.ImportFormatEnum.Other);
            }
            // Calls that pass parameters are not handled and return null without opening the
            // wizard.
            return null;
        }

        #endregion

        public static DataSet DoImport(BaseTextFileImportWizard.ImportFormatEnum importFormat)
        {
            DataTable dt = BaseTextFileImportWizard.Run(importFormat);
            if (dt != null)
            {
                // A table without a name is given "ImportedData" before it is wrapped. A null
                // result from the wizard gives null.
                if (string.IsNullOrEmpty(dt.TableName))
                    dt.TableName = "ImportedData";
                return new DataSet() { Tables = { dt } };
            }
            return null;
        }
    }
}
