/*
 * Sets chosen columns to DBNull in every row of the worksheet. With no arguments it asks the user
 * to confirm clearing the selected columns, then calls itself with them. With arguments it
 * resolves each one to a DataColumn, adds it to a list kept on the instance, and walks all rows
 * with Clear, which writes DBNull into each listed column.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

using System;
using System.Data;
using System.Collections.Generic;

namespace SyneLia.DataTools.Schema.Columns
{
	[
		Process(
		"DataTools.Schema.Columns.Clear",
		"Clear Column",
		"Clear data from the selected columns.",
		"Schema and Data|Columns",
		"SyneLia.DataTools.Schema.Resources.ClearColumn322.png",
		"SyneLia.DataTools.Schema.Resources.ClearColumn162.png",
		-999700,
		true
		)
		,
		 ContextFlags(
		HostApplication.ContextFlagsEnum.HasData |
		HostApplication.ContextFlagsEnum.HasRows |
		HostApplication.ContextFlagsEnum.HasPostProcessingProgress
		)
	]
	public class ClearColumn: ComplexProcess
	{
		/// <summary>
		/// Process fills this list and Clear reads it for every row, so it must be filled before
		/// IterateAllRows starts.
		/// </summary>
		private List<DataColumn> _columnsToClear = new List<DataColumn>();
		public override void Process (params object[] parameters)
		{
			if (parameters == null||parameters.Length< 1)
			{
				// Called with no parameters
				if (Worksheet.SelectedColumns.Length < 1)
					return;
				
				if (!Host.YesNo(Worksheet.SelectedColumns.Length==1? Resources.Strings.ClearSingleColumnPrompt : Resources.Strings.ClearMultipleColumnsPrompt, "", true, true))
					return;
				
				// An IColumn[] converts to object[], so the selected columns arrive as separate
				// parameters and each one goes through the IColumn branch.
				Process (Worksheet.SelectedColumns);
			}
			else
			{
				// Called with parameters
				foreach (Object o in parameters)
				{
					DataColumn dc = null;
					
					if (o is DataColumn)
						dc = o as DataColumn;
					else if (o is string)
						dc = Worksheet.Data.Columns[o as string];
					else if (o is IColumn)
						dc = (o as IColumn).DataColumn;
					else 
						throw new ArgumentException(String.Format(Resources.Strings.InvalidParameters, "ClearColumn"));

					// A column name that is not in the table gives null here, so that entry is
					// skipped without error.
					if (dc!= null)
						_columnsToClear.Add(dc);
				}

				Worksheet.IterateAllRows(Clear, null);
			}
		}
		
		private bool Clear(IWorksheet worksheet, ICell[] selectedCells, IColumn[] selectedColumns, IRow row, object userData)
		{
			foreach (DataColumn dc in _columnsToClear)
				row.DRow[dc] = DBNull.Value;
			
			return true;
		}
	}	
}
