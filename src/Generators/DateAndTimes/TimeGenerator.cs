/*
 * Registers a "Times" process that opens the time-range dialog with the .NET standard short ("t")
 * and long ("T") time patterns over one whole day.
 */
using System;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Generators.DateAndTimes
{
    [ProcessAttribute("DataTools.Generators.DatesAndTimes.Times", "Times", "Generates a sequence of times", "Test Data|Dates && Times", "", "SyneLia.DataTools.Generators.Resources.Process.png")]
    [LicenceTypeAttribute(Interfaces.HostApplication.LicenceTypeEnum.Standard)]
    public class TimeGenerator : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // 86399 seconds is 86400 minus one, so the default range runs from 00:00:00 to
            // 23:59:59 today.
            TimeRangeGenerator.Process(Worksheet, "Times Generator", "t", "T", DateTime.Today, DateTime.Today.AddSeconds(86399));
        }
    }
}
