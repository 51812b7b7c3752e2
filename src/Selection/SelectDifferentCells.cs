/*
 * Selects every cell whose content string is not among the contents of the currently selected
 * cells, replacing the old selection, through SelectionHelper.SelectDifferent.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Selection
{
	[ContextFlags(ContextFlagsEnum.WORKSHEET_MANAGEMENT | ContextFlagsEnum.WORKSHEET_VIEW | ContextFlagsEnum.WORKSHEET_EDIT)]
	[Process("DataTools.Selection.SelectDifferentCells",
		"Select Different Cells",
		"Select all cells that have different contents from the currently selected cells",
		"Home|Selection|QuickSelect",		
		"",
		"",60, false)]
	public class SelectDifferentCells: ComplexProcess
	{
		#region Process Functions
		public override void Process(params object[] parameters)
		{
			SelectionHelper helper = new SelectionHelper(Worksheet);
			// The true argument picks cell matching, and with no cell selected every cell ends up
			// selected.
			helper.SelectDifferent(true);
		}
		#endregion
	}
}
