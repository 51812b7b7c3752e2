/*
 * Shows the worksheet's grid in whatever program is registered for .xlsx files, by exporting the
 * grid to a temporary file and opening that file through the shell.
 */
using System;
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces;
using System.IO;

namespace SyneLia.DataTools.SendTo
{
    [Exporter("DataTools.SendTo.Excel", "Microsoft Excel", "Send data to Microsoft Excel.", "", "SyneLia.DataTools.SendTo.Resources.excel32.png", "SyneLia.DataTools.SendTo.Resources.excel16.png")]
    [SendToAttribute]
    public class ExcelSendTo : BaseExporter
    {
        public override void Export(IWorksheet worksheet, params object[] parameters)
        {
            String tempFilepath = System.IO.Path.GetTempFileName();
            // ChangeExtension only edits the path string, so the export writes a separate .xlsx
            // file next to the empty .tmp file that GetTempFileName created.
            tempFilepath = System.IO.Path.ChangeExtension(tempFilepath, ".xlsx");
            worksheet.MainGrid.ExportToXlsx(tempFilepath);
            System.Diagnostics.Process.Start(tempFilepath);
        }
    }
}
