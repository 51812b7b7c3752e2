/*
 * Registers a pipe-separated text importer with the host. Called with no parameters, it hands the
 * work to the shared text-file import routine with the pipe format selected.
 */
using System.Data;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Importers;

namespace SyneLia.DataTools.GenericFiles.Pipe
{
    [Importer("GenericFiles.Pipe.Import",
    "Pipe-Separated File",
    "Import data from pipe separated value file",
    "Text Files",
    "SyneLia.DataTools.GenericFiles.Resources.Import-Pipe.png",
    "")]
    public class PipeImporter : BaseImporter
    {
        public override DataSet Import(params object[] parameters)
        {
            if (parameters == null || parameters.Length == 0)
            {
                return SyneLia.DataTools.GenericFiles.Other.OtherImporter.DoImport(SyneLia.DataTools.GenericFiles.Other.BaseTextFileImportWizard.ImportFormatEnum.Pipe);
            }
            else
            {
                // Any parameter at all ends up here, so nothing is imported and callers receive a
                // null DataSet.
                return null;
            }

        }
    }
}
