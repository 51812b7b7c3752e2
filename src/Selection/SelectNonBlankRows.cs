/*
 * Selects each row that has at least one cell with a non-empty content string, replacing the
 * current selection, through SelectionHelper.SelectNonBlankRows.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Selection
{
	[ContextFlags(ContextFlagsEnum.WORKSHEET_MANAGEMENT | ContextFlagsEnum.WORKSHEET_VIEW | ContextFlagsEnum.WORKSHEET_EDIT)]
	[Process("DataTools.Selection.SelectNonBlankRows",
		"Select All Non-Blank Rows",
		"Select all rows that are not blank",
		"Home|Selection|QuickSelect",
		"",
		"",100, false)]
	public class SelectNonBlankRows : ComplexProcess
	{
		#region Process Functions
		public override void Process(params object[] parameters)
		{
			SelectionHelper helper = new SelectionHelper(Worksheet);
			// Over the same rows, this selects exactly the rows that SelectAllBlankRows skips.
			helper.SelectNonBlankRows();
		}
		#endregion
	}
}
