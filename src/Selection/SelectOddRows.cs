/*
 * Selects alternate rows of the main view through SelectionHelper.SelectOddEvenRows, which clears
 * any existing selection first.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Selection
{
	[ContextFlags(ContextFlagsEnum.WORKSHEET_MANAGEMENT | ContextFlagsEnum.WORKSHEET_VIEW | ContextFlagsEnum.WORKSHEET_EDIT)]
	[Process("DataTools.Selection.SelectOddRows",
		"Select Odd Rows",
		"Select all odd rows",
		"Home|Selection|QuickSelect",
		"SyneLia.DataTools.Selection.Resources.SelectOddRows32.png",
"",40, false)]
	public class SelectOddRows: ComplexProcess
	{
		#region Process Functions
		public override void Process(params object[] parameters)
		{
			SelectionHelper helper = new SelectionHelper(Worksheet);
			// The false argument selects zero-based positions 0, 2, 4, so five rows give the
			// first, third and fifth.
			helper.SelectOddEvenRows(false);
		}
		#endregion
	}

}
