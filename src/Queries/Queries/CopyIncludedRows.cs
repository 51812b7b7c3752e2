/*
 * Copies the worksheet rows that have an entry in its row-handle map, which the process treats as
 * the rows included by the active grid filter, into a new worksheet. Process checks the filter
 * only when called without parameters. DoProcess checks it again, imports the rows into a clone of
 * the table, and opens a sheet only if something was copied.
 */
using System.Collections.Generic;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using System.Data;
using DevExpress.XtraGrid.Views.Base;

namespace SyneLia.DataTools.Queries.Queries{
	[Process("DataTools.Subsets.CopyIncludedRows",
        "Copy Included Rows",
        "Copies any rows that are part of the current filter in to a new worksheet.",
        "Query|Subsets|Grid Filters",
        "",
        "",
        30)]
	[ContextFlags(
			ContextFlagsEnum.Default | 
			ContextFlagsEnum.NonRowSpecific |
			ContextFlagsEnum.RowSpecific |
            ContextFlagsEnum.SummaryRow |
			ContextFlagsEnum.TopLevel)]
    public class CopyIncludedRows : ComplexProcess
    {
		public override void Process(params object[] parameters)
		{
			// With no parameters, a disabled filter shows a message; with any parameters the check
			// is left to DoProcess, which returns silently.
			if(parameters == null || parameters.Length == 0){
				if(!((ColumnView)Worksheet.MainView).ActiveFilterEnabled){
					Host.ShowMessage(Resources.Strings.NoFilterActive);
				} else DoProcess();
			}
			else{
				DoProcess();
			}
		}
		

		public void DoProcess(){
			if (!((ColumnView)Worksheet.MainView).ActiveFilterEnabled) return;

			DataTable table = Worksheet.Data.Clone();
			// BeginLoadData pauses notifications and constraint checks during the import; the
			// finally block restores them even if the import throws.
			table.BeginLoadData();
			try
			{
				// A row is copied only when it has an entry in this map; the handle values
				// themselves are not used.
				Dictionary<DataRow, int> rowHandles = Worksheet.GetRowHandles();
				DataRowCollection rows = Worksheet.Data.Rows;
				foreach (DataRow current in rows)
				{
                    if (rowHandles.ContainsKey(current))
                    {
                        table.ImportRow(current);
                    }
				}
			}
			finally
			{
				table.EndLoadData();
			}
			if (table.Rows.Count > 0) Host.NewSheet(table);
            else Host.ShowMessage("The current filter does not include any rows.");
		}
	}
}
