/*
 * Splits the selected columns in two at a fixed position by handing the worksheet to SplitHelper
 * in Absolute mode.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Schema.SplitCombine
{
	[
		Process(
		"DataTools.Schema.SplitCombine.Absolute",
		"At Absolute Position",
		"Split the selected columns in two, based on a fixed position.",
		"Schema and Data|Split/Combine|Split Columns",
		"SyneLia.DataTools.Schema.Resources.SplitColumnPosition32.png",
		"SyneLia.DataTools.Schema.Resources.SplitColumnPosition16.png"
		),
		 ContextFlags(HostApplication.ContextFlagsEnum.HasData|HostApplication.ContextFlagsEnum.HasPostProcessingProgress)
	]
	public class SplitAbsolute : ComplexProcess
	{
		/// <summary>
		/// Any parameters passed are ignored; only the worksheet and the mode reach SplitHelper.
		/// </summary>
		public override void Process (params object[] parameters)
		{
			SplitHelper.Process(Worksheet, SplitColumnDialog.SplitModeEnum.Absolute);
		}
	}
}
