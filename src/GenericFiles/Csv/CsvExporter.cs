/*
 * Registers a CSV exporter. Called with no parameters, it opens the text file export wizard in CSV
 * mode for the given worksheet.
 */
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Exporters;

using SyneLia.DataTools.GenericFiles.Other;

namespace SyneLia.DataTools.GenericFiles.Csv
{
    [Exporter
    (
        "DataTools.GenericFiles.Csv.Export",
        "CSV File",
        "Export data to a CSV file",
        "Text Files",
        "SyneLia.DataTools.GenericFiles.Resources.ExportCsv32.png",
        "SyneLia.DataTools.GenericFiles.Resources.ExportCsv16.png"
    )]
    public class CsvExporter : BaseExporter
    {
        #region private variables
        #endregion

        public CsvExporter()
            : base()
        {
        }

        #region IExporter Members

        /// <summary>
        /// Only the call with no parameters does anything. A call with one or more parameters
        /// returns without exporting.
        /// </summary>
        public override void Export(IWorksheet worksheet, params object[] parameters)
        {
            if (parameters == null || parameters.Length < 1)
            {
                TextFileExportWizard.Run(worksheet, TextFileExportWizard.ExportModeEnum.Csv);
                return;
            }
        }
        #endregion
    }
}
