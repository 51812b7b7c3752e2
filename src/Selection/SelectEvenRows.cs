/*
 * Selects alternate rows of the main view through SelectionHelper.SelectOddEvenRows, which clears
 * the previous selection before selecting.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Selection
{
	[ContextFlags(ContextFlagsEnum.WORKSHEET_MANAGEMENT | ContextFlagsEnum.WORKSHEET_VIEW | ContextFlagsEnum.WORKSHEET_EDIT)]
	[Process("DataTools.Selection.SelectEvenRows",
		"Select Even Rows",
		"Select all even rows",
		"Home|Selection|QuickSelect",
		"SyneLia.DataTools.Selection.Resources.SelectEvenRows32.png",
		"", 30, true)]
	public class SelectEvenRows: ComplexProcess
	{
		#region Process Functions
		public override void Process(params object[] parameters)
		{
			SelectionHelper helper = new SelectionHelper(Worksheet);
			// The true argument selects zero-based positions 1, 3, 5 and so on, which are the
			// second, fourth and sixth rows.
			helper.SelectOddEvenRows(true);
		}
		#endregion
	}
}
