/*
 * Selects every row containing a cell that matches any content of the currently selected rows,
 * adding to the selection, through SelectionHelper.SelectSimilar in row mode.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Selection
{
	[ContextFlags(ContextFlagsEnum.WORKSHEET_MANAGEMENT | ContextFlagsEnum.WORKSHEET_VIEW | ContextFlagsEnum.WORKSHEET_EDIT)]
	[Process("DataTools.Selection.SelectSimilarRow",
		"Select Similar Rows",
		"Select all rows that have cells with the same contents as the rows of the currently selected cells",
		"Home|Selection|QuickSelect",
		"",
		"",100, false)]
	public class SelectSimilarRows: ComplexProcess
	{
		#region Process Functions
		public override void Process(params object[] parameters)
		{
			SelectionHelper helper = new SelectionHelper(Worksheet);
			// Contents come from all cells of each selected row, so matches are wider than for
			// SelectSameRows.
			helper.SelectSimilar(false);
		}
		#endregion
	}
}
