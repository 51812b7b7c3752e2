/*
 * Adds Boolean (yes/no) columns to the current worksheet. With no arguments it asks the user for
 * column names through AddColumnDialog and then calls itself again with those names. With names
 * given, it adds each one and refreshes the changed columns once at the end.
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
    [Process("DataTools.Schema.Columns.AddBooleanColumn",
        "Add Boolean Columns",
        "Add new boolean (yes/no) columns to the worksheet.",
        "Schema and Data|Columns|Add Columns",
        "",
        "")]
    public class AddBooleanColumn : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length < 1)
            {
                string[] newColumns = AddColumnDialog.Run(Worksheet);
                // A null result from the dialog, such as a cancel, ends the run with nothing
                // added.
                if (newColumns != null) Process(newColumns);
            }
            else
            {
                foreach (object o in parameters) Worksheet.AddColumn(o as string, typeof(System.Boolean));
                // This runs once after all the columns are added, not once per column.
                Worksheet.PopulateChangedColumns();
            }
        }
    }
}
