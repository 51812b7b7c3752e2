/*
 * Adds to the selection every cell whose content string equals that of any currently selected
 * cell, leaving existing selections in place, through SelectionHelper.SelectSame.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;


namespace SyneLia.DataTools.Selection
{
	[ContextFlags(ContextFlagsEnum.WORKSHEET_MANAGEMENT | ContextFlagsEnum.WORKSHEET_VIEW | ContextFlagsEnum.WORKSHEET_EDIT)]
	[Process("DataTools.Selection.SelectSameCells",
		"Select Same Cells",
		"Select all cells that have the same contents as the currently selected cells",
		"Home|Selection|QuickSelect",
		"",
		"",50, true)]
	public class SelectSameCells: ComplexProcess
	{
		#region Process Functions
		public override void Process(params object[] parameters)
		{
			SelectionHelper helper = new SelectionHelper(Worksheet);
			// If the selected cells read x and y, every cell in the sheet reading x or y becomes
			// selected as well.
			helper.SelectSame(true);
		}
		#endregion
	}
}
