/*
 * Adds numeric columns, stored as System.Decimal, to the current worksheet. A call with no
 * arguments gets names from AddColumnDialog and passes them back into Process. A call with names
 * adds a Decimal column for each and refreshes the changed columns afterwards.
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
    [Process("DataTools.Schema.Columns.AddDecimalColumn",
        "Add Number Columns",
        "Add new numeric columns to the worksheet.",
        "Schema and Data|Columns|Add Columns",
        "",
        "")]
    public class AddDecimalColumn : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length < 1)
            {
                string[] newColumns = AddColumnDialog.Run(Worksheet);
                // If the dialog yields null, the method returns without touching the worksheet.
                if (newColumns != null) Process(newColumns);
            }
            else
            {
                foreach (object o in parameters) Worksheet.AddColumn(o as string, typeof(System.Decimal));
                // The refresh happens once, after every requested column has been added.
                Worksheet.PopulateChangedColumns();
            }
        }
    }
}
