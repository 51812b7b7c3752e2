namespace SyneLia.DataTools.MicrosoftOffice.OneNote
{
	using System;
	using System.Drawing.Printing;
	using SyneLia.DataTools.Interfaces.Exporters;
	using SyneLia.DataTools.Interfaces.HostApplication;

	/// <summary>
	/// An exporter plug-in which sends data to a Microsoft Document Image Writer Printer.
	/// </summary>
	[Exporter("DataTools.MicrosoftOffice.Mdi.Exporter", "Microsoft Document Image File", "Export data to a Microsoft Document Image File", "Microsoft Office", "SyneLia.DataTools.MicrosoftOffice.Resources.MicrosoftMDI32.png", "SyneLia.DataTools.MicrosoftOffice.Resources.MicrosoftMDI16.png")]
	public class MdiExporter : BaseExporter
	{
		/// <summary>
		/// Matched as a prefix of installed printer names, not as an exact name.
		/// </summary>
		public const string MDI_PRINTER_NAME = "Microsoft Office Document Image Writer";

		/// <summary>
		/// Send the contents of the worksheet to a Microsoft Document Image Writer Printer
		/// </summary>
		/// <param name="worksheet">The Worksheet whose Data will be exported</param>
		public override void Export(IWorksheet worksheet, params object[] parameters)
		{
			string printerName = null;
			// The first installed printer whose name starts with MDI_PRINTER_NAME is used.
			foreach (string printer in PrinterSettings.InstalledPrinters)
				if (printer.StartsWith(MDI_PRINTER_NAME))
				{
					printerName = printer;
					break;
				}
			// No match raises an error naming the printer, so PrintTo is never called with null.
			if (String.IsNullOrEmpty(printerName))
				throw new ApplicationException(MDI_PRINTER_NAME + " printer driver not installed.");

			worksheet.PrintTo(printerName);
		}
	}
}
