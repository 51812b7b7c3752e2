/*
 * Declares a date-calculation process with its menu metadata and the Exclude attribute. With an
 * empty body, everything comes from ComplexProcess.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.OtherOperations.DateCalculations
{
    [Process("OtherOperations.DateCalculations.WeekBeginningEnding", "Calculate Week Beginning/Ending", "",
        "Other Operations|Dates & Times|Date Calculations", "", "", 0)]
    [Exclude]
    public class WeekBeginningEnding : ComplexProcess
    {
    }
}
