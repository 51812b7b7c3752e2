/*
 * Builds a new worksheet from the selected cells. A DataTable gets one column per selected column
 * and one row per selected row, each value is filled only where the grid reports that cell as
 * selected, and the table is handed to Host.NewSheet.
 */
using System.Data;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Selection
{
    [ContextFlags(ContextFlagsEnum.WORKSHEET_MANAGEMENT | ContextFlagsEnum.WORKSHEET_VIEW | ContextFlagsEnum.WORKSHEET_EDIT)]
	[Process("DataTools.Selection.CopySelectedCells",
        "Copy Selected Cells",
				"Copy selected cells from this worksheet to a new worksheet.",
		"Home|Selection|Move/Copy",
		"SyneLia.DataTools.Selection.Resources.CopySelected32.png",
		"SyneLia.DataTools.Selection.Resources.CopySelected16.png",0)]
	public class CopySelectedCells : ComplexProcess
	{
		#region Process Functions
		public override void Process(params object[] parameters)
		{
            ICell[] cells = Worksheet.SelectedCells;
            // Nothing is created when there is no selected cell or no selected column.
            if (cells.Length < 1) return;
            IColumn[] columns = Worksheet.SelectedColumns;
            if (columns.Length < 1) return;
            DataTable dt = new DataTable();
            foreach (IColumn column in columns) dt.Columns.Add(column.DataColumn.ColumnName, column.DataColumn.DataType);
            IRow[] rows = Worksheet.SelectedRows;
            for (int i = 0; i < rows.Length; i++)
            {
                IRow row = rows[i];
                DataRow dr = dt.NewRow();
                foreach (ICell cell in row.Cells)
                {
                    // Unselected cells in a copied row are never assigned and stay DBNull, so a
                    // row where only one cell is selected carries just that value.
                    if (Worksheet.MainView.IsCellSelected(cell.RowHandle, cell.GridColumn))
                        dr[cell.Column.ColumnName] = cell.Content;
                }
                dt.Rows.Add(dr);
            }
			IWorksheet newSheet = Host.NewSheet(dt);
		}
		#endregion
	}
}
