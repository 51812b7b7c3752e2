/*
 * Selects every row in which all cells are null or empty strings, delegating to
 * SelectionHelper.SelectBlankRows, which clears the existing selection first.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Selection
{
	[ContextFlags(ContextFlagsEnum.WORKSHEET_MANAGEMENT | ContextFlagsEnum.WORKSHEET_VIEW | ContextFlagsEnum.WORKSHEET_EDIT)]
	[Process("DataTools.Selection.SelectBlankRows",
		"Select All Blank Rows",
		"Select all rows that are blank",
		"Home|Selection|QuickSelect",
		"",
		"",100, false)]
	public class SelectAllBlankRows : ComplexProcess
	{
		#region Process Functions
		public override void Process(params object[] parameters)
		{
			SelectionHelper helper = new SelectionHelper(Worksheet);
			// A single non-empty cell anywhere in a row keeps that row out.
			helper.SelectBlankRows();
		}
		#endregion
	}

}
