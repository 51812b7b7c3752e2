/*
 * Registers a "Dates" process that opens the shared date-range dialog with the .NET standard short
 * ("d") and long ("D") date patterns and a default range of one year from today.
 */
using System;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Generators.DateAndTimes
{
    [ProcessAttribute("DataTools.Generators.DatesAndTimes.Date", "Dates", "Generates a sequence of dates", "Test Data|Dates && Times", "", "SyneLia.DataTools.Generators.Resources.Process.png")]
    [LicenceTypeAttribute(Interfaces.HostApplication.LicenceTypeEnum.Standard)]
    public class DateGenerator : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // The default range runs from today to today plus 365 days, and the dialog can change
            // both ends before any dates are generated.
            DateRangeGenerator.Process(Worksheet, "Dates Generator", "d", "D", DateTime.Today, DateTime.Today.AddDays(365));
        }
    }
}
