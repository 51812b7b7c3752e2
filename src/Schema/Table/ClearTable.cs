/*
 * Empties the worksheet's data table while keeping its columns, asking for confirmation first
 * unless the caller passes a single false.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Schema.Resources;

namespace SyneLia.DataTools.Schema.Table
{
    [ContextFlags(ContextFlagsEnum.HostMenu | ContextFlagsEnum.Context),
     Process("DataTools.Schema.Table.Clear", "Clear Table", "Clears all data from the table, leaving the schema intact.", "Schema and Data|Table", "SyneLia.DataTools.Schema.Resources.ClearTable32.png", "SyneLia.DataTools.Schema.Resources.ClearTable16.png", 0)]
    public class ClearTable : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // No arguments, more than one, or a single argument other than false asks first; a
            // single false clears without asking.
            if (parameters == null || parameters.Length != 1 || (parameters[0] as bool?) != false)
            {
                // Declining the prompt leaves the table untouched.
                if (!Host.YesNo(Strings.ClearTableWarning, "", true, true)) return;
                // After confirmation, calling again with false lands in the else branch, so the
                // clearing code lives in one place.
                this.Process(false);
            }
            else
            {
                // DataTable.Clear removes all rows but leaves the columns in place.
                Worksheet.Data.Clear();
            }
        }
    }
}
