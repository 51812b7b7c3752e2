/*
 * Registers a worksheet process that rewrites people's names in the selected rows into a chosen
 * format. Process accepts three parameters (input column, output column, format) or else collects
 * them from a dialog. Both paths end in DoProcess, which runs each selected row's input value
 * through PersonNames.ReformatName and writes the result to the output column.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Interfaces;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using ZENBERA.Utils.Strings;

namespace SyneLia.DataTools.Recognition.PeoplesNames
{
    [Process("DataTools.Recognition.PeoplesNames.Reformat", "Reformat People's Names", "Recognizes people's names in a single column and reformats the name within the column", "Convert and Format|Format", "SyneLia.DataTools.Recognition.Resources.RecognizeNames32.png", "SyneLia.DataTools.Recognition.Resources.RecognizeNames16.png", 0)]
    [ContextFlags(HostApplication.ContextFlagsEnum.HasOpenWorksheet | HostApplication.ContextFlagsEnum.HasDataColumns | HostApplication.ContextFlagsEnum.HasVisibleColumn)]
    public class ReformatFullName : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // Without an open worksheet the call returns silently instead of throwing.
            if (this.Worksheet == null)
                return;
            if (Worksheet.MainView.VisibleColumns.Count < 1)
            {
                throw new System.ApplicationException("You must have at least one visible column to perform this function");
            }

            if (parameters != null && parameters.Length == 3)
            {
                // A column parameter may be a DataColumn used as is, or a GridColumn looked up by
                // FieldName in the worksheet's data table; a null parameter stays null.
                DataColumn inputColumn = (DataColumn)(parameters[0] == null ? null : parameters[0] is DataColumn ? parameters[0] as DataColumn : this.Worksheet.Data.Columns[(parameters[0] as GridColumn).FieldName]);
                DataColumn outputColumn = (DataColumn)(parameters[1] == null ? null : parameters[1] is DataColumn ? parameters[1] as DataColumn : this.Worksheet.Data.Columns[(parameters[1] as GridColumn).FieldName]);
                // The as cast yields null for any value that is not the enum, which sends the call
                // to the dialog.
                PersonNames.NameFormatEnum? format = parameters[2] as PersonNames.NameFormatEnum?;
                // A missing input column or format falls back to the dialog; a null output column
                // means the names are reformatted within the input column.
                if (inputColumn == null || format == null)
                {
                    ProcessWithDialog();
                }
                else
                    DoProcess(inputColumn, outputColumn ?? inputColumn, format.Value);
            }
            else
            {
                ProcessWithDialog();
            }            
        }
        
        private void ProcessWithDialog()
        {
            using (ReformatFullNameDialog dialog = new ReformatFullNameDialog(this.Worksheet))
            {
                // Cancelling the dialog leaves every row unchanged.
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                DoProcess(dialog.SourceColumn, dialog.DestinationColumn, dialog.NameFormat.Value);
            }

        }

        private void DoProcess(DataColumn inputColumn, DataColumn outputColumn, PersonNames.NameFormatEnum nameFormat)
        {
            if (inputColumn == null)
                return;
            // Worksheet events stay off for the whole batch and are turned back on in the finally
            // block, so they are restored even if ReformatName throws partway.
            this.Worksheet.EventsOff();
            try
            {
                string mystring;
                // Only selected rows are rewritten; rows that are not selected keep their existing
                // values.
                foreach (IRow r in this.Worksheet.SelectedRows)
                {
                    // A cell that is not a string, such as DBNull, becomes null through the as
                    // cast before it is reformatted.
                    mystring = r.DRow[inputColumn] as string;
                    r.DRow[outputColumn] = PersonNames.ReformatName(mystring, nameFormat);
                }
            }
            finally
            {
                this.Worksheet.EventsOn();
            }
        }

    }
}
