/*
 * Adds a column quickly by passing the work to the AddColumn process with a single empty-string
 * argument.
 */
using System.Windows.Forms;
using SyneLia.DataTools.Schema.Resources;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Schema.Columns
{
    [ContextFlags(ContextFlagsEnum.SingleWorksheetSelected)]
        [Process("DataTools.Schema.Columns.QuickAdd",
            "Quick Add Column",
            "Quickly add a new column to the worksheet.",
            "Schema and Data|Columns",
            "SyneLia.DataTools.Schema.Resources.QuickAddColumn32.png",
            "SyneLia.DataTools.Schema.Resources.QuickAddColumn16.png",-1000000)]
    public class QuickAddColumn : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            AddColumn ac = new AddColumn();
            // Any parameters passed to this process are ignored, and AddColumn always receives one
            // empty string.
            ac.Process(string.Empty);
        }
    }
}
