/*
 * Fills a destination column with the weekday of each row's date from a source column, as a short
 * name, a long name or a number. Process shows DayOfWeekDialog to pick the columns and mode, then
 * checks the column types. It then walks Worksheet.AllRows with worksheet events switched off and
 * turns them back on in finally, even when a check throws. Rows whose source value cannot be read
 * as a date get a validation error and are skipped.
 */
using System;
using System.Windows.Forms;
using SyneLia.DataTools.BasicOperations.DateManipulation;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.OtherOperations.DateCalculations
{
    [Exclude]
    [Process("OtherOperations.DateCalculations.DayOfWeek", "Day of Week", "",
        "Other Operations|Dates & Times|Date Splitting", "", "", 0)]
    public class DayOfWeek : ComplexProcess
    {
        /// <summary>
        /// Short gives the "ddd" format, Long gives "dddd", and Number gives the integer value of
        /// System.DayOfWeek, from Sunday 0 to Saturday 6.
        /// </summary>
        public enum ModeEnum
        {
            Short,
            Long,
            Number,
        }

        public override void Process(params object[] parameters)
        {
#pragma warning disable 612,618

            using (DayOfWeekDialog optionsForm = new DayOfWeekDialog(Worksheet))
                #pragma warning restore 612,618
            {
                // Any result other than OK leaves the worksheet unchanged and its events
                // untouched.
                if (optionsForm.ShowDialog() != DialogResult.OK)
                    return;

                Worksheet.EventsOff();
                try
                {
                    var sourceColIndex = Worksheet.Data.Columns.IndexOf(optionsForm.SourceColumn);
                    var destColIndex = Worksheet.Data.Columns.IndexOf(optionsForm.DestinationColumn);
                    // Both column indices must be non-negative, otherwise the process throws
                    // before any row is changed.
                    if (
                        !(sourceColIndex >= 0
                          &&
                          !(destColIndex < 0)))
                        throw new ApplicationException("Column could not be found");

                    // The name modes need a string destination, while Number accepts either a
                    // string or a decimal column.
                    if (optionsForm.Mode == ModeEnum.Long || optionsForm.Mode == ModeEnum.Short)
                    {
                        if (optionsForm.DestinationColumn.DataType != typeof (string))
                            throw new ApplicationException("Destination column must be a string column");
                    }
                    else if (optionsForm.Mode == ModeEnum.Number)
                    {
                        if (optionsForm.DestinationColumn.DataType != typeof (string)
                            && optionsForm.DestinationColumn.DataType != typeof (decimal))
                            throw new ApplicationException("Destination column must be a string or number column");
                    }

                    foreach (IRow rw in Worksheet.AllRows)
                    {
                        // Values whose string form is empty or whitespace are skipped without a
                        // validation error.
                        if (string.IsNullOrWhiteSpace(Convert.ToString(rw.DRow[sourceColIndex])))
                            continue;

                        DateTime? dt;
                        if (optionsForm.SourceColumn.DataType == typeof (DateTime))
                        {
                            // The "as" cast gives null when the stored value is not a DateTime,
                            // which leads to the invalid-date branch.
                            dt = rw.DRow[sourceColIndex] as DateTime?;
                        }
                        else
                        {
                            DateTime dt2;
                            // Non-DateTime sources are cast to string and parsed by
                            // DateTime.TryParse using the current culture's date formats.
                            if (DateTime.TryParse((string) rw.DRow[sourceColIndex], out dt2))
                                dt = dt2;
                            else
                                dt = null;
                        }

                        if (dt == null)
                        {
                            Worksheet.SetValidationError(rw.DRow, optionsForm.SourceColumn, "Invalid date");
                            continue;
                        }

                        string str = string.Empty;
                        var dayOfWeek = dt.Value.DayOfWeek;
                        switch (optionsForm.Mode)
                        {
                            case ModeEnum.Short:
                                // The names follow the current culture: a Monday gives "Mon",
                                // "Monday" or "1" under an English culture.
                                str = dt.Value.ToString("ddd");
                                break;
                            case ModeEnum.Long:
                                str = dt.Value.ToString("dddd");
                                break;
                            case ModeEnum.Number:
                                str = ((int) dayOfWeek).ToString();
                                break;
                        }
                        // Only the Number mode can reach a decimal destination, so
                        // Convert.ToDecimal receives a digit string, turning "1" into 1.
                        if (optionsForm.DestinationColumn.DataType == typeof (decimal))
                            rw.DRow[destColIndex] = Convert.ToDecimal(str);
                        else
                            rw.DRow[destColIndex] = str;
                    }
                }
                finally
                {
                    Worksheet.EventsOn();
                }
            }
        }
    }
}
