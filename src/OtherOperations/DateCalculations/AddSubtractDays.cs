/*
 * Shifts every date in a chosen column by a whole or fractional number of days taken from a
 * dialog. It walks all rows of the worksheet, not only the selected cells. Rows whose value cannot
 * be read as a date get a validation error instead of a change. Worksheet events are switched off
 * for the whole pass and restored in a finally block.
 */
using System;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;  // BASIS FOR ALL NEW PROCESSES
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.BasicOperations.DateManipulation;
using System.Windows.Forms;

namespace SyneLia.DataTools.OtherOperations.DateCalculations
{
    [Process("OtherOperations.DateCalculations.AddSubtract",
      "Add/Subtract",
      "",
          "Other Operations|Dates & Times|Date Calculations",
          @"",
          @"",
          0)]
    [Exclude]
    public class AddSubtractDays : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            using (AddSubtractDaysDialog dlg = new AddSubtractDaysDialog(this.Worksheet))
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                // A delta of zero would change nothing, so the process returns before events are
                // switched off.
                if (dlg.DaysDelta == 0)
                    return;
                this.Worksheet.EventsOff();
                try
                {
                    // The exception is thrown inside the try, so events are still switched back
                    // on.
                    int columnIndex = this.Worksheet.Data.Columns.IndexOf(dlg.Column);
                    if (columnIndex < 0)
                        throw new ApplicationException("Column could not be found");
                    foreach (IRow r in this.Worksheet.AllRows)
                    {
                        // Blank cells, including DBNull, which converts to an empty string, are
                        // skipped and get no validation error.
                        if (string.IsNullOrWhiteSpace(Convert.ToString(r.DRow[columnIndex])))
                            continue;
                        DateTime? d = null;
                        // In a DateTime column, the stored value is used as it is. Values in other
                        // columns are read as strings and parsed with the current culture.
                        if (dlg.Column.DataType == typeof(DateTime))
                            d = r.DRow[columnIndex] as DateTime?;
                        else
                        {
                            DateTime td;
                            if (DateTime.TryParse((string)r.DRow[columnIndex], out td))
                                d = td;
                            else
                                d = null;
                        }
                        // An unparseable value is left in place and only flagged.
                        if (!d.HasValue)
                            this.Worksheet.SetValidationError(r.DRow, dlg.Column, "Invalid date");
                        else
                        {
                            // AddDays keeps the time of day. A negative delta moves the date
                            // earlier.
                            d = d.Value.AddDays((double)dlg.DaysDelta);
                            // The result is written back in the column's own type. In string
                            // columns it uses the default DateTime text format of the current
                            // culture.
                            if (dlg.Column.DataType == typeof(DateTime))
                                r.DRow[columnIndex] = d;
                            else
                                r.DRow[columnIndex] = d.ToString();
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
