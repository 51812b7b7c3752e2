/*
 * Opens a new sheet with the table the worksheet returns from GetUniqueValues, or shows a message
 * when that table has no rows.
 */
using System.Data;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Queries.Resources;

namespace SyneLia.DataTools.Queries.Subsets
{
    [Process("DataTools.Subsets.UniqueValues", "Unique Values", "Creates a new worksheet containing the unique values in the current selection", "Query|Subsets|Miscellaneous")]
    [ContextFlags(ContextFlagsEnum.OneOrMoreWorksheets | ContextFlagsEnum.PluginSupported)]
    public class UniqueValues : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // Nothing is written to the current worksheet; the result only ever goes to a new
            // sheet.
            DataTable data = this.Worksheet.GetUniqueValues();
            if (data.Rows.Count > 0)
                this.Host.NewSheet(data);
            else
                this.Host.ShowMessage(Strings.NoUniqueValuesFound);
        }
    }
}
