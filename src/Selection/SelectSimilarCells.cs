/*
 * Selects every cell whose content matches any cell of the selected rows, not only the selected
 * cells, through SelectionHelper.SelectSimilar.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;


namespace SyneLia.DataTools.Selection
{
	[ContextFlags(ContextFlagsEnum.WORKSHEET_MANAGEMENT | ContextFlagsEnum.WORKSHEET_VIEW | ContextFlagsEnum.WORKSHEET_EDIT)]
	[Process("DataTools.Selection.SelectSimilarCells",
		"Select Similar Cells",
		"Select all cells that have the same contents as the rows of currently selected cells",
		"Home|Selection|QuickSelect",
		"",
		"",70, false)]
	public class SelectSimilarCells: ComplexProcess
	{
		#region Process Functions
		public override void Process(params object[] parameters)
		{
			SelectionHelper helper = new SelectionHelper(Worksheet);
			// With one selected cell in a row reading a and b, every cell reading a or b gets
			// selected.
			helper.SelectSimilar(true);
		}
		#endregion
	}
}
