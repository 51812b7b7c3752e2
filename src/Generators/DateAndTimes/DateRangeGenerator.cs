/*
 * Runs the date-range dialog and fills the chosen column with dates from a Date-mode
 * DateAndTimesGenerator, using the range, format, culture and case the user confirmed.
 */
using System;
using SyneLia.DataTools.Engine.Generators;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Generators.DateAndTimes
{
    public class DateRangeGenerator
    {
        
        public static void Process(IWorksheet worksheet, string title, string shortFormat, string longFormat, DateTime min, DateTime max)
        {
            using (DateRangeGeneratorDialog dialog = new DateRangeGeneratorDialog(worksheet, title, shortFormat, longFormat))
            {
                // The caller's range only seeds the dialog. The generator is built from the
                // dialog's MinDate and MaxDate after OK, so the user's edits replace these values.
                dialog.MinDate = min;
                dialog.MaxDate = max;
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Initial-only is always false here, unlike in DateNameGenerator, which reads
                    // it from its dialog.
                    GeneratorManager manager = new GeneratorManager(worksheet, new DateAndTimesGenerator(dialog.Format, dialog.MinDate, dialog.MaxDate, dialog.Culture, dialog.Case, DateAndTimesGenerator.ModeEnum.Date, false));

                    if (dialog.NumberOfIterations == -1)
                        manager.RunComplete(new IColumn[] { dialog.DestinationColumn }, dialog.ReplaceMode);
                    else
                        manager.RunIterations(new IColumn[] { dialog.DestinationColumn }, dialog.ReplaceMode, 0, (int)dialog.NumberOfIterations);
                }
            }
        }
    }
}
