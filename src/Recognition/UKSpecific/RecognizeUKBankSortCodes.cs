/*
 * Normalizes UK bank sort codes in place within one column. Process shows a dialog when no
 * parameters are passed and hands the column, the dash choice and the error mode to DoProcess.
 * DoProcess checks that each row's text is six digits once dashes and outer spaces are removed,
 * then rewrites it in the chosen layout; when the check fails it applies the error mode.
 */
using System;
using System.Data;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using DevExpress.XtraEditors;

namespace SyneLia.DataTools.Recognition.UKSpecific
{
    [Process("DataTools.Recognition.UK.BankSortCodes", "Format UK Bank Sort Codes", "Recognize and format UK bank sort codes in this format: 01-02-03", "Convert and Format|Format", "SyneLia.DataTools.Recognition.Resources.RecognizeBank32.png", "SyneLia.DataTools.Recognition.Resources.RecognizeBank16.png")]
    [ContextFlags(
            ContextFlagsEnum.DataToolsWorksheetWorksheet |
            ContextFlagsEnum.DataToolsWorkbookWorksheet |
            ContextFlagsEnum.OtherWorksheetContext
        )]
    public class RecognizeUKBankSortCodes : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (Worksheet == null)
            {
                return;
            }
            if (parameters == null || parameters.Length == 0)
            {
                using (RecognizeUKBankSortCodesDialog dialog = new RecognizeUKBankSortCodesDialog(Worksheet))
                {
                    if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }

                    DoProcess(dialog.SourceColumn, dialog.OutputWithDashes, dialog.SourceErrorMode);
                }
            }
            else
            {
                // no params accepted
            }
        }

        private void DoProcess(IColumn column, bool outputWithDashes, RecognizeUKBankSortCodesDialog.ErrorModeEnum errorMode)
        {
            // Earlier validation marks are cleared, so only failures from this run stay flagged.
            Worksheet.ClearAllValidationErrors();

            foreach (var row in Worksheet.AllRows)
            {
                // Non-string and empty cells are skipped: they are neither rewritten nor treated
                // as errors.
                string input = row.DRow[column.DataColumn] as string;
                if (string.IsNullOrEmpty(input))
                {
                    continue;
                }
                // Only outer whitespace is trimmed, so "12 34 56" stays eight characters long and
                // fails the length check.
                input = input.Trim().Replace("-", "");
                int output;
                if (input.Length == 6 && int.TryParse(input, out output))
                {
                    // For "12-34-56", the stripped "123456" gets a dash at index 2 ("12-3456") and
                    // then at index 5, which counts the first dash, giving "12-34-56" again.
                    if (outputWithDashes)
                        input = input.Insert(2, "-").Insert(5, "-");

                    row.DRow[column.DataColumn] = input;
                }
                else
                {
                    // The source column is also the output, so every error mode acts on the
                    // original cell.
                    switch (errorMode)
                    {
                        case RecognizeUKBankSortCodesDialog.ErrorModeEnum.ShowErrorSymbol:
                            Worksheet.SetValidationError(row.DRow, column.DataColumn, "Invalid bank sort code");
                            break;
                        case RecognizeUKBankSortCodesDialog.ErrorModeEnum.ReplaceWithError:
                            row.DRow[column.DataColumn] = "ERROR";
                            break;
                        case RecognizeUKBankSortCodesDialog.ErrorModeEnum.Blank:
                            row.DRow[column.DataColumn] = "";
                            break;
                        case RecognizeUKBankSortCodesDialog.ErrorModeEnum.Ignore:
                            break;
                    }
                }
            }
        }
    }
}
