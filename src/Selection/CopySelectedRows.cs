/*
 * Copies the selected rows, with every column, into a new worksheet created by Host.NewSheet, and
 * does nothing when no row is selected.
 */
using System.Data;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Selection
{
	[ContextFlags(ContextFlagsEnum.WORKSHEET_MANAGEMENT | ContextFlagsEnum.WORKSHEET_VIEW | ContextFlagsEnum.WORKSHEET_EDIT)]
	[Process("DataTools.Selection.CopySelectedRows",
        "Copy Selected Rows",
				"Copy selected rows from this worksheet to a new worksheet.",
		"Home|Selection|Move/Copy",
		"SyneLia.DataTools.Selection.Resources.CopySelected32.png",
		"SyneLia.DataTools.Selection.Resources.CopySelected16.png", 0)]
	public class CopySelectedRows : ComplexProcess
	{
		#region Process Functions
		public override void Process(params object[] parameters)
		{
			IRow[] rows = Worksheet.SelectedRows;
			if (rows.Length < 1) return;
			// Clone copies the column schema but no data, so ImportRow can then add each selected
			// DataRow with matching columns and its values.
			DataTable dt = Worksheet.Data.Clone();
			foreach (IRow row in rows) dt.ImportRow(row.DRow);
			IWorksheet newSheet = Host.NewSheet(dt);
		}
		#endregion
	}
}
