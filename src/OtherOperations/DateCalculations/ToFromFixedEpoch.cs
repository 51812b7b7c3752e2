/*
 * Declares a date-conversion process with its menu metadata and the Exclude attribute. With an
 * empty body, everything comes from ComplexProcess.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.OtherOperations.DateCalculations
{
    [Exclude]
    [Process("OtherOperations.DateCalculations.ToFromFixedEpoch", "To/From Fixed Epoch", "",
        "Other Operations|Dates & Times|Date Conversions", "", "", 0)]
    public class ToFromFixedEpoch : ComplexProcess
    {
    }
}
