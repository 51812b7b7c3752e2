/*
 * Opens a new sheet that has this worksheet's table schema but no rows.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Schema.Table
{
	[
		Process(
		"DataTools.Schema.Table.DuplicateStructure",
		"Structure Only",
		"Create a new blank worksheet, based on the structure of this worksheet",
		"Schema and Data|Table|Duplicate Table",
		"SyneLia.DataTools.Schema.Resources.SchemaOnly32.png",
		"SyneLia.DataTools.Schema.Resources.SchemaOnly16.png"
		),
		 ContextFlags(HostApplication.ContextFlagsEnum.HasData|HostApplication.ContextFlagsEnum.HasPostProcessingProgress)
	]
	public class DuplicateStructure: ComplexProcess
	{
		public override void Process (params object[] parameters)
		{
			// DataTable.Clone copies columns and constraints without any data and leaves the
			// original table unchanged; parameters are ignored.
			Host.NewSheet(Worksheet.Data.Clone());
		}
	}
}
