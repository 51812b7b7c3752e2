/*
 * Selects every cell of the worksheet's main view, switching to CELLS selection mode first and
 * wrapping the view's SelectAll call in BeginSelection and EndSelection.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Selection
{
	[ContextFlags(ContextFlagsEnum.WORKSHEET_MANAGEMENT | ContextFlagsEnum.WORKSHEET_VIEW | ContextFlagsEnum.WORKSHEET_EDIT)]
	[Process("DataTools.Selection.SelectAll",
        "Select All",
        "Select all cells",
        "Home|Selection|QuickSelect",
	"SyneLia.DataTools.Selection.Resources.SelectAll32.png",
	"SyneLia.DataTools.Selection.Resources.SelectAll16.png", 0, false)]
	public class SelectAll : ComplexProcess
	{
		#region Process Functions
		public override void Process(params object[] parameters)
		{
			Worksheet.SelectionMode = SelectionModeEnum.CELLS;
			Worksheet.MainView.BeginSelection();
			try
			{
				Worksheet.MainView.SelectAll();
			}
			finally
			{
				// EndSelection sits in finally so the batch begun above is closed even if
				// SelectAll throws.
				Worksheet.MainView.EndSelection();
			}
		}
		#endregion
	}
}
