/*
 * Adds string columns to the current worksheet. Called without arguments, it collects names from
 * AddColumnDialog and re-enters Process with them. Called with names, it adds a String column for
 * each and refreshes the changed columns once at the end.
 */
using System;
using System.Windows.Forms;
using SyneLia.DataTools.Schema.Resources;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Schema.Columns
{
    [ContextFlags(ContextFlagsEnum.SingleWorksheetSelected)]
    [Process("DataTools.Schema.Columns.AddStringColumn",
        "Add String Columns",
        "Add new string columns to the worksheet.",
        "Schema and Data|Columns|Add Columns",
        "",
        "")]
    public class AddStringColumn : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length < 1)
            {
                string[] newColumns = AddColumnDialog.Run(Worksheet);
                // A null array from the dialog stops here, and no columns are added.
                if (newColumns != null) Process(newColumns);
            }
            else
            {
                foreach (object o in parameters) Worksheet.AddColumn(o as string, typeof(System.String));
                // One refresh follows the whole batch of added columns.
                Worksheet.PopulateChangedColumns();
            }
        }
    }
}
