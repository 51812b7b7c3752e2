/*
 * Writes, for each row, the whole number of days between two date columns into a result column,
 * all chosen in one dialog. It covers all rows of the worksheet. A row where either date is blank
 * is skipped. A row where a date cannot be read is flagged on that column instead. Events are off
 * for the pass and are restored in a finally block.
 */
using System;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;  // BASIS FOR ALL NEW PROCESSES
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.BasicOperations.DateManipulation;
using System.Windows.Forms;

namespace SyneLia.DataTools.OtherOperations.DateCalculations
{
    [Process("OtherOperations.DateCalculations.DateDiffTwoCols",
      "Date Difference (Two Cols)",
      "",
          "Other Operations|Dates & Times|Date Comparisons",
          @"",
          @"",
          0)]
    [Exclude]
    public class DateDiffTwoCols : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            using (DateDiffTwoColsDialog dlg = new DateDiffTwoColsDialog(this.Worksheet))
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                this.Worksheet.EventsOff();
                try
                {
                    // All three indexes are found before any row is written. If any is missing, an
                    // exception is thrown inside the try so events still come back on.
                    int date1Index = this.Worksheet.Data.Columns.IndexOf(dlg.DateColumn1);
                    int date2Index = this.Worksheet.Data.Columns.IndexOf(dlg.DateColumn2);
                    int resultIndex = this.Worksheet.Data.Columns.IndexOf(dlg.ResultColumn);
                    if (date1Index < 0 || date2Index < 0 || resultIndex < 0)
                        throw new ApplicationException("Column could not be found");
                    foreach (IRow r in this.Worksheet.AllRows)
                    {
                        // If either date cell is blank, the row's result cell is left as it was.
                        if (string.IsNullOrWhiteSpace(Convert.ToString(r.DRow[date1Index])) || string.IsNullOrWhiteSpace(Convert.ToString(r.DRow[date2Index])))
                            continue;
                        DateTime? d1 = null;
                        // In a DateTime column, the stored value is used directly. Other columns
                        // are parsed as text with the current culture.
                        if (dlg.DateColumn1.DataType == typeof(DateTime))
                            d1 = r.DRow[date1Index] as DateTime?;
                        else
                        {
                            DateTime td;
                            if (DateTime.TryParse((string)r.DRow[date1Index], out td))
                                d1 = td;
                            else
                                d1 = null;
                        }
                        DateTime? d2 = null;
                        if (dlg.DateColumn2.DataType == typeof(DateTime))
                            d2 = r.DRow[date2Index] as DateTime?;
                        else
                        {
                            DateTime td;
                            if (DateTime.TryParse((string)r.DRow[date2Index], out td))
                                d2 = td;
                            else
                                d2 = null;
                        }
                        // Column 1 is validated first. If both dates are bad, only column 1 is
                        // flagged in this run.
                        if (!d1.HasValue)
                            this.Worksheet.SetValidationError(r.DRow, dlg.DateColumn1, "Invalid date");
                        else if (!d2.HasValue)
                            this.Worksheet.SetValidationError(r.DRow, dlg.DateColumn2, "Invalid date");
                        else
                        {
                            // The result is column 2 minus column 1, so it is positive when column
                            // 2 is later. Time of day counts: the fraction from the times is
                            // rounded to the nearest integer, with ties to even. A gap of 0.5 days
                            // gives 0, and 1.5 days gives 2.
                            int result = Convert.ToInt32(d2.Value.Subtract(d1.Value).TotalDays);
                            // A decimal result column gets a number, and any other column gets the
                            // integer as text.
                            if (dlg.ResultColumn.DataType == typeof(decimal))
                                r.DRow[resultIndex] = Convert.ToDecimal(result);
                            else
                                r.DRow[resultIndex] = result.ToString();
                        }
                    }
                }
                finally
                {
                    this.Worksheet.EventsOn();
                }
            }
        }
    }
}
