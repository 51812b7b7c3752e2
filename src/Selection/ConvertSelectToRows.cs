/*
 * Extends the cell selection to whole rows. Each row containing a selected cell is selected in
 * full, with the changes batched between BeginSelection and EndSelection.
 */
using System;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Selection
{
	[ContextFlags(ContextFlagsEnum.WORKSHEET_MANAGEMENT | ContextFlagsEnum.WORKSHEET_VIEW | ContextFlagsEnum.WORKSHEET_EDIT)]
	[Process("DataTools.Selection.ConvertToRows",
		"Convert Selection to Rows",
		"Select any row that has one or more cells selected",
		"Home|Selection|QuickSelect",
		"SyneLia.DataTools.Selection.Resources.SelectConvertToRows32.png",
"", 110, true)]
	public class ConvertSelectToRows: ComplexProcess
	{
		#region Process Functions
		public override void Process(params object[] parameters)
		{
			{
				Worksheet.SelectionMode = SelectionModeEnum.CELLS;
				Worksheet.MainView.BeginSelection();
				try
				{
                    foreach (ICell c in Worksheet.AllCells)
					{
                        // SelectRow runs once per selected cell, so a row with several selected
                        // cells is selected repeatedly, and rows with no selected cell are not
                        // touched.
                        if (c.Selected) Worksheet.MainView.SelectRow(c.RowHandle);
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
