/*
 * Lowercases the text of a string cell and writes it back, leaving null or empty cells untouched.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.BasicOperations.Case
{
	[Process("BasicOperations.Case.Lowercase", "Lowercase", "Convert the selection to lowercase",
	    "String Operations|Case", "SyneLia.DataTools.BasicOperations.Resources.LowerCase.png", "")]
	[ContextFlags(ContextFlagsEnum.All)]
	[RequiredColumnType(ColumnTypeEnum.AnyStringType)]
	[DisableEvents]
	public class Lowercase : SimpleProcess
	{
		public override void Process(ICell selectedCell, params object[] parameters)
		{
			var content = selectedCell.ContentAsString;
			if (string.IsNullOrEmpty(content)) return;
			// Parameterless ToLower follows the current culture, so results can differ between
			// locales, for example Turkish.
			content = content.ToLower();
			selectedCell.SetValue(content);
		}
	}
}
