/*
 * Moves the selected rows to a new worksheet after a yes/no confirmation. It copies them through
 * CopySelectedRows, deletes them from this worksheet and then clears the selection.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Selection
{
	[ContextFlags(ContextFlagsEnum.WORKSHEET_MANAGEMENT | ContextFlagsEnum.WORKSHEET_VIEW | ContextFlagsEnum.WORKSHEET_EDIT)]
	[Process("DataTools.Selection.MoveSelectedRows",
        "Move Selected Rows",
				"Move selected rows from this worksheet to a new worksheet.",
		"Home|Selection|Move/Copy",
		"SyneLia.DataTools.Selection.Resources.MoveSelected32.png",
		"SyneLia.DataTools.Selection.Resources.MoveSelected16.png", 0)]
	public class MoveSelectedRows : ComplexProcess
	{
		#region Process Functions
		public override void Process(params object[] parameters)
		{
            if (Worksheet.SelectedRows.Length < 1) return;
            // Declining the prompt returns before anything is copied or deleted.
            if (!Host.YesNo("Are you sure you want to move selected rows to another worksheet?")) return;
			CopySelectedRows copier = new CopySelectedRows();
			// The copy reads the selected rows, so it has to run before DeleteSelectedRows removes
			// them.
			copier.Process(parameters);
            Worksheet.DeleteSelectedRows();
            Worksheet.BuiltInProcesses.SelectNone();
		}
		#endregion
	}
}
