/*
 * Declares a date-splitting process with its menu metadata and the Exclude attribute. With an
 * empty body, everything comes from ComplexProcess.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.OtherOperations.DateCalculations
{
    [Process("OtherOperations.DateCalculations.GetDateComponents", "Get Date Components", "",
        "Other Operations|Dates & Times|Date Splitting", "", "", 0)]
    [Exclude]
    public class GetDateComponents : ComplexProcess
    {
    }
}
