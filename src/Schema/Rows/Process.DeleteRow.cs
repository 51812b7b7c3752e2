/*
 * Deletes worksheet rows. Called without parameters, it takes the selected rows, asks for
 * confirmation with a single-row or multiple-row prompt, and then calls itself with the row array.
 * Called with one IRow[], it deletes those rows through the worksheet with events turned off.
 */
using System;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Schema.Resources;

namespace SyneLia.DataTools.Schema.Rows
{
    [ContextFlags(ContextFlagsEnum.WorksheetActive | ContextFlagsEnum.RowSelected | ContextFlagsEnum.Editable)]
    [Process("DataTools.Schema.Rows.Delete", "Delete Row",
        "Delete the selected rows.", "Schema and Data|Rows",
        "SyneLia.DataTools.Schema.Resources.DeleteRow32.png",
        "SyneLia.DataTools.Schema.Resources.DeleteRow16.png", 0)]
    public class DeleteRow : ComplexProcess
    {
        #region IComplexProcess Members

        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length == 0)
            {
                var rows = this.Worksheet.SelectedRows;
                if (rows.Length < 1)
                    return;
                if (!Host.YesNo(rows.Length==1?Strings.DeleteSingleRowPrompt : Strings.DeleteMultipleRowsPrompt, "", true, true))
                    return;
                // The array is wrapped in an object[] because an IRow[] passed alone would itself
                // become the params array, so each row would arrive as a separate parameter.
                Process(new object[] { rows });
            }
            else
            {
                // Events go off before the parameter checks, so the finally turns them back on
                // even when a check throws or an empty array returns early.
                this.Worksheet.EventsOff();
                try
                {
                    if (parameters.Length != 1)
                        throw new ArgumentException(String.Format(Strings.InvalidParameters, "DeleteRow"));
                    var row = parameters[0] as IRow[];
                    if (row == null)
                        throw new ArgumentException(String.Format(Strings.InvalidParameters, "DeleteRow"));

                    if (row.Length < 1)
                        return;
                    Worksheet.DeleteRows(row);
                }
                finally
                {
                    this.Worksheet.EventsOn();
                }
            }
        }

        #endregion
    }
}
