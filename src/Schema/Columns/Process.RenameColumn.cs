/*
 * Renames worksheet columns, either by prompting the user or from name pairs passed in. Called
 * without parameters, Process asks for a new name for each selected column, queues the accepted
 * pairs in a dictionary and then calls itself with that dictionary. Called with a dictionary or an
 * old and new name, it applies each pair with worksheet events off and renames both the DataColumn
 * and its grid column. It then refreshes the changed columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Schema.Resources;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace SyneLia.DataTools.Schema.Columns
{
    [ContextFlags(ContextFlagsEnum.WorksheetActive | ContextFlagsEnum.ColumnSelected | ContextFlagsEnum.Editable)]
    [Process("DataTools.Schema.Columns.Rename", "Rename Column",
        "Change the name of selected columns.", "Schema and Data|Columns",
        "SyneLia.DataTools.Schema.Resources.RenameColumn32.png",
        "SyneLia.DataTools.Schema.Resources.RenameColumn16.png", -999500, true)]
    public class RenameColumn : ComplexProcess
    {
        #region IComplexProcess Members

        /// <summary>
        /// Accepts no parameters, one Dictionary&lt;string,string&gt; of old to new names, or two
        /// non-empty strings; any other shape throws ApplicationException.
        /// </summary>
        public override void Process(params object[] parameters)
        {
            // done is true after a clash, which repeats the prompt, or after a blank answer, which
            // also ends the column loop below.
            var done = false;
            Dictionary<string,string> renames;
            var newName = "";
            string oldName;
            if (parameters == null || parameters.Length == 0)
            {
                if (this.Worksheet.SelectedColumns.Length < 1) return;
                renames = new Dictionary<string, string>();
                foreach (var column in this.Worksheet.SelectedColumns)
                {
                    done = false;
                    newName = "";
                    do
                    {
                        oldName = column.DataColumn.ColumnName;
                        newName = this.Host.StringInput(Strings.RenameColumn, oldName, 1, 100,
                            new StringValidator(RenameColumnValidator));
                        // A null answer skips Trim and is treated like an empty one below.
                        if (newName != null)
                            newName = newName.Trim();
                        // A blank answer stops prompting for the remaining columns, but pairs
                        // already queued are still applied.
                        if (String.IsNullOrEmpty(newName))
                        {
                            done = true;
                            break;
                        }
                        // Keeping the exact same name moves on to the next column without queueing
                        // a pair.
                        if (oldName == newName)
                        {
                            done = false;
                            break;
                        }

                        // A name already in use shows a message and prompts again for the same
                        // column, as does a name already queued for another column. Otherwise the
                        // pair is queued and the loop ends.
                        var taken = this.Worksheet.Data.Columns.Contains(newName) ||
                                    renames.Values.Contains(newName, StringComparer.OrdinalIgnoreCase);
                        if (taken)
                            this.Host.ShowMessage(String.Format(Strings.ColumnNameAlreadyExists,
                                                                newName));
                        else
                            renames.Add(oldName,newName);
                        // With columns A and B selected, answering B for A finds B in the table,
                        // shows the message and asks for A again.
                        done=taken;
                    } while (done);
                    // Only the blank-answer path gets here with done still true, since a clash
                    // keeps the do-while running.
                    if (done)
                    {
                        break;
                    }
                }
                // The dictionary becomes parameters[0] of the recursive call, which applies it
                // through the else branch.
                if (renames.Count>0)
                    Process(renames);
            }
            else
            {
                renames = null;
                if (parameters.Length == 1)
                {
                    renames = parameters[0] as Dictionary<string, string>;
                    if (renames == null)
                        throw new ApplicationException(String.Format(Strings.InvalidParameters,
                                                                     "RenameColumn"));
                }
                else if (parameters.Length == 2)
                {
                    oldName = parameters[0] as string;
                    newName = parameters[1] as string;
                    if (String.IsNullOrEmpty(oldName) || String.IsNullOrEmpty(newName))
                        throw new ApplicationException(String.Format(Strings.InvalidParameters,
                                                                     "RenameColumn"));
                    renames = new Dictionary<string, string>();
                    renames.Add(oldName, newName);
                }
                else
                    throw new ApplicationException(String.Format(Strings.InvalidParameters, "RenameColumn"));
                if (renames==null) return;


                // If a rename throws, the finally still turns events on and calls
                // PopulateChangedColumns, and renames done before it stay applied.
                this.Worksheet.EventsOff();
                try
                {
                    foreach(var change in renames.Keys)
                    { 
                        oldName = change;
                        DoRenameColumn(oldName, renames[oldName]);
                    }
                }
                finally
                {
                    this.Worksheet.EventsOn();
                    this.Worksheet.PopulateChangedColumns();
                }
            }
        }

        /// <summary>
        /// Both lookups use the old name before the DataColumn is renamed, since afterwards that
        /// name no longer finds it; FieldName is set to the new name so the grid column keeps
        /// pointing at the renamed DataColumn.
        /// </summary>
        void DoRenameColumn(string oldName, string newName)
        {
            var dataColumn = Worksheet.Data.Columns[oldName];
            var gridColumn = ((ColumnView)Worksheet.MainView).Columns[oldName];

            dataColumn.ColumnName = newName;
            gridColumn.FieldName = newName;
            gridColumn.Caption = newName;
        }

        #endregion
        /// <summary>
        /// Handed to Host.StringInput as a StringValidator; returns null when the worksheet accepts
        /// the name and the InvalidColumnNames message otherwise.
        /// </summary>
        public string RenameColumnValidator(string newColumnName)
        {
            if (this.Worksheet.IsValidColumnName(newColumnName))
                return null;
            return Strings.InvalidColumnNames;
        }
    }
}
