using System;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.MicrosoftOffice.Word
{
    /// <summary>
    /// Exports data to a Microsoft Word document.
    /// </summary>
    [SyneLia.DataTools.Interfaces.Exporters.Exporter(
		 Id = "MicrosoftOffice.Word.Export",
         Name = "Word Document",
         Description = "Export data to a new Word document (RTF mode)",
         Category = "Microsoft Office",
         Icon = "SyneLia.DataTools.MicrosoftOffice.Resources.Word32.png",
         SmallIcon = "SyneLia.DataTools.MicrosoftOffice.Resources.Word16.png"
		)]
    public class WordExporter : BaseExporter
    {
        /// <summary>
        /// Runs the exporter for the specified IWorksheet.
        /// </summary>
        /// <param name="worksheet">IWorksheet</param>
        /// <param name="parameters">(optional) An array of parameters for the exporter:
        ///		[0] string, the filename to export to
        /// </param>
        public override void Export(IWorksheet worksheet, params object[] parameters)
        {
            // With no parameters, the user picks the file, and cancelling returns without writing.
            // Otherwise parameters[0] must be a non-empty string; other types become null through
            // "as" and raise ArgumentNullException.
            if (parameters == null || parameters.Length == 0)
            {
                // normal behaviour:
                using (SaveFileDialog fileDialog = new SaveFileDialog())
                {
                    // "All Files" allows any name, but the content is RTF regardless.
                    fileDialog.Filter = "Rich Text Format File (*.rtf)|*.rtf|All Files (*.*)|*.*";
                    if (fileDialog.ShowDialog() != DialogResult.OK)
                        return;

                    DoProcess(worksheet, fileDialog.FileName);
                }
            }
            else
            {
                // silent behaviour
                string filename = parameters[0] as string;
                if (string.IsNullOrEmpty(filename))
                    throw new ArgumentNullException("parameters[0]", "No filename specified");

                DoProcess(worksheet, filename);
            }
        }

        /// <summary>
        /// Performs the actual printing of the file.
        /// </summary>
        /// <param name="worksheet">The IWorksheet provider.</param>
        /// <param name="filename">Filename to export to.</param>
        private void DoProcess(IWorksheet worksheet, string filename)
        {
            // The output is always RTF, whatever extension the file name carries.
            worksheet.MainGrid.ExportToRtf(filename);
        }
    }
}
