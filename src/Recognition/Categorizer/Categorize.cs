/*
 * Turns the text in the worksheet's selected string columns into category names. Process builds a
 * lookup from every value listed in the dialog's categories to that category's name. It then walks
 * every row and every selected column: blank cells go to Blank, listed values are replaced by
 * their category name, and the rest go to NoMatch. Both helpers apply the mode chosen in the
 * dialog, which marks the cell with a validation error, overwrites it, or leaves it as it is.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.Recognition.Categorizer
{
    /// <summary>
    /// Replaces each value of the selected text columns by the name of the category that lists
    /// it; blanks and values no category lists are handled by the dialog's modes.
    /// </summary>
    [Process("DataTools.Recognition.Categorizer", "Categorize", "Translate the values of the selected columns in to categories", "Convert and Format|Format")]
    [ContextFlags(ContextFlagsEnum.RequiresSelectedColumn | ContextFlagsEnum.RequiresAtLeastOneColumn | ContextFlagsEnum.RequiresDataStringData)]
    public class Categorize : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // Selected columns that are not string columns are dropped silently. With no worksheet
            // the array is empty, so both cases end in the exception below.
            DataColumn[] columns = Worksheet == null ? new DataColumn[0] : Worksheet.ToDataColumn(Worksheet.SelectedColumns).Where(col => col.DataType == typeof(string)).ToArray();
            if (columns.Length < 1) throw new ApplicationException("Select the text columns to categorize first.");

            using (CategorizerDialog dialog = new CategorizerDialog())
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;

                // Keys get the same trimming as the cells below, so both sides compare alike.
                // Assigning by index means a value listed by two categories maps to the later
                // category instead of throwing on the duplicate; with IgnoreCase on, "Apple" and
                // "apple" count as the same key.
                Dictionary<string, string> lookup = new Dictionary<string, string>(dialog.IgnoreCase ? StringComparer.OrdinalIgnoreCase : StringComparer.Ordinal);
                foreach (Category category in dialog.Categories)
                    foreach (string value in category)
                        lookup[dialog.Trim ? value.Trim() : value] = category.Name;

                // Cleared before any cell is marked, so the marks left afterwards all come from
                // this run.
                Worksheet.ClearAllValidationErrors();
                foreach (IRow row in Worksheet.AllRows)
                    foreach (DataColumn column in columns)
                    {
                        string value = row.DRow[column] as string;
                        // Trimming runs before the blank test. With Trim on, a cell of spaces
                        // counts as blank; with it off, that cell goes to the lookup and, being
                        // unlisted, to NoMatch. A DBNull cell reads as null above and is treated
                        // as blank.
                        if (value != null && dialog.Trim) value = value.Trim();
                        string name;
                        if (string.IsNullOrEmpty(value))
                            Blank(row.DRow, column, dialog.BlankMode, dialog.BlankReplaceWith);
                        else if (lookup.TryGetValue(value, out name))
                            row.DRow[column] = name;
                        else
                            NoMatch(row.DRow, column, dialog.ErrorMode, dialog.ErrorReplaceWith);
                    }
            }
        }

        private void Blank(DataRow row, DataColumn column, Category.BlankHandlingModeEnum mode, Category replaceWith)
        {
            if (mode == Category.BlankHandlingModeEnum.ShowErrorSymbol) Worksheet.SetValidationError(row, column, "Blank value");
            else if (mode == Category.BlankHandlingModeEnum.ReplaceWithError) row[column] = "ERROR";
            else if (mode == Category.BlankHandlingModeEnum.ReplaceWithCategory) row[column] = replaceWith.Name;
        }

        private void NoMatch(DataRow row, DataColumn column, Category.ErrorModeEnum mode, Category replaceWith)
        {
            if (mode == Category.ErrorModeEnum.ShowErrorSymbol) Worksheet.SetValidationError(row, column, "No category lists this value");
            else if (mode == Category.ErrorModeEnum.ReplaceWithError) row[column] = "ERROR";
            else if (mode == Category.ErrorModeEnum.Blank) row[column] = "";
            // "Default to:" with no category chosen leaves the value as it is.
            else if (mode == Category.ErrorModeEnum.ReplaceWithCategory && replaceWith != null) row[column] = replaceWith.Name;
        }
    }
}
