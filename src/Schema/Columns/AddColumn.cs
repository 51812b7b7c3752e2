/*
 * Adds named columns to the current worksheet. Called without parameters, it asks the user for
 * names in a dialog and passes them back into Process. Called with parameters, it makes each name
 * unique, adds a column for it, and refreshes the worksheet's columns once at the end.
 */
using System;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Schema.Resources;

namespace SyneLia.DataTools.Schema.Columns
{
    [Process("DataTools.Schema.Columns.Add", "Add Columns Wizard", "Add new columns to the worksheet.", @"Schema and Data|Columns|Add Columns", @"SyneLia.DataTools.Schema.Resources.AddColumn32.png", @"SyneLia.DataTools.Schema.Resources.AddColumn16.png", -999900), ContextFlags(ContextFlagsEnum.Worksheet)]
    public class AddColumn : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length < 1)
            {
                string[] columnNames = AddColumnDialog.Run(Worksheet);
                // A null result means the dialog returned no names. The cast to object[] makes the
                // string array itself the params array, rather than wrapping it as a single
                // element.
                if (columnNames != null) Process((object[])columnNames);
            }
            else
            {
                foreach (object parameter in parameters)
                {
                    string s = parameter as string;
                    // A non-string parameter throws here: columns added for earlier parameters
                    // stay, and the refresh below is skipped.
                    if (s == null) throw new ArgumentException(string.Format(Schema.Resources.Strings.InvalidParameters, "AddColumn"));
                    s = Worksheet.GenerateUniqueColumnName(s);
                    if (Worksheet.Data.Columns.Contains(s)) throw new ApplicationException(string.Format(Schema.Resources.Strings.ColumnNameAlreadyExists, s));
                    Worksheet.Data.Columns.Add(s);
                }
                Worksheet.PopulateChangedColumns();
            }
        }
    }
}
