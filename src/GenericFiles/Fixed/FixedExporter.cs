/*
 * Registers a fixed-length text exporter. Called with no parameters, it opens the text file export
 * wizard in fixed mode for the given worksheet.
 */
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Exporters;

using SyneLia.DataTools.GenericFiles.Other;

namespace SyneLia.DataTools.GenericFiles.Fixed
{
    [Exporter
    (
        "DataTools.GenericFiles.Fixed.Export",
        "Fixed Length File",
        "Export data to a Fixed Length file",
        "Text Files",
        "SyneLia.DataTools.GenericFiles.Resources.ExportFixed32.png",
        "SyneLia.DataTools.GenericFiles.Resources.ExportFixed16.png"
    )]
    public class FixedExporter : BaseExporter
    {
        #region private variables
        #endregion

        public FixedExporter()
            : base()
        {
        }

        #region IExporter Members

        /// <summary>
        /// Any call that passes parameters returns without exporting, so output comes only through
        /// the wizard.
        /// </summary>
        public override void Export(IWorksheet worksheet, params object[] parameters)
        {
            if (parameters == null || parameters.Length < 1)
            {
                TextFileExportWizard.Run(worksheet, TextFileExportWizard.ExportModeEnum.Fixed);
                return;
            }
        }

        #endregion


    }
}
