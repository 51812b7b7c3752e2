/*
 * Tests every cell of the selected string columns against one regular expression. Each cell is
 * handled by one of two modes chosen in the dialog, one for matches and one for misses. Output
 * applies a mode: a validation error with the given message, the text "ERROR", an empty string, or
 * the user's replacement text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.Regex.Validation
{
    /// <summary>
    /// Checks the cells of the selected text columns against the dialog's pattern, and marks or
    /// replaces those that match and those that do not, each by its own output mode.
    /// </summary>
    [Process("DataTools.Regex.Validation", "Validate with Regular Expression", "Check the selected columns against a regular expression pattern", "Convert and Format|Validate")]
    [ContextFlags(ContextFlagsEnum.RequiresSelectedColumn | ContextFlagsEnum.RequiresAtLeastOneColumn | ContextFlagsEnum.RequiresDataStringData)]
    public class RegexValidation : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // Replacement text only fits text columns.
            DataColumn[] columns = Worksheet == null ? new DataColumn[0] : Worksheet.ToDataColumn(Worksheet.SelectedColumns).Where(col => col.DataType == typeof(string)).ToArray();
            if (columns.Length < 1) throw new ApplicationException("Select the text columns to validate first.");

            using (RegexValidationDialog dialog = new RegexValidationDialog())
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;

                // Built after the dialog closes and before anything is cleared. A pattern the
                // Regex constructor rejects therefore throws ArgumentException with the worksheet
                // still untouched.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(dialog.RegularExpression);
                // Cleared once per run, before any cell is marked.
                Worksheet.ClearAllValidationErrors();
                foreach (IRow row in Worksheet.AllRows)
                    foreach (DataColumn column in columns)
                    {
                        // Convert.ToString turns a DBNull cell into an empty string, so empty
                        // cells are tested as "". IsMatch looks for a match anywhere in the text,
                        // so a pattern for one digit matches "a1" unless it is anchored.
                        if (regex.IsMatch(Convert.ToString(row.DRow[column])))
                            Output(row.DRow, column, dialog.MatchedOutputMode, dialog.MatchedReplaceText, "Matches the pattern");
                        else
                            Output(row.DRow, column, dialog.NotMatchedOutputMode, dialog.NotMatchedReplaceText, "Does not match the pattern");
                    }
            }
        }

        private void Output(DataRow row, DataColumn column, RegexValidationDialog.OutputModeEnum mode, string replaceText, string error)
        {
            // Each cell gets exactly one call; a mode not listed here leaves the cell as it is.
            switch (mode)
            {
                case RegexValidationDialog.OutputModeEnum.ShowErrorSymbol:
                    Worksheet.SetValidationError(row, column, error);
                    break;
                case RegexValidationDialog.OutputModeEnum.ReplaceWithErrorText:
                    row[column] = "ERROR";
                    break;
                case RegexValidationDialog.OutputModeEnum.Blank:
                    row[column] = "";
                    break;
                case RegexValidationDialog.OutputModeEnum.ReplaceWithSpecificText:
                    row[column] = replaceText;
                    break;
            }
        }
    }
}
