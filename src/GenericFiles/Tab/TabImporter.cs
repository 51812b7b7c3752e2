/*
 * Registers a tab-separated importer that calls OtherImporter.DoImport with the Tab format, so
 * table naming, wrapping and null results match the other-separated importer.
 */
using System.Linq;

using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Importers;

using System.Windows.Forms;
using System.Data;

namespace SyneLia.DataTools.GenericFiles.Tab
{
    [Importer
    (
        "GenericFiles.Tab.Import",
        "Tab-Separated File",
        "Import data from Tab separated value file",
        "Text Files",
        "SyneLia.DataTools.GenericFiles.Resources.Import-Tab32.png",
        "SyneLia.DataTools.GenericFiles.Resources.Import-Tab16.png"
    )]
    public class TabImporter : BaseImporter
    {
        public TabImporter()
            : base()
        {
        }

        #region IImporter Members

        public override DataSet Import(params object[] parameters)
        {
            if (parameters == null || parameters.Length == 0)
            {
                // Only the call with no parameters imports. Anything passed in makes Import return
                // null without opening the wizard.
                return SyneLia.DataTools.GenericFiles.Other.OtherImporter.DoImport(SyneLia.DataTools.GenericFiles.Other.BaseTextFileImportWizard.ImportFormatEnum.Tab);
            }
            return null;
        }

        #endregion
    }
}
