/*
 * Runs the time-range dialog and fills the chosen column with times from a Time-mode
 * DateAndTimesGenerator, taking the range, format and culture from the dialog.
 */
using System;
using SyneLia.DataTools.Engine.Generators;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Generators.DateAndTimes
{
    public class TimeRangeGenerator
    {

        public static void Process(IWorksheet worksheet, string title, string shortFormat, string longFormat, DateTime min, DateTime max)
        {
            using (TimeRangeGeneratorDialog dialog = new TimeRangeGeneratorDialog(worksheet, title, shortFormat, longFormat))
            {
                // These values only seed the dialog; the generator later reads MinTime and MaxTime
                // back, so any edits the user makes take their place.
                dialog.MinTime = min;
                dialog.MaxTime = max;
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Case is fixed to Proper instead of being read from the dialog, and
                    // initial-only is false.
                    GeneratorManager manager = new GeneratorManager(worksheet, new DateAndTimesGenerator(dialog.Format, dialog.MinTime, dialog.MaxTime, dialog.Culture, Enums.CaseEnum.Proper, DateAndTimesGenerator.ModeEnum.Time, false));

                    if (dialog.NumberOfIterations == -1)
                        manager.RunComplete(new IColumn[] { dialog.DestinationColumn }, dialog.ReplaceMode);
                    else
                        manager.RunIterations(new IColumn[] { dialog.DestinationColumn }, dialog.ReplaceMode, 0, (int)dialog.NumberOfIterations);
                }
            }
        }
    }
}
