/*
 * Extends the current cell selection to whole columns. Every cell whose column holds at least one
 * selected cell becomes selected, and all changes are made inside one BeginSelection/EndSelection
 * batch.
 */
using System.Data;
using System;
using System.Linq;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Selection
{
	[ContextFlags(ContextFlagsEnum.WORKSHEET_MANAGEMENT | ContextFlagsEnum.WORKSHEET_VIEW | ContextFlagsEnum.WORKSHEET_EDIT)]
	[Process("DataTools.Selection.ConvertToColumns",
		"Convert Selection to Columns",
		"Select any column that has one or more cells selected",
		"Home|Selection|QuickSelect",
		"SyneLia.DataTools.Selection.Resources.SelectConvertToColumns32.png",
		"", 120, false)]
	public class ConvertSelectToColumns: ComplexProcess
	{
		#region Process Functions
		public override void Process(params object[] parameters)
		{
			{
				Worksheet.SelectionMode = SelectionModeEnum.CELLS;
				Worksheet.MainView.BeginSelection();
				try
				{
					// The distinct columns of the currently selected cells. Three selected cells
					// in one column yield a single entry.
					var cols = Worksheet.MainView.GetSelectedCells().Select(cells => cells.Column).Distinct();
					foreach (ICell c in Worksheet.AllCells)
					{
						// This only adds selection, so cells outside those columns keep whatever
						// state they had.
						if (cols.Contains(c.GridColumn))
							c.Selected = true;
					}
				}
				finally
				{
					Worksheet.MainView.EndSelection();
				}
			}
		}

		#endregion
	}
}
