namespace SyneLia.DataTools.MicrosoftOffice.OneNote
{
	using System;
	using System.Drawing.Printing;
	using SyneLia.DataTools.Interfaces.Exporters;
	using SyneLia.DataTools.Interfaces.HostApplication;
	/// <summary>
	/// An exporter plug-in which sends data to a Microsoft OneNote printer.
	/// </summary>
	[Exporter("DataTools.MicrosoftOffice.OneNote.Exporter", "Microsoft OneNote Workbook", "Export data to a Microsoft OneNote workbook", "Microsoft Office", "SyneLia.DataTools.MicrosoftOffice.Resources.OneNote32.png", "SyneLia.DataTools.MicrosoftOffice.Resources.OneNote16.png")]
	public class OneNoteExporter : BaseExporter
	{
		#region "Constant Definitions -----------------------------------------"

		/// <summary>
		/// The name of the system printer which connects to Microsoft OneNote.
		/// </summary>
		public const string SEND_TO_ONE_NOTE = "Send To OneNote";

		#endregion

		/// <summary>
		/// Send the contents of the worksheet to a printer that connects to Microsoft OneNote
		/// </summary>
		/// <param name="worksheet">The worksheet whose data will be exported</param>
		public override void Export(DataTools.Interfaces.HostApplication.IWorksheet worksheet, params object[] parameters)
		{
			string oneNotePrinterName = null;

			// Matched by prefix, so any installed printer whose name starts with SEND_TO_ONE_NOTE
			// qualifies; the first one enumerated is used.
			foreach (string printer in PrinterSettings.InstalledPrinters)
				if (printer.StartsWith(SEND_TO_ONE_NOTE))
				{
					oneNotePrinterName = printer;
					break;
				}
			// Raised when no installed printer name matches, so PrintTo is never called with null.
			if (String.IsNullOrEmpty(oneNotePrinterName))
				throw new ApplicationException("OneNote printer driver not installed.");

			worksheet.PrintTo(oneNotePrinterName);
		}
	}
}
