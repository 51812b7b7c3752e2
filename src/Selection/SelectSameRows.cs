/*
 * Selects every row containing at least one cell whose content matches a currently selected cell,
 * adding to the existing selection, through SelectionHelper.SelectSame in row mode.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;


namespace SyneLia.DataTools.Selection
{
	[ContextFlags(ContextFlagsEnum.WORKSHEET_MANAGEMENT | ContextFlagsEnum.WORKSHEET_VIEW | ContextFlagsEnum.WORKSHEET_EDIT)]
	[Process("DataTools.Selection.SelectSameRows",
		"Select Same Rows",
		"Select all rows that have cells with the same contents as the currently selected cells",
		"Home|Selection|QuickSelect",
		"",
		"",80, true)]
	public class SelectSameRows: ComplexProcess
	{
		#region Process Functions
		public override void Process(params object[] parameters)
		{
			SelectionHelper helper = new SelectionHelper(Worksheet);
			// The false argument routes to SelectSameDifferentRows, which selects whole rows with
			// iRow.Select.
			helper.SelectSame(false);
		}
		#endregion
	}
}
