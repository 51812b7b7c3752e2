/*
 * Selects every cell whose ContentAsString is neither null nor empty, after SelectionHelper clears
 * the current selection.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Selection
{
	[ContextFlags(ContextFlagsEnum.WORKSHEET_MANAGEMENT | ContextFlagsEnum.WORKSHEET_VIEW | ContextFlagsEnum.WORKSHEET_EDIT)]
	[Process("DataTools.Selection.SelectNonBlankCells",
		"Select All Non-Blank Cells",
		"Select all cells that are not blank",
		"Home|Selection|QuickSelect",
		"",
		"",100, false)]
	public class SelectNonBlankCells : ComplexProcess
	{
		#region Process Functions
		public override void Process(params object[] parameters)
		{
			SelectionHelper helper = new SelectionHelper(Worksheet);
			// Whitespace counts as content, so a cell holding one space is selected.
			helper.SelectNonBlankCells();
		}
		#endregion
	}

}
