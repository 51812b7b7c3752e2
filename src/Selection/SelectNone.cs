/*
 * Clears the whole selection of the main view and resets the selection mode to CELLS, doing both
 * inside a BeginSelection/EndSelection pair.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Selection
{
	[ContextFlags(ContextFlagsEnum.WORKSHEET_MANAGEMENT | ContextFlagsEnum.WORKSHEET_VIEW | ContextFlagsEnum.WORKSHEET_EDIT)]
	[Process("DataTools.Selection.SelectNone",
		"Select None",
		"Clear selection",
		"Home|Selection|QuickSelect",
		"SyneLia.DataTools.Selection.Resources.SelectNone32.png",
"SyneLia.DataTools.Selection.Resources.SelectNone16.png", 10, false)]
	public class SelectNone: ComplexProcess
	{
		#region Process Functions
		public override void Process(params object[] parameters)
		{
			Worksheet.MainView.BeginSelection();
			try
			{
				Worksheet.SelectionMode = SelectionModeEnum.CELLS;
				Worksheet.MainView.ClearSelection();
			}
			finally
			{
				// Here the mode is set after BeginSelection, and finally still closes the batch if
				// ClearSelection throws.
				Worksheet.MainView.EndSelection();
			}
		}
		#endregion
	}
}
