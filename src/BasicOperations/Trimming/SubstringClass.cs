/*
 * Three cell processes that cut text using values read from a SubstringDialog: a 1-based start
 * position with a length, the first N characters, or the last N characters. Each class reads the
 * dialog in BeforeProcess and keeps the values in nullable fields, which Process then applies to a
 * cell. Cancelling the dialog makes BeforeProcess return false and sets no fields.
 */
using System;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.BasicOperations.Trimming
{
	[Process("BasicOperations.Trimming.Substring", "Substring", "Take a substring of the current string",
		"String Operations|Trimming|Substring", "SyneLia.DataTools.BasicOperations.Resources.Substring.png", "")]
	[ContextFlags(ContextFlagsEnum.All)]
	[RequiredColumnType(ColumnTypeEnum.AnyStringType)]
	public class Substring : SimpleProcess
	{
		/// <summary>
		/// Holds a 1-based position as entered in the dialog; Process subtracts one before calling
		/// Substring.
		/// </summary>
		private int? _start = null;
		private int? _length = null;

		public override bool BeforeProcess()
		{
			using (var frm = new SubstringDialog())
			{
				frm.ShowStartPosition = true;
				if (frm.ShowDialog() != DialogResult.OK) return false;

				_start = frm.SubstringStart;
				_length = frm.SubstringLength;
				return true;
			}
		}

		public override void Process(ICell selectedCell, params object[] parameters)
		{
			// Does nothing unless BeforeProcess has stored both values.
			if (!_start.HasValue || !_length.HasValue) return;
			
			string s = selectedCell.ContentAsString;
			string content = s;
			// A start past the end of the text leaves the cell unchanged.
			if (content.Length >= _start)
			{
				// The length is clamped to the characters left from the start. For "Hello" with
				// start 2 and length 10, the limit is 5-2+1=4, which gives "ello".
				int length = Math.Min(_length.Value, content.Length - _start.Value + 1);
				selectedCell.Content = content.Substring(_start.Value - 1, length);
			}
		}
	}

	[Process("BasicOperations.Trimming.GetFirstXChars", "Get First X Chars", "Take a substring of the current string, starting from the first character",
		"String Operations|Trimming|Substring", "SyneLia.DataTools.BasicOperations.Resources.SubstringLeft.png", "")]
	[ContextFlags(ContextFlagsEnum.All)]
	[RequiredColumnType(ColumnTypeEnum.AnyStringType)]
	public class GetFirstXChars : SimpleProcess
	{
		private int? _length = null;

		public override bool BeforeProcess()
		{
			using (var frm = new SubstringDialog())
			{
				frm.ShowStartPosition = false;
				if (frm.ShowDialog() != DialogResult.OK) return false;

				_length = frm.SubstringLength;
				return true;
			}
		}

		public override void Process(ICell selectedCell, params object[] parameters)
		{
			// Does nothing unless BeforeProcess has stored a length.
			if (!_length.HasValue) return;
			
			string s = selectedCell.ContentAsString;
			string content = s;
			// Text no longer than the requested length is kept whole, so "abc" with length 3 is
			// unchanged.
			if (content.Length > _length)
				selectedCell.Content = content.Substring(0, _length.Value);
		}
	}

	[Process("BasicOperations.Trimming.GetLastXChars", "Get Last X Chars", "Take a substring of the current string, working backwards from the last character",
		"String Operations|Trimming|Substring", "SyneLia.DataTools.BasicOperations.Resources.SubstringRight.png", "")]
	[ContextFlags(ContextFlagsEnum.All)]
	[RequiredColumnType(ColumnTypeEnum.AnyStringType)]
	public class GetLastXChars : SimpleProcess
	{
		private int? _length = null;

		public override bool BeforeProcess()
		{
			using (var frm = new SubstringDialog())
			{
				frm.ShowStartPosition = false;
				if (frm.ShowDialog() != DialogResult.OK) return false;

				_length = frm.SubstringLength;
				return true;
			}
		}

		public override void Process(ICell selectedCell, params object[] parameters)
		{
			// Does nothing unless BeforeProcess has stored a length.
			if (!_length.HasValue) return;
			string s = selectedCell.ContentAsString;
			string content = s;
			// Removing the leading Length-N characters keeps the last N. For "Hello" with N 2,
			// Remove(0, 3) leaves "lo". Shorter or equal text is unchanged.
			if (content.Length > _length)
				selectedCell.Content = content.Remove(0, content.Length - _length.Value);
		}
	}
}
