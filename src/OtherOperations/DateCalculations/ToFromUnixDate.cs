/*
 * Declares a date-conversion process with the Exclude attribute. It defines no members, so all
 * behaviour is inherited from ComplexProcess.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.OtherOperations.DateCalculations
{
    [Process("OtherOperations.DateCalculations.ToFromUnixDate", "To/From Unix Date", "",
        "Other Operations|Dates & Times|Date Conversions", "", "", 0)]
    [Exclude]
    public class ToFromUnixDate : ComplexProcess
    {
    }
}
