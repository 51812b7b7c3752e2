/*
 * Declares a process with its menu metadata and the Exclude attribute. It has no members of its
 * own, so all behaviour comes from ComplexProcess.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.OtherOperations.DateCalculations
{
    [Process("OtherOperations.DateCalculations.CalculateNearest", "Calculate Nearest",
        "Calculates nearest day of week to current date", "Other Operations|Dates & Times|Date Calculations", "", "", 0)]
    [Exclude]
    public class CalculateNearest : ComplexProcess
    {
    }
}
