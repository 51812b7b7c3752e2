/*
 * Converts the text in one worksheet column into formatted numbers and writes them to a chosen or
 * newly created column. Process shows a dialog and passes its settings to DoProcess, which walks
 * every row and parses each cell with the current culture. It then writes either a simple rounded
 * format with prefix and suffix, or the value formatted with the advanced format string. Cells
 * that fail to parse are marked in the source column, and also in the destination when it is a
 * different column, according to each column's error mode.
 */
using System.Data;
using System.Threading;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.Recognition.Numbers
{
    [SyneLia.DataTools.Interfaces.Processes.Process("DataTools.Recognition.RecognizeNumbers", "Format Numbers", "Display numbers in different formats", 
        menuPath: @"Convert and Format|Format",
        image32: @"SyneLia.DataTools.Recognition.Resources.RecognizeNumbers32.png", 
        image16: @"SyneLia.DataTools.Recognition.Resources.RecognizeNumbers16.png")]
    [ContextFlags(ContextFlagsEnum.RequiresSelectedColumn | 
                  ContextFlagsEnum.RequiresSelectedRowData | 
                  ContextFlagsEnum.RequiresAtLeastOneColumn | 
                  ContextFlagsEnum.RequiresDataStringData)]
    public class RecognizeNumbers : ComplexProcess
    {
        /// <summary>
        /// Only the call without parameters does any work: it runs the dialog and, when the user
        /// confirms with OK, passes every setting to DoProcess. Cancelling leaves the worksheet
        /// untouched.
        /// </summary>
        public override void Process( params object[] parameters)
        {
            if (Worksheet == null) return;

            if (parameters == null || parameters.Length == 0)
            {
                using (RecognizeNumbersDialog dlg = new RecognizeNumbersDialog(Worksheet))
                {
                    if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                    DoProcess(dlg.SourceColumn, dlg.DestinationColumn, dlg.SourceErrorMode, 
                        dlg.DestinationErrorMode, dlg.SimpleMode, dlg.DecimalPlaces, 
                        dlg.ThousandsSeparator, dlg.PrefixString, dlg.SuffixString, dlg.AdvancedFormatString);
                }
            }
            else
            {

            }

            return;
        }

        private void DoProcess(IColumn sourceColumn, IColumn destinationColumn, RecognizeNumbersDialog.ErrorModeEnum sourceErrorMode, RecognizeNumbersDialog.ErrorModeEnum destinationErrorMode, bool simpleMode, int decimalPlaces, bool thousandsSeparator, string prefixString, string suffixString, string advancedFormatString)
        {
            // Clearing first means any error marks left afterward come only from this run's failed
            // cells.
            Worksheet.ClearAllValidationErrors();

            DataColumn destination = destinationColumn != null ? destinationColumn.DataColumn : null;
            // With no destination chosen, results go into a new column whose name is made unique
            // from "RecognizedNumber", so no existing column is overwritten.
            if(destination == null)destination = Worksheet.Data.Columns.Add(Worksheet.GenerateUniqueColumnName("RecognizedNumber"));

            string dataString = null;

            decimal number;

            foreach(var row in Worksheet.AllRows)
            {
                // A cell holding a non-string value gives null here and is treated like an empty
                // cell.
                dataString = row.DRow[sourceColumn.DataColumn] as string;
                if(string.IsNullOrEmpty(dataString))
                {
                    // for all no-error modes, just clear out the cell
                    row.DRow[destination] = "";
                }
                else
                {
                    // NumberStyles.Any with the current culture accepts currency symbols, group
                    // separators, parentheses and exponents; in an en-US culture "(1,234.50)"
                    // parses as -1234.50.
                    if(decimal.TryParse(dataString, System.Globalization.NumberStyles.Any, Thread.CurrentThread.CurrentCulture, out number))
                    {
                        if(simpleMode)
                        {
                            // Rounding here, before formatting, makes exact halves go to the even
                            // digit: with 2 places, 2.345 becomes 2.34 and 2.355 becomes 2.36.
                            number = decimal.Round(number, decimalPlaces, System.MidpointRounding.ToEven);
                            // Simple mode replaces any advanced format string. For 2 places with a
                            // separator it builds "#,0.##", so 1234.5 prints as "1,234.5" and zero
                            // prints as "0". The prefix and suffix go around the number.
                            advancedFormatString = thousandsSeparator ? "#,0" : "0";
                            if (decimalPlaces > 0) advancedFormatString += "." + new string('#', decimalPlaces);
                        }

                        // Advanced mode formats the unrounded value with the user's string alone,
                        // with no prefix or suffix. When source and destination are the same
                        // column, this replaces the original text.
                        row.DRow[destination] = simpleMode ? prefixString + number.ToString(advancedFormatString) + suffixString : number.ToString(advancedFormatString);
                    }
                    else
                    {
                        // A failed parse is marked on the source cell according to its mode, and
                        // Ignore keeps the text as typed.
                        switch(sourceErrorMode)
                        {
                            case RecognizeNumbersDialog.ErrorModeEnum.ShowErrorSymbol:
                                Worksheet.SetValidationError(row.DRow, sourceColumn.DataColumn, "Invalid number");
                                break;

                            case RecognizeNumbersDialog.ErrorModeEnum.ReplaceWithError:
                                row.DRow[sourceColumn.DataColumn] = "ERROR";
                                break;

                            case RecognizeNumbersDialog.ErrorModeEnum.Blank:
                                row.DRow[sourceColumn.DataColumn] = "";
                                break;

                            case RecognizeNumbersDialog.ErrorModeEnum.Ignore:
                                // leave it alone!
                                break;
                        }
                        // When the destination is the source column, its mode is skipped so it
                        // cannot overwrite the mark the source mode just made. Under Ignore, a
                        // separate destination keeps whatever value it held before.
                        if(sourceColumn.DataColumn != destination)
                        {
                            switch(destinationErrorMode)
                            {
                                case RecognizeNumbersDialog.ErrorModeEnum.ShowErrorSymbol:
                                    Worksheet.SetValidationError(row.DRow, destination, "Invalid number");
                                    break;

                                case RecognizeNumbersDialog.ErrorModeEnum.ReplaceWithError:
                                    row.DRow[destination] = "ERROR";
                                    break;

                                case RecognizeNumbersDialog.ErrorModeEnum.Blank:
                                    row.DRow[destination] = "";
                                    break;

                                case RecognizeNumbersDialog.ErrorModeEnum.Ignore:
                                    // leave it alone!
                                    break;
                            }
                        }
                    }
                }
            }
        }
    }
}
