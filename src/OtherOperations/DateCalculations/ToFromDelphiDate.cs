/*
 * Declares a date-conversion process with its menu metadata and the Exclude attribute. With an
 * empty body, everything comes from ComplexProcess.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.OtherOperations.DateCalculations
{
    [Process("OtherOperations.DateCalculations.ToFromDelphiDate", "To/From Delphi Date", "",
        "Other Operations|Dates & Times|Date Conversions", "", "", 0)]
    [Exclude]
    public class ToFromDelphiDate : ComplexProcess
    {
    }
}
