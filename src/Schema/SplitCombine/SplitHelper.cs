using System;
using System.Linq;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Schema.Resources;
using System.Data;

namespace SyneLia.DataTools.Schema.SplitCombine
{
    /// <summary>
    /// Performs the position-based and text-based splits.
    /// </summary>
    internal static class SplitHelper
    {
        /// <summary>
        /// Shows the split column dialog, and performs the requested split based on the users choice.
        /// </summary>
        /// <param name="worksheet">The Worksheet to split a column in</param>
        /// <param name="splitMode">The type of split, Absolute or pattern-based</param>
        public static void Process(IWorksheet worksheet, SplitColumnDialog.SplitModeEnum splitMode)
        {
            using (Schema.SplitCombine.SplitColumnDialog dialog = new Schema.SplitCombine.SplitColumnDialog(worksheet, splitMode))
            {
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                // The dialog's chosen mode decides which split runs.
                if (dialog.SplitMode==SplitColumnDialog.SplitModeEnum.Absolute)
                    DoProcess(worksheet, dialog.SourceColumn, dialog.AbsolutePosition);
                else
                    DoProcess(worksheet, dialog.SourceColumn, dialog.FirstOccurrenceText, dialog.FirstOccurrenceDelete,dialog.FirstOccurrenceIgnoreCase);
            }
        }

        /// <summary>
        /// Iterates all rows in the worksheet, splitting each move in to the second column at a given offset.
        /// </summary>
        /// <param name="worksheet">The worksheet to split</param>
        /// <param name="column">The column in the worksheet to be used as the source for the split</param>
        /// <param name="absolutePosition">The point in the string where a split should occur</param>
        private static void DoProcess(IWorksheet worksheet , IColumn column, int absolutePosition)
        {
            // Create the new column.
            DataColumn newColumn = worksheet.Data.Columns.Add(worksheet.GenerateUniqueColumnName("SplitCol"));
            // iterate all rows and do the split.
            foreach (var row in worksheet.AllRows)
            {
                // Non-string cells become null and are left alone.
                string value = row.DRow[column.DataColumn] as string;
                // Only values longer than the position are split. For example, "ABCDEF" at 2 keeps
                // "AB" and moves "CDEF". Shorter values stay whole, and their new cell stays
                // empty.
                if (value != null && value.Length > absolutePosition)
                {
                    row.DRow[column.DataColumn] = value.Substring(0, absolutePosition);
                    row.DRow[newColumn] = value.Substring(absolutePosition, value.Length - absolutePosition);
                }
            }
        }

        /// <summary>
        /// Iterates all rows in the worksheet, splitting each move in to the second column at the 
        /// offset of the first instance of a certain string within the string value in the source column.
        /// </summary>
        /// <param name="worksheet">The worksheet to split</param>
        /// <param name="column">The column in the worksheet to be used as the source for the split</param>
        /// <param name="firstOccurrenceText">The string that will determine the split point</param>
        /// <param name="firstOccurrenceDelete">Whether the firstOccurrenceText should be deleted for the split to work</param>
        /// <param name="ignoreCase">Whether firstOccurrenceText should be treated as case insensitive.</param>
        private static void DoProcess(IWorksheet worksheet, IColumn column, string firstOccurrenceText, bool firstOccurrenceDelete, bool ignoreCase)
        {
            // Create the new column.
            DataColumn newColumn = worksheet.Data.Columns.Add(worksheet.GenerateUniqueColumnName("SplitCol"));
            // iterate all rows and do the split. based on first occurrence rather than absolute position.
            foreach (var row in worksheet.AllRows)
            {
                // Non-string and null cells are skipped.
                string value = row.DRow[column.DataColumn] as string;
                if (value == null)
                    continue;
                string target=value;
                string first=firstOccurrenceText;
                // For a case-insensitive match, both strings are upper-cased for the search. The
                // cut is still taken from the original value, so its casing is kept.
                if (ignoreCase) { target = target.ToUpper(); first = first.ToUpper(); }

                // Rows without the text are left unchanged, and their new cell stays empty.
                if (target.Contains(first))
                {
                    int pos = target.IndexOf(first);
                    if (pos>=0)
                    {
                        row.DRow[column.DataColumn] = value.Substring(0, pos);
                        // With "Name: Bob" and ": ", deleting gives "Name" and "Bob". Keeping
                        // gives "Name" and ": Bob".
                        if (firstOccurrenceDelete)
                            row.DRow[newColumn] = value.Substring(pos + firstOccurrenceText.Length, value.Length - (pos + firstOccurrenceText.Length));
                        else
                            row.DRow[newColumn] = value.Substring(pos, value.Length - pos);
                    }
                }
            }
        }
    }
}
