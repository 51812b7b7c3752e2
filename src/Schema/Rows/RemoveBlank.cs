/*
 * Deletes every worksheet row that reports itself blank, by gathering those rows while walking
 * AllRows and then handing them to DeleteRows together.
 */
using System.Collections.Generic;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.Schema.Rows
{
    /// <summary>
    /// Removes all blank rows
    /// </summary>
    [ContextFlags(ContextFlagsEnum.HostMenu | ContextFlagsEnum.Context | ContextFlagsEnum.ColumnMenu),
     Process("DataTools.Schema.Rows.RemoveBlank", "Remove Blank Rows", "Remove all blank rows from the worksheet.", "Schema and Data|Rows", "SyneLia.DataTools.Schema.Resources.RemoveBlank32.png", "SyneLia.DataTools.Schema.Resources.RemoveBlank16.png", 0),
     DisableEvents(true)]
    public class RemoveBlank : ComplexProcess
    {
        /// <summary>
        /// Removes all blank rows from the worksheet
        /// </summary>
        /// <param name="parameters">parameters to process (not used)</param>
        public override void Process(params object[] parameters)
        {
            // Rows are only collected inside the loop; the deletion happens once afterwards, as a
            // single batch.
            var rows = new List<IRow>();
            foreach (var row in Worksheet.AllRows)
            {
                if (row.IsBlank)
                    rows.Add(row);
            }
            // If no row is blank, an empty array is passed and the call still happens.
            Worksheet.DeleteRows(rows.ToArray());
        }
    }
}
