/*
 * Splits a chosen column's text into new columns. Process shows TextToColumnsDialog for the
 * worksheet and, on OK, calls DoProcess with the source column and delimiters; parameters are
 * ignored. DoProcess splits each non-empty string value and writes the pieces, in order, into new
 * columns, leaving the source column unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using System.Data;

namespace SyneLia.DataTools.Schema.SplitCombine
{
    [ContextFlags(ContextFlagsEnum.WorksheetActive | ContextFlagsEnum.ColumnSelected)]
    [Process("DataTools.Schema.SplitCombine.TextToColumns", "Text to Columns",
        "Split the selected column in to a number of columns, based on a separator (e.g. CSV).",
        "Schema and Data|Split/Combine|Split Columns",
        "SyneLia.DataTools.Schema.Resources.TextToColumns32.png",
        "SyneLia.DataTools.Schema.Resources.TextToColumns16.png", 0)]
    public class TextToColumns : ComplexProcess
    {
        #region IComplexProcess Members

        public override void Process(params object[] parameters)
        {
            using (TextToColumnsDialog dialog = new TextToColumnsDialog(base.Worksheet))
            {
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                DoProcess(dialog.SourceColumn, dialog.Delimiters);
            }
        }

        void DoProcess(IColumn column, string[] separators)
        {
            // Maps each piece index to its output column and only grows. With separator ",", a row
            // "a,b" creates two columns and a later row "c,d,e" adds a third for e. A row with
            // fewer pieces leaves the extra columns unset.
            var columns = new Dictionary<int, DataColumn>();
            foreach (var row in Worksheet.AllRows)
            {
                // The as cast yields null for DBNull and non-string values, so those rows are
                // skipped along with empty strings.
                var value = row.DRow[column.DataColumn] as string;
                if (String.IsNullOrEmpty(value))
                    continue;

                var values = value.Split(separators, StringSplitOptions.None);
                while (values.Length > columns.Count)
                    columns.Add(columns.Count, base.Worksheet.Data.Columns.Add(base.Worksheet.GenerateUniqueColumnName(column.DataColumn.ColumnName + "Split")));
                for (var i=0; i<values.Length;i++)
                    row.DRow[columns[i]] = values[i];
            }
        }

        #endregion
    }
}
