/*
 * Declares a date-calculation process with the Exclude attribute. It defines no members, so all
 * behaviour is inherited from ComplexProcess.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.OtherOperations.DateCalculations
{
    [Exclude]
    [Process("OtherOperations.DateCalculations.IsLeapYear", "Determine if Leap Year", "",
        "Other Operations|Dates & Times|Date Calculations", "", "", 0)]
    public class IsLeapYear : ComplexProcess
    {
    }
}
