/*
 * Blanks every cell of chosen worksheet rows but keeps the rows. With no arguments it asks the
 * user to confirm clearing the selected rows and calls itself with them. With arguments it expects
 * one IRow array. It then sets string cells to an empty string and other cells to DBNull with
 * worksheet events off, and clears the selection.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using System;

namespace SyneLia.DataTools.Schema.Rows
{
	[
		Process(
		"DataTools.Schema.Rows.Clear",
		"Clear Row",
		"Clears the contents of the selected rows.",
		"Schema and Data|Rows",
		"SyneLia.DataTools.Schema.Resources.ClearRow322.png",
		"SyneLia.DataTools.Schema.Resources.ClearRow16.png"
		),
		 ContextFlags(
		HostApplication.ContextFlagsEnum.HasRows |
		HostApplication.ContextFlagsEnum.HasSelectedRows |
		HostApplication.ContextFlagsEnum.HasPostProcessingProgress
		)
	]
	public class ClearRow: ComplexProcess
	{
		public override void Process (params object[] parameters)
		{
			// Validate parameters
			if (parameters == null || parameters.Length == 0)
			{
				IRow[] sRows = Worksheet.SelectedRows;
				if (sRows.Length < 1)	
					return;

				if (!Host.YesNo(sRows.Length==1? Resources.Strings.ClearSingleRowPrompt : Resources.Strings.ClearMultipleRowsPrompt, "", true, true))
					return;
				
				// Wrapping the array keeps it as a single parameter. Passed bare, it would spread
				// into separate elements and fail the checks below.
				Process(new object[]{sRows});
			}
			else
			{
				Worksheet.EventsOff();
				try
				{
					// These checks run inside the try, so a throw or the early return on an empty
					// array still turns events back on.
					if (parameters.Length != 1)	
						throw new ArgumentException(String.Format(Resources.Strings.InvalidParameters, "ClearRow"));
					
					IRow[] sRows = parameters[0] as IRow[];
					if (sRows == null)	
						throw new ArgumentException(String.Format(Resources.Strings.InvalidParameters, "ClearRow"));
					
					if (sRows.Length < 1)
						return;
					
					// Now, really do it!
					foreach (IRow r in sRows)
					{
						foreach (ICell c in r.Cells)
						{
							// Clear cell, depending on data type
							if (c.DataType == typeof(string))
								c.Content = String.Empty;
							else
								c.Content = DBNull.Value;
						}
					}
					Worksheet.BuiltInProcesses.SelectNone();
				}
				finally
				{
					Worksheet.EventsOn();
				}
			}
		}
	}
}
