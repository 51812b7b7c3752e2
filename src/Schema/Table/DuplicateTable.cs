/*
 * Opens a new sheet that holds a full copy of this worksheet's table, both schema and rows.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Schema.Table
{
	[
		Process(
		"DataTools.Schema.Table.DuplicateData",
		"Structure and Data",
		"Create a duplicate worksheet, based on the structure and data of this worksheet",
		"Schema and Data|Table|Duplicate Table",
		"SyneLia.DataTools.Schema.Resources.SchemaAndData32.png",
		"SyneLia.DataTools.Schema.Resources.SchemaAndData16.png"
		),
		 ContextFlags(HostApplication.ContextFlagsEnum.HasData|HostApplication.ContextFlagsEnum.HasSelectedRows|HostApplication.ContextFlagsEnum.HasPostProcessingProgress)
	]
	public class DuplicateTable: ComplexProcess
	{
		public override void Process (params object[] parameters)
		{
			// DataTable.Copy returns a separate table that holds every row, whichever rows are
			// selected; parameters are ignored.
			Host.NewSheet(Worksheet.Data.Copy());
		}
	}
}
