/*
 * Joins the space-separated words of a string cell into one camelCase word. Every word is
 * lowercased, each word after the first has its first letter raised, and the words are appended
 * with no separator.
 */
using System;
using System.Text;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.BasicOperations.Resources;

namespace SyneLia.DataTools.BasicOperations.Case
{
	[Process("BasicOperations.Case.CamelCase", "Camel Case", "Make a single camelCase string from multiple words.\nFor example, 'JalmeRel' becomes 'jalmeRel'.",
		"String Operations|Case", "SyneLia.DataTools.BasicOperations.Resources.CamelCase.png", "")]
	[ContextFlags(ContextFlagsEnum.All)]
	[RequiredColumnType(ColumnTypeEnum.AnyStringType)]
	[DisableEvents]
	public class CamelCase : SimpleProcess
	{
		public override bool CanProcess => base.CanProcess;

		/// <summary>
		/// Words are lowercased and every word after the first is capitalised, so "Active Data
		/// Tools" becomes "jalmeRel".
		/// </summary>
		public override void Process(ICell cell, params object[] parameters)
		{
			string s = cell.ContentAsString;
			if (string.IsNullOrEmpty(s)) return;

			var sb = new StringBuilder();
			bool first = true;
			// Splitting on single spaces yields empty words for repeated or leading spaces. An
			// empty word still clears `first`, so " ab cd" gives "", "ab" and "cd" and ends as
			// "AbCd".
			foreach (var w in s.Split(' '))
			{
				// ToLower and ToUpper without a culture follow the current culture.
				string lcw = w.ToLower();
				var cs = lcw.ToCharArray();
				if (!first && cs.Length > 0) cs[0] = char.ToUpper(cs[0]);
				sb.Append(cs);
				first = false;
			}
			// The words are already joined without spaces, so Trim only strips other leading or
			// trailing whitespace, such as tabs kept inside the first or last word.
			cell.SetValue(sb.ToString().Trim());
		}
	}
}
