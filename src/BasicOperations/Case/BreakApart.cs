/*
 * Splits run-together words in a string cell by putting a space before each uppercase letter after
 * the first character, and writes the result back to the same cell.
 */
using System.Text;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.BasicOperations.Case
{
	[Process("BasicOperations.Case.BreakApart", "Break Apart", "Break apart mixed case strings in to separate words.\nFor example 'JalmeRel' becomes 'JalmeRel'.\n(This can be useful when spaces have been accidentally removed from a string containing multiple words.)",
		"String Operations|Case", "SyneLia.DataTools.BasicOperations.Resources.BreakApart.png", "")]
	[ContextFlags(ContextFlagsEnum.All)]
	[RequiredColumnType(ColumnTypeEnum.AnyStringType)]
	[DisableEvents]
	public class BreakApart : SimpleProcess
	{
		public override bool CanProcess => base.CanProcess;

		/// <summary>
		/// A space goes before every uppercase letter except the first character, so
		/// "JalmeRel" becomes "JalmeRel".
		/// </summary>
		public override void Process(ICell cell, params object[] parameters)
		{
			string s = cell.ContentAsString;
			// A null or empty cell is left unchanged, which also makes the s[0] read below safe.
			if (string.IsNullOrEmpty(s)) return;

			var c1 = s[0];
			// The first character is copied without a check, so a leading capital never gets a
			// space in front of it.
			var sb = new StringBuilder(c1.ToString());
			for (int i = 1; i < s.Length; i++)
			{
				// Each capital gets its own space, so consecutive capitals are all separated and
				// "ABC" becomes "A B C".
				sb.Append(char.IsUpper(s[i]) ? " " : string.Empty);
				sb.Append(s[i]);
			}
			cell.SetValue(sb.ToString());
		}
	}
}
