/*
 * Copies the worksheet's selected data as a repeating pattern into cells beside the selection.
 * Each process reads the selection as a DataTable and does nothing if it, or the row or column
 * selection it needs, is null or empty. Fill Downwards covers every row below the selection in the
 * view, and Fill Left and Fill Right cover the visible columns on either side, on the selected
 * rows only.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Editing
{
	[Process("DataTools.Editing.Fill.Downwards", "Fill Downwards", "Fill all cells downwards with the contents of the focused cell.", "Home|Editing|Fill", "SyneLia.DataTools.Editing.Resources.FillDown32.png", "SyneLia.DataTools.Editing.Resources.FillDown16.png", 0), ContextFlags((ContextFlagsEnum.WorksheetLoaded | ContextFlagsEnum.ColumnSelected | ContextFlagsEnum.RowSelected))]
	public class FillDownwards: ComplexProcess
	{
		public override void Process(params object[] parameters)
		{
			DataTable dt = this.Worksheet.GetSelectedData();
			if(dt == null)
				return;

			int [] rows = this.Worksheet.MainView.GetSelectedRows();
			if(rows == null || rows.Length < 1 )
				return;

			// Targets start just after the row at the end of the selected-row array and run to the
			// view's last data row; with two source rows they take source rows 0, 1, 0, 1 and so
			// on.
			int detailRow = rows[rows.Length-1]+1;
			int dataRow = 0;
			while(detailRow < this.Worksheet.MainView.DataRowCount)
			{
				DataRow ddr = this.Worksheet.MainView.GetDataRow(detailRow);
				if(ddr != null)
				{
					foreach(DataColumn dc in dt.Columns)
					{
						ddr[dc.ColumnName] = dt.Rows[dataRow][dc];
					}
				}
				// The source row advances even when a target row has no DataRow, so the pattern
				// stays tied to view position.
				dataRow++;
				if(dataRow >= dt.Rows.Count)
					dataRow = 0;
				detailRow++;
			}
		}
	}

	[Process("DataTools.Editing.Fill.Left", "Fill Left", "Fill all cells to the left with the contents of the focused cell.", "Home|Editing|Fill", "SyneLia.DataTools.Editing.Resources.FillLeft32.png", "SyneLia.DataTools.Editing.Resources.FillLeft16.png", 0), ContextFlags((ContextFlagsEnum.WorksheetLoaded | ContextFlagsEnum.ColumnSelected | ContextFlagsEnum.RowSelected))]
	public class FillLeft: ComplexProcess
	{
		public override void Process(params object[] parameters)
		{
			DataTable dt = this.Worksheet.GetSelectedData();
			if(dt == null)
				return;

			IColumn [] cols = this.Worksheet.SelectedColumns;
			if(cols == null || cols.Length < 1 )
				return;

			// Targets run from just left of the first selected column down to visible index 0,
			// using source columns from the last one backwards; with two source columns and the
			// first selected at index 3, indexes 2, 1, 0 get columns 1, 0, 1.
			int pos = cols[0].GridColumn.VisibleIndex-1;
			int dataRow = 0;

			foreach(IRow detailRow in this.Worksheet.SelectedRows)
			{
				int dataCol = dt.Columns.Count-1;
				for(int pCol = pos;pCol >= 0; pCol--)
				{
					detailRow.DRow[this.Worksheet.MainView.VisibleColumns[pCol].FieldName] = dt.Rows[dataRow][dataCol];
					dataCol--;
					if(dataCol < 0)
						dataCol = dt.Columns.Count-1;
				}
				dataRow++;
			}
		}
	}

	[Process("DataTools.Editing.Fill.Right", "Fill Right", "Fill all cells to the right with the contents of the focused cell.", "Home|Editing|Fill", "SyneLia.DataTools.Editing.Resources.FillRight32.png", "SyneLia.DataTools.Editing.Resources.FillRight16.png", 0), ContextFlags((ContextFlagsEnum.WorksheetLoaded | ContextFlagsEnum.ColumnSelected | ContextFlagsEnum.RowSelected))]
	public class FillRight: ComplexProcess
	{
		public override void Process(params object[] parameters)
		{
			DataTable dt = this.Worksheet.GetSelectedData();
			if(dt == null)
				return;

			IColumn [] cols = this.Worksheet.SelectedColumns;
			if(cols == null || cols.Length < 1 )
				return;

			// This mirrors Fill Left: targets start one past the last selected column, and source
			// columns run from 0 upward, wrapping back to 0 after the last.
			int pos = cols[cols.Length-1].GridColumn.VisibleIndex+1;
			int dataRow = 0;

			foreach(IRow detailRow in this.Worksheet.SelectedRows)
			{
				int dataCol = 0;
				for(int pCol = pos;pCol < this.Worksheet.MainView.VisibleColumns.Count; pCol++)
				{
					detailRow.DRow[this.Worksheet.MainView.VisibleColumns[pCol].FieldName] = dt.Rows[dataRow][dataCol];
					dataCol++;
					if(dataCol >= dt.Columns.Count)
						dataCol = 0;
				}
				dataRow++;
			}
		}
	}
}
