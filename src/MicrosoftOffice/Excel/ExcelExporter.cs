/*
 * Writes a worksheet's main view to an Excel file and picks the legacy .xls writer or the .xlsx
 * writer from the file extension. Export either asks for a path with a save dialog or takes it
 * from the first parameter, and both routes end in DoExport.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.Exporters;
using EngineApi = SyneLia.DataTools.Interfaces.EngineApi;

using SyneLia.DataTools.Interfaces.HostApplication;


namespace SyneLia.DataTools.MicrosoftOffice.Excel
{
	/// <summary>
	/// Exports data to a Microsoft Excel file
	/// </summary>
	[SyneLia.DataTools.Interfaces.Exporters.Exporter(
            Id = "DataTools.MicrosoftOffice.Excel.Exporter",
			Name = "Microsoft Excel Worksheet",
			Description = "Export data to a Microsoft Excel file",
			Category = "Microsoft Office",
			Icon = "SyneLia.DataTools.MicrosoftOffice.Resources.excel32.png",
			SmallIcon="SyneLia.DataTools.MicrosoftOffice.Resources.excel16.png"
		)]
	public class ExcelExporter : BaseExporter
	{
		/// <summary>
		/// Runs the exporter for the specified IWorksheet.
		/// </summary>
		/// <param name="worksheet">IWorksheet</param>
		/// <param name="parameters">(optional) An array of parameters for the exporter:
		///		[0] string, the filename to export to (optional)
		/// </param>
		public override void Export(IWorksheet worksheet, params object[] parameters)
		{
			// No parameters means interactive use; any non-empty array switches to silent mode,
			// and only its first element is read.
			if (parameters == null || parameters.Length == 0)
			{
				// normal behaviour:
				using (SaveFileDialog fileDialog = new SaveFileDialog())
				{
					fileDialog.Filter = "Excel 2007 Workbook (*.xlsx)|*.xlsx|Excel 97-2003 Workbook (*.xls)|*.xls";
					// Cancelling the dialog exports nothing and raises no error.
					if (fileDialog.ShowDialog() == DialogResult.OK)
					{
						DoExport(worksheet, fileDialog.FileName);
					}
				}
			}
			else
			{
				// silent behaviour
				string filename = parameters[0] as string;
				// A non-string first parameter becomes null through the as cast and is rejected
				// here too.
				if (string.IsNullOrEmpty(filename))
					throw new ArgumentException("Filename parameters expected.");

				DoExport(worksheet, filename);
			}
		}

		/// <summary>
		/// Performs the actual writing of the file.
		/// </summary>
		/// <param name="worksheet">The IWorksheet provider.</param>
		/// <param name="filename">Destination filename.</param>
        public void DoExport(IWorksheet worksheet, string filename)
        {
            // Everything defaults to .xlsx; only an extension equal to .xls, in any letter case,
            // selects the old format. For example "report.Xls" gives ".XLS" and takes the xls
            // path, while "report", "report.csv" and "report.xlsx" all produce an xlsx file.
            bool isNewXls = true;
            string extension = Path.GetExtension(filename);

            if (!string.IsNullOrEmpty(extension))
            {
                if (extension.ToUpper() == ".XLS")
                    isNewXls = false;
            }

            if (isNewXls)
            {
                DevExpress.XtraPrinting.XlsxExportOptions options = new DevExpress.XtraPrinting.XlsxExportOptions();
                // SingleFile writes the whole view into one file.
                options.ExportMode = DevExpress.XtraPrinting.XlsxExportMode.SingleFile;
                options.ShowGridLines = false;
                options.ExportHyperlinks = true;

                worksheet.MainView.ExportToXlsx(filename, options);
            }
            else
            {
                DevExpress.XtraPrinting.XlsExportOptions options = new DevExpress.XtraPrinting.XlsExportOptions();
                options.ExportMode = DevExpress.XtraPrinting.XlsExportMode.SingleFile;
                options.ExportHyperlinks = true;
                options.ShowGridLines = false;
                // Both flags are false, so the 256-column and 65536-row warnings of the old format
                // are not suppressed.
                options.Suppress256ColumnsWarning = false;
                options.Suppress65536RowsWarning = false;

                worksheet.MainView.ExportToXls(filename, options);
            }
        }
	}
}
