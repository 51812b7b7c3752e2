/*
 * Shows a custom-list dialog for the worksheet and, only if the user confirms with OK, writes
 * values from the chosen list into the chosen column. The dialog's list name and case option
 * configure a GenericListGenerator, which a GeneratorManager then runs against the worksheet.
 */
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui;
using SyneLia.DataTools.Generators.Generic;

namespace SyneLia.DataTools.Generators.Custom
	{
	[
	ProcessAttribute(
	identifier: "DataTools.Generators.Custom.List",
	category: "Test Data|Custom",
	shortDescription: "Generates a sequence from a pre-defined custom list",
	menuText: "List",
	imageSmall: "SyneLia.DataTools.Generators.Resources.Process.png"
	)
	]
	[SyneLia.DataTools.Interfaces.LicenceType(LicenceTypeEnum.Premium)]
	public class CustomListGeneratorProcess : SyneLia.DataTools.Interfaces.Processes.ComplexProcess
		{	
		public override void Process(params object[] parameters)
			{
			using(CustomListGeneratorDialog dialog = new CustomListGeneratorDialog(Worksheet))
				{
				if(dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
					return;
				
				SyneLia.DataTools.Engine.Generators.GeneratorManager manager = new SyneLia.DataTools.Engine.Generators.GeneratorManager(
				Worksheet, 
				new GenericListGenerator(dialog.NameOfList, dialog.Case)
				);

				// An iteration count of -1 selects RunComplete; any other count goes to
				// RunIterations together with 0.
				if(dialog.NumberOfIterations == -1)
					manager.RunComplete(dialog.DestinationColumn, dialog.ReplaceMode);
				else
					manager.RunIterations(dialog.DestinationColumn, dialog.ReplaceMode, 0, dialog.NumberOfIterations);
				}
			}
		}
	}
