/*
 * Copies field values into the current worksheet from rows of another worksheet whose key column
 * matches. Process checks that at least two worksheets exist, collects the key columns, source
 * sheet, field mappings and case option from a dialog, and passes them to DoProcess. DoProcess
 * first indexes the source rows by normalized key. It then walks the destination rows and, for
 * each key it finds, writes every mapped source value into the mapped destination column, with
 * worksheet events switched off during the writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Queries.Resources;

namespace SyneLia.DataTools.Queries.Functions
{
    [ContextFlags(ContextFlagsEnum.CurrentWorksheet | ContextFlagsEnum.Blank | ContextFlagsEnum.Experimental |
        ContextFlagsEnum.WorksheetWritable)]
    [Process("DataTools.Queries.Functions.VLookup",
             "VLookup",
             "Lookup values in another worksheet and place results in this worksheet.",
             "Query|Functions",
             "SyneLia.DataTools.Queries.Resources.Vlookup32.png",
             "SyneLia.DataTools.Queries.Resources.Vlookup16.png",
             0
        )]
    public class VLookup : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (Host.Worksheets.Length < 2) throw new ApplicationException(Strings.VLookupNeedsTwoWorksheets);

            if (parameters == null || parameters.Length == 0)
            {
                using (VLookupDialog dlg = new VLookupDialog())
                {
                    // Cancelling the dialog leaves the worksheet untouched.
                    if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                    DoProcess(Worksheet, dlg.SelectedKeyField, dlg.SelectedSourceWorksheet, dlg.SelectedSourceKeyField,
                        dlg.SelectedFieldMappings, dlg.CaseSensitiveMatch);
                }
            }
            else
            {

            }
        }

        private void DoProcess(IWorksheet destinationWorksheet, DataColumn destinationKeyField, IWorksheet sourceWorksheet,
            DataColumn sourceKeyField, FieldMapping[] fieldMappings, bool caseSensitive)
        {

            if (destinationWorksheet == null || destinationKeyField == null || sourceWorksheet == null || sourceKeyField == null ||
                fieldMappings == null || fieldMappings.Length < 1)
                throw new ArgumentNullException();

            // Events stay off for every cell write below, and the finally block turns them back on
            // even when a write throws.
            destinationWorksheet.EventsOff();

            try
            {
                Dictionary<string, IRow> lookupValues = new Dictionary<string, IRow>();

                Array.ForEach(sourceWorksheet.AllRows, row =>
                {
                    // The as cast yields null for DBNull and for any non-string key, so such rows
                    // are skipped rather than matched.
                    var str = row.DRow[sourceKeyField] as string;

                    if (str == null) return;

                    // Keys are trimmed in both modes; when matching is case-insensitive, " abc"
                    // and "ABC " both become "ABC".
                    str = caseSensitive ? str.Trim() : str.Trim().ToUpper();

                    // With duplicate keys the first source row in AllRows order wins, and later
                    // duplicates are ignored.
                    if (!lookupValues.ContainsKey(str)) lookupValues.Add(str, row);
                });

                Array.ForEach(destinationWorksheet.AllRows, row =>
                {
                    var str = row.DRow[destinationKeyField] as string;

                    if (str == null) return;

                    str = caseSensitive ? str.Trim() : str.Trim().ToUpper();

                    // Rows with no matching key keep their existing values.
                    if (lookupValues.ContainsKey(str))
                    {
                        foreach (var fieldMapping in fieldMappings)
                        {
                            row.DRow[fieldMapping.DestinationField] = lookupValues[str].DRow[fieldMapping.SourceField];
                        }
                    }
                });
            }
            finally
            {
                destinationWorksheet.EventsOn();
            }
        }

    }
}
