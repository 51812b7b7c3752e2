/*
 * Splits a full name held in one column into title, first, middle and last name parts, written to
 * up to four other columns. Process either takes five column arguments and runs without asking, or
 * falls back to a dialog; both paths end in DoProcess. DoProcess passes each selected row's text
 * to PersonNames.RecognizeFullName and writes only the parts whose target column was given.
 */
using System;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using ZENBERA.Utils.Strings;
using System.Data;

namespace SyneLia.DataTools.Recognition.PeoplesNames
{
    [Process("DataTools.Recognition.PeoplesNames.Split", "Split People's Names", "Recognizes people's names in a single column and produces correctly formatted columns for each part of the name", "Convert and Format|Format", "SyneLia.DataTools.Recognition.Resources.RecognizeNames32.png", "SyneLia.DataTools.Recognition.Resources.RecognizeNames16.png")]
    [ContextFlags(
            ContextFlagsEnum.DataToolsWorksheetWorksheet |
            ContextFlagsEnum.DataToolsWorkbookWorksheet |
            ContextFlagsEnum.OtherWorksheetContext
        )]
    public class SplitFullName : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (Worksheet == null)
            {
                return;
            }
            // This check fails before any dialog or argument handling when the grid shows no
            // columns.
            if (Worksheet.MainView.VisibleColumns.Count < 1)
            {
                throw new ApplicationException("You must have at least one visible column to perform this function");
            }
            // Arguments are positional: source, title, first name, middle names, last name. Any
            // other count opens the dialog instead.
            if (parameters != null && parameters.Length == 5)
            {
                // Each argument may be null, a DataColumn used as it is, or a grid column whose
                // FieldName is looked up in Worksheet.Data.Columns.
                DataColumn inputColumn = parameters[0] == null ? null : parameters[0] is DataColumn ? parameters[0] as DataColumn : Worksheet.Data.Columns[(parameters[0] as DevExpress.XtraGrid.Columns.GridColumn).FieldName];
                DataColumn titleColumn = parameters[1] == null ? null : parameters[1] is DataColumn ? parameters[1] as DataColumn : Worksheet.Data.Columns[(parameters[1] as DevExpress.XtraGrid.Columns.GridColumn).FieldName];
                DataColumn firstnameColumn = parameters[2] == null ? null : parameters[2] is DataColumn ? parameters[2] as DataColumn : Worksheet.Data.Columns[(parameters[2] as DevExpress.XtraGrid.Columns.GridColumn).FieldName];
                DataColumn middlenameColumn = parameters[3] == null ? null : parameters[3] is DataColumn ? parameters[3] as DataColumn : Worksheet.Data.Columns[(parameters[3] as DevExpress.XtraGrid.Columns.GridColumn).FieldName];
                DataColumn lastnameColumn = parameters[4] == null ? null : parameters[4] is DataColumn ? parameters[4] as DataColumn : Worksheet.Data.Columns[(parameters[4] as DevExpress.XtraGrid.Columns.GridColumn).FieldName];

                // Without a source, or with no target at all, the arguments cannot produce any
                // output, so the choices are taken from the dialog instead.
                if (inputColumn == null || (titleColumn == null && firstnameColumn == null && middlenameColumn == null && lastnameColumn == null))
                {
                    ProcessWithDialog();
                }
                else
                    DoProcess(inputColumn, titleColumn, firstnameColumn, middlenameColumn, lastnameColumn);
            }
            else
            {
                ProcessWithDialog();
            }
        }

        private void ProcessWithDialog()
        {
            using (SplitFullNameDialog dialog = new SplitFullNameDialog(Worksheet))
            {
                // Cancelling the dialog leaves the worksheet unchanged.
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                DoProcess(dialog.SourceColumn, dialog.TitleColumn, dialog.FirstNameColumn, dialog.MiddleNamesColumn, dialog.LastNameColumn);
            }
        }

        private void DoProcess(DataColumn inputColumn, DataColumn titleColumn, DataColumn firstNameColumn, DataColumn middleNameColumn, DataColumn lastNameColumn)
        {
            // A null source ends the run without touching any row; each null target column just
            // skips that part of the name.
            if (inputColumn == null)
            {
                return;
            }

            // Only selected rows are processed, unlike the date and sort code processes, which
            // walk all rows.
            foreach (var row in Worksheet.SelectedRows)
            {
                string title, firstName, middleName, lastName;
                // A cell that does not hold a string reaches RecognizeFullName as null because of
                // the as cast.
                PersonNames.RecognizeFullName(row.DRow[inputColumn] as string, out title, out firstName, out middleName, out lastName);
                if (titleColumn != null)
                {
                    row.DRow[titleColumn] = title;
                }
                if (firstNameColumn != null)
                {
                    row.DRow[firstNameColumn] = firstName;
                }
                if (middleNameColumn != null)
                {
                    row.DRow[middleNameColumn] = middleName;
                }
                if (lastNameColumn != null)
                {
                    row.DRow[lastNameColumn] = lastName;
                }
            }
        }
    }
}
