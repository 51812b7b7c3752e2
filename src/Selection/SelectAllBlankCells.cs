/*
 * Selects every blank cell, meaning one whose ContentAsString is null or empty, by delegating to
 * SelectionHelper, which clears the previous selection first.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Selection
{
	[ContextFlags(ContextFlagsEnum.WORKSHEET_MANAGEMENT | ContextFlagsEnum.WORKSHEET_VIEW | ContextFlagsEnum.WORKSHEET_EDIT)]
	[Process("DataTools.Selection.SelectBlankCells",
		"Select All Blank Cells",
		"Select all cells that are blank",
		"Home|Selection|QuickSelect",
		"",
		"",100, false)]
	public class SelectAllBlankCells : ComplexProcess
	{
		#region Process Functions
		public override void Process(params object[] parameters)
		{
			SelectionHelper helper = new SelectionHelper(Worksheet);
			// A cell holding only spaces is not blank here and stays unselected.
			helper.SelectBlankCells();
		}
		#endregion
	}
}
