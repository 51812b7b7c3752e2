/*
 * Writes date names, such as weekdays or months, into one worksheet column.
 * DateNameGenerator.Process shows a format dialog, then builds a Date-mode DateAndTimesGenerator
 * over a fixed min/max range and passes it to a GeneratorManager. DayOfWeekGenerator and
 * MonthGenerator only choose the title, pattern and range.
 */
using System;
using SyneLia.DataTools.Engine.Generators;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Generators.DateAndTimes
{
    public class DateNameGenerator
    {
        
        /// <summary>
        /// Unlike the range dialogs, min and max go straight to the generator rather than through
        /// the dialog. The user picks format, culture, case, initial-only and destination, but not
        /// the span.
        /// </summary>
        public static void Process(IWorksheet worksheet, string title, string format, DateTime min, DateTime max)
        {
            using (DateNameGeneratorDialog dialog = new DateNameGeneratorDialog(worksheet, title, format))
            {
                dialog.Format = format;
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    GeneratorManager manager = new GeneratorManager(worksheet, new DateAndTimesGenerator(dialog.Format, min, max, dialog.Culture, dialog.Case, DateAndTimesGenerator.ModeEnum.Date, dialog.InitialOnly));

                    // -1 from the dialog selects RunComplete; any other count is cast to int and
                    // passed to RunIterations with a start of 0.
                    if (dialog.NumberOfIterations == -1)
                        manager.RunComplete(new IColumn[] { dialog.DestinationColumn }, dialog.ReplaceMode);
                    else
                        manager.RunIterations(new IColumn[] { dialog.DestinationColumn }, dialog.ReplaceMode, 0, (int)dialog.NumberOfIterations);
                }
            }
        }
    }

    [ProcessAttribute("DataTools.Generators.DatesAndTimes.DaysOfWeek", "Days of Week", "Generates a sequence of days of the week", "Test Data|Dates && Times", "", "SyneLia.DataTools.Generators.Resources.Process.png")]
    [LicenceTypeAttribute(Interfaces.HostApplication.LicenceTypeEnum.Standard)]
    public class DayOfWeekGenerator : Interfaces.Processes.ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // "dddd" is the full weekday name, and a seven-day span from today yields each weekday
            // once.
            DateNameGenerator.Process(Worksheet, "Days Of The Week Generator", "dddd", DateTime.Today, DateTime.Today.AddDays(7));
        }
    }

    [ProcessAttribute("DataTools.Generators.DatesAndTimes.Months", "Months", "Generates a sequence of months", "Test Data|Dates && Times", "", "SyneLia.DataTools.Generators.Resources.Process.png")]
    [LicenceTypeAttribute(Interfaces.HostApplication.LicenceTypeEnum.Standard)]
    public class MonthGenerator : SyneLia.DataTools.Interfaces.Processes.ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // "MMMM" is the full month name, and 365 days from today reaches every month of the
            // year.
            DateNameGenerator.Process(Worksheet, "Months Of The Year Generator", "MMMM", DateTime.Today, DateTime.Today.AddDays(365));
        }
    }
}
