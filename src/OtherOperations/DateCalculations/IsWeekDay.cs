/*
 * Declares a date-calculation process with the Exclude attribute. It adds no members, so it
 * inherits everything from ComplexProcess.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.OtherOperations.DateCalculations
{
    [Process("OtherOperations.DateCalculations.IsWeekDay", "Determine if Week Day", "",
        "Other Operations|Dates & Times|Date Calculations", "", "", 0)]
    [Exclude]
    public class IsWeekDay : ComplexProcess
    {
    }
}
