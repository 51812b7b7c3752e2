/*
 * Registers a pipe-separated text exporter through the Exporter attribute. When Export gets no
 * parameters, it opens the shared text file export wizard in pipe mode for the given worksheet.
 */
using SyneLia.DataTools.GenericFiles.Other;
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.GenericFiles.Pipe
{
    [Exporter(@"DataTools.GenericFiles.Pipe.Export", @"Pipe Separated File", @"Export data to a Pipe separated file", @"Text Files", @"SyneLia.DataTools.GenericFiles.Resources.ExportPipe32.png", @"SyneLia.DataTools.GenericFiles.Resources.ExportPipe16.png")]
    public class PipeExporter : BaseExporter
    {
        public override void Export(IWorksheet worksheet, params object[] parameters)
        {
            if (parameters == null || parameters.Length < 1)
            {
                TextFileExportWizard.Run(worksheet, TextFileExportWizard.ExportModeEnum.Pipe);
            }
            else
            {
            }
        }
    }
}
