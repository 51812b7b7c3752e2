/*
 * Converts the text of one worksheet column into dates formatted for another culture, and writes
 * them to a chosen or newly added column. Process shows a dialog when it is called without
 * parameters and passes the choices to DoProcess. DoProcess walks every row, parses the source
 * text with the source culture and formats it with the destination culture and format string.
 * Cells that fail to parse are handled separately for the source and destination columns, using
 * the two error modes picked in the dialog.
 */
using System;
using SyneLia.DataTools.Interfaces.Processes;
using System.Data;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using System.Globalization;
using IWorksheet = SyneLia.DataTools.Interfaces.HostApplication.IWorksheet;

namespace SyneLia.DataTools.Recognition.Dates
{
    [Process("DataTools.Recognition.Dates", "Format Dates && Times", "Recognize and format dates, excluding invalid content", "Convert and Format|Format", "SyneLia.DataTools.Recognition.Resources.RecognizeDates32.png", "SyneLia.DataTools.Recognition.Resources.RecognizeDates16.png")]
    [ContextFlags(
            ContextFlagsEnum.DataToolsWorksheetWorksheet |
            ContextFlagsEnum.DataToolsWorkbookWorksheet |
            ContextFlagsEnum.OtherWorksheetContext
        )]
    public class RecognizeDates : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (Worksheet == null)
            {
                return;
            }
            // Only the parameterless call does any work; when parameters are supplied nothing
            // happens.
            if (parameters == null || parameters.Length == 0)
            {
                using (RecognizeDatesDialog dialog = new RecognizeDatesDialog(Worksheet))
                {
                    if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }

                    DoProcess(dialog.SourceColumn, dialog.SourceCulture.Culture, dialog.DestinationColumn, dialog.DestinationCulture.Culture, dialog.OutputFormat, dialog.SourceErrorMode, dialog.DestinationErrorMode);
                }
            }
            else
            {
                // no params accepted
            }
        }

        private void DoProcess(IColumn sourceColumn, CultureInfo sourceCultureInfo, IColumn destinationColumn, CultureInfo destinationCultureInfo, string outputFormat, RecognizeDatesDialog.ErrorModeEnum sourceErrorMode, RecognizeDatesDialog.ErrorModeEnum destinationErrorMode)
        {
            // Marks from a previous run are cleared first, so only this run's failures show.
            Worksheet.ClearAllValidationErrors();

            DataColumn destinationDataColumn = destinationColumn == null ? null : destinationColumn.DataColumn;
            // A null destination means a new column was requested; it is added under a name made
            // unique from "RecognizedDate".
            if (destinationDataColumn == null) // is null when creating new column
                destinationDataColumn = Worksheet.Data.Columns.Add(Worksheet.GenerateUniqueColumnName("RecognizedDate"));

            string inputString = null;
            DateTime outputDate;

            foreach (var row in Worksheet.AllRows)
            {
                // Convert.ToString turns DBNull into an empty string, so null cells take the blank
                // branch below and get an empty destination.
                inputString = Convert.ToString(row.DRow[sourceColumn.DataColumn]);
                if (string.IsNullOrEmpty(inputString))
                {
                    row.DRow[destinationDataColumn] = "";
                    continue;
                }

                // Parsing follows the source culture: "03/04/2020" under en-GB reads as 3 April
                // 2020, and the format "yyyy-MM-dd" then writes "2020-04-03".
                if (DateTime.TryParse(inputString, sourceCultureInfo, DateTimeStyles.None, out outputDate))
                {
                    row.DRow[destinationDataColumn] = outputDate.ToString(outputFormat, destinationCultureInfo);
                }
                else // failed to parse
                {
                    // handling errors from source:
                    switch (sourceErrorMode)
                    {
                        // The source cell is changed only when parsing fails, and in Ignore mode
                        // it keeps its original text.
                        case RecognizeDatesDialog.ErrorModeEnum.ShowErrorSymbol:
                            Worksheet.SetValidationError(row.DRow, sourceColumn.DataColumn, "Invalid date/time");
                            break;
                        case RecognizeDatesDialog.ErrorModeEnum.ReplaceWithError:
                            row.DRow[sourceColumn.DataColumn] = "ERROR";
                            break;
                        case RecognizeDatesDialog.ErrorModeEnum.Blank:
                            row.DRow[sourceColumn.DataColumn] = "";
                            break;
                        case RecognizeDatesDialog.ErrorModeEnum.Ignore:
                            break;
                    }

                    // handling errors from the destination if it's not the same as the source
                    if (sourceColumn.DataColumn != destinationDataColumn)
                    {
                        // When source and destination are the same column only the source mode
                        // applies, so one cell is not handled twice. Otherwise, in Ignore mode,
                        // the destination keeps whatever it held before this run.
                        switch (destinationErrorMode)
                        {
                            case RecognizeDatesDialog.ErrorModeEnum.ShowErrorSymbol:
                                Worksheet.SetValidationError(row.DRow, destinationDataColumn, "Invalid date/time");
                                break;
                            case RecognizeDatesDialog.ErrorModeEnum.ReplaceWithError:
                                row.DRow[destinationDataColumn] = "ERROR";
                                break;
                            case RecognizeDatesDialog.ErrorModeEnum.Blank:
                                row.DRow[destinationDataColumn] = "";
                                break;
                            case RecognizeDatesDialog.ErrorModeEnum.Ignore:
                                break;
                        }
                    }
                }
            }
        }
    }
}
