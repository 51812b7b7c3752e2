/*
 * Exports a worksheet by printing it to the XPS document writer printer, found by scanning the
 * names of the installed printers. The first name that starts with the SEND_TO_XPS prefix is used,
 * so a driver whose name adds a suffix still matches. If no name matches, the export throws before
 * anything is printed.
 */
using System;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Exporters;
using System.Drawing.Printing;


namespace SyneLia.DataTools.GenericFiles.Xps
{
    [Exporter("DataTools.GenericFiles.Xps.Exporter", "OpenXPS",
        "Export data to an OpenXPS file", "Common Formats",
        "SyneLia.DataTools.GenericFiles.Resources.Xps32.png",
        "SyneLia.DataTools.GenericFiles.Resources.Xps16.png")]
    public class XpsExporter :  BaseExporter
    {
        public const string SEND_TO_XPS = "Microsoft XPS Document Writer";

        public override void Export(IWorksheet worksheet, params object[] parameters)
        {
            
            //Search installed printers to find the correct version of the XPS driver
            String strPrinter = null;
            PrinterSettings.StringCollection printers = PrinterSettings.InstalledPrinters;
            foreach (string strPrinterLoop in printers)
            {
                // The comparison is case-sensitive, so a name that differs from the prefix only in
                // case is skipped.
                if (strPrinterLoop.StartsWith(SEND_TO_XPS))
                {
                    strPrinter = strPrinterLoop;
                    break;
                }
            }
            if (String.IsNullOrEmpty(strPrinter)) throw new ApplicationException("Microsoft XPS Document Writer printer driver not installed.");
            worksheet.PrintTo(strPrinter);
        }
    }
}
