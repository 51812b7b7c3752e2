/*
 * Appends a requested number of blank rows to the worksheet's data table. The number comes from a
 * prompt when there are no arguments, or from a single boxed int argument that must lie in
 * 1..100000. DoProcess then adds the rows with events off and focuses the last data row. It turns
 * events back on and refreshes the contexts even if adding fails.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using System;
using DevExpress.XtraGrid.Views.Base;

namespace SyneLia.DataTools.Schema.Rows
{
	[
		Process(
		"DataTools.Schema.Rows.Create",
		"Create Rows",
		"Create a specific number of blank rows.",
		"Schema and Data|Rows",
		"SyneLia.DataTools.Schema.Resources.CreateRows32.png",
		"SyneLia.DataTools.Schema.Resources.CreateRows16.png"
		),
		 ContextFlags(HostApplication.ContextFlagsEnum.HasData|HostApplication.ContextFlagsEnum.HasPostProcessingProgress)
	]
	public class CreateRows : ComplexProcess
	{
		public override void Process (params object[] parameters)
		{
			if (parameters == null || parameters.Length < 1)
			{
				int? properValue = Host.IntegerInput("How many blank rows do you want to create?", 1, 100000);
				
				if (!properValue.HasValue)
					return;
				
				DoProcess(properValue.Value);
			}
			else
			{
				if (parameters.Length != 1)
					throw new ArgumentException("Invalid number of parameters");
				
				// Any argument that is not a boxed int, such as a long or a string, gives null
				// here and is rejected.
				int? properValue = parameters[0] as int?;
				
				if (!properValue.HasValue)
					throw new ArgumentException("Parameter must be a valid integer");
				
				if (properValue.Value < 1 || properValue.Value > 100000)
					throw new ArgumentException("Parameter must be a valid integer, in the range 1..100000");
					
				DoProcess(properValue.Value);
			}	
		}
		
		private void DoProcess(int numRows)
		{
			Worksheet.EventsOff();
			
			try
			{
				int numRowsToCreate = numRows;
				
				// This second clamp bounds the prompt path too; for example, 0 becomes 1 and
				// 250000 becomes 100000.
				if (numRowsToCreate < 1)
					numRowsToCreate = 1;
				else if (numRowsToCreate > 100000)
					numRowsToCreate = 100000;

				for (int i=0; i<numRowsToCreate;i++)
					Worksheet.Data.Rows.Add();

				Worksheet.MainView.FocusedRowHandle = Worksheet.MainView.DataRowCount - 1;
				
			}
			finally
			{
				Worksheet.EventsOn();
				Worksheet.UpdateContexts2();
			}
		}
	}	
}
