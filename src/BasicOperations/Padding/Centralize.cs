/*
 * Centres the trimmed text of each selected cell within a fixed width by padding spaces on both
 * sides. Process either asks the user for the width through the host, defaulting to 25, or takes
 * it as its only argument. DoProcess then hands that width as user data to IterateSelectedCells,
 * which calls CentralizeIterator for each cell.
 */
using System;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.BasicOperations.Resources;

namespace SyneLia.DataTools.BasicOperations.Padding
{
	[Process("BasicOperations.Padding.Centralize", "Centralize", "Centralize strings by padding both sides with a fixed amount of space.",
		 "String Operations|Padding|Spaces", "SyneLia.DataTools.BasicOperations.Resources.Centralize.png", "")]
	[ContextFlags(ContextFlagsEnum.All)]
	[RequiredColumnType(ColumnTypeEnum.AnyStringType)]
	public class Centralize : ComplexProcess
	{
		public override void Process(params object[] parameters)
		{
			if (parameters == null || parameters.Length < 1)
			{
				int? size = Host.IntegerInput(Strings.CentralizePaddingValue, 25, 0, int.MaxValue);
				// A cancelled prompt yields null and nothing is changed.
				if (!size.HasValue) return;
				DoProcess(size.Value);
			}
			else
			{
				// Any argument list other than a single int is rejected.
				if (parameters.Length != 1 || !(parameters[0] is int)) throw new ArgumentException();
				DoProcess((int)parameters[0]);
			}
		}

		public void DoProcess(int size)
		{
			Worksheet.IterateSelectedCells(CentralizeIterator, size);
		}

		public bool CentralizeIterator(IWorksheet worksheet, ICell cell, object userData)
		{
			int size = (int)userData;
			string s = cell.ContentAsString;
			
			if (string.IsNullOrEmpty(s)) return true;

			s = s.Trim();
			// Text at or over the width is left exactly as it was, with its original untrimmed
			// spacing.
			if (s.Length >= size) return true;

			int totalPadding = size - s.Length;
			int leftPadding = totalPadding / 2;
			// An odd leftover space goes on the left. For width 10 and "abc", the total is 7, the
			// left side gets 3+1 and the right gets 3.
			int rightPadding = totalPadding % 2;
			cell.Content = new string(' ', leftPadding + rightPadding) + s + new string(' ', leftPadding);
			return true;
		}
	}
}
