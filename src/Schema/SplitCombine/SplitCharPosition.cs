/*
 * Splits the selected columns in two at an occurrence of a character by handing the worksheet to
 * SplitHelper in FirstOccurrence mode.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Schema.SplitCombine
{
	[
		Process(
		"DataTools.Schema.SplitCombine.CharPosition",
		"At Character Occurrence",
		"Split the selected columns in two, based on an occurrence of a particular character.",
		"Schema and Data|Split/Combine|Split Columns",
		"SyneLia.DataTools.Schema.Resources.SplitColumnCharacter32.png",
		"SyneLia.DataTools.Schema.Resources.SplitColumnCharacter32.png"
		),
		 ContextFlags(HostApplication.ContextFlagsEnum.HasData|HostApplication.ContextFlagsEnum.HasPostProcessingProgress)
	]
	public class SplitCharPosition : ComplexProcess
	{
		/// <summary>
		/// Parameters are not read; this differs from SplitAbsolute only in the mode passed to
		/// SplitHelper.
		/// </summary>
		public override void Process (params object[] parameters)
		{
			SplitHelper.Process(Worksheet, SplitColumnDialog.SplitModeEnum.FirstOccurrence);
		}
	}
}
