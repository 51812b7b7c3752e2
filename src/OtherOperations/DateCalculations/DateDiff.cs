/*
 * Writes, for each row, the whole number of days from a date column to a fixed date picked in a
 * dialog. It covers all rows of the worksheet. Blank cells are skipped, and unreadable dates are
 * flagged with a validation error instead of being written. Events are off during the pass and are
 * restored in a finally block, even when a column cannot be found.
 */
using System;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;  // BASIS FOR ALL NEW PROCESSES
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.BasicOperations.DateManipulation;
using System.Windows.Forms;

namespace SyneLia.DataTools.OtherOperations.DateCalculations
{
    [Exclude]
    [Process("OtherOperations.DateCalculations.DateDiff",
      "Date Difference (Fixed Point)",
      "",
          "Other Operations|Dates & Times|Date Comparisons",
          @"",
          @"",
          0)]
    public class DateDiff : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            using (DateDiffFixedPointDialog dlg = new DateDiffFixedPointDialog(this.Worksheet))
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                this.Worksheet.EventsOff();
                try
                {
                    // Both columns are resolved before any row is touched. If either is missing,
                    // the exception is thrown inside the try.
                    int dateIndex = this.Worksheet.Data.Columns.IndexOf(dlg.DateColumn);
                    int resultIndex = this.Worksheet.Data.Columns.IndexOf(dlg.ResultColumn);
                    if (dateIndex < 0 || resultIndex < 0)
                        throw new ApplicationException("Column could not be found");
                    foreach (IRow r in this.Worksheet.AllRows)
                    {
                        // A blank date cell leaves that row's result cell unchanged.
                        if (string.IsNullOrWhiteSpace(Convert.ToString(r.DRow[dateIndex])))
                            continue;
                        DateTime? d = null;
                        // In a DateTime column, the stored value is used directly. Other columns
                        // are parsed as text with the current culture.
                        if (dlg.DateColumn.DataType == typeof(DateTime))
                            d = r.DRow[dateIndex] as DateTime?;
                        else
                        {
                            DateTime td;
                            if (DateTime.TryParse((string)r.DRow[dateIndex], out td))
                                d = td;
                            else
                                d = null;
                        }
                        // An invalid date leaves the row's result cell unchanged.
                        if (!d.HasValue)
                            this.Worksheet.SetValidationError(r.DRow, dlg.DateColumn, "Invalid date");
                        else
                        {
                            // The result is the fixed date minus the row's date, so it is positive
                            // when the row's date is earlier. Convert.ToInt32 rounds to the
                            // nearest integer, with ties going to the even number: 2.5 days gives
                            // 2, 3.5 gives 4, and 1.75 gives 2.
                            int result = Convert.ToInt32(dlg.FixedDate.Subtract(d.Value).TotalDays);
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
