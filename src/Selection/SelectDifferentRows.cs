/*
 * Selects every row that has no cell matching any content of the currently selected cells,
 * clearing the previous selection, through SelectionHelper.SelectDifferent in row mode.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Selection
{
	[ContextFlags(ContextFlagsEnum.WORKSHEET_MANAGEMENT | ContextFlagsEnum.WORKSHEET_VIEW | ContextFlagsEnum.WORKSHEET_EDIT)]
	[Process("DataTools.Selection.SelectDifferentRows",
		"Select Different Rows",
		"Select all rows that don't contain the same contents as the currently selected cells",
		"Home|Selection|QuickSelect",		
		"",
		"", 90, false)]
	public class SelectDifferentRows: ComplexProcess
	{
		#region Process Functions
		public override void Process(params object[] parameters)
		{
			SelectionHelper helper = new SelectionHelper(Worksheet);
			// The false argument picks the row path, where one matching cell is enough to leave a
			// row unselected.
			helper.SelectDifferent(false);
		}
		#endregion
	}

}
