/*
 * Inverts the cell selection, flipping every cell in the worksheet between selected and
 * unselected, with all changes made between BeginSelection and EndSelection.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Selection
{
	[ContextFlags(ContextFlagsEnum.WORKSHEET_MANAGEMENT | ContextFlagsEnum.WORKSHEET_VIEW | ContextFlagsEnum.WORKSHEET_EDIT)]
	[Process("DataTools.Selection.InvertSelection",
		"Invert Selection",
		"Invert selected cells",
		"Home|Selection|QuickSelect",
		"SyneLia.DataTools.Selection.Resources.SelectInvert32.png",
"", 20, false)]
	public class InvertSelection: ComplexProcess
	{
		#region Process Functions
		public override void Process(params object[] parameters)
		{
			Worksheet.SelectionMode = SelectionModeEnum.CELLS;
			Worksheet.MainView.BeginSelection();
			try
			{
				foreach (ICell cell in Worksheet.AllCells)
				{
					// Each cell is toggled once. With nothing selected beforehand every cell ends
					// up selected, and with everything selected none does.
					cell.Selected = !cell.Selected;
				}
			}
			finally
			{
				Worksheet.MainView.EndSelection();
			}
		}
		#endregion
	}
}
