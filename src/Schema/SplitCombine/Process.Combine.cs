/*
 * Combines chosen columns into one new string column. Without parameters, Process shows
 * CombineColumnsDialog over the worksheet's data and, on OK, passes the chosen columns and
 * delimiter to DoProcess; any parameters given are ignored. DoProcess adds a string column through
 * Worksheet.AddColumn with the name "Combined" and fills it in every row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using System.Data;
using SyneLia.DataTools.Schema.Resources;

namespace SyneLia.DataTools.Schema.SplitCombine
{
    [ContextFlags(ContextFlagsEnum.WorksheetActive | ContextFlagsEnum.ColumnSelected)]
    [Process("DataTools.Schema.SplitCombine.Combine", "Combine Columns",
        "Combine two columns in to a new column",
        "Schema and Data|Split/Combine|Combine Columns",
        "SyneLia.DataTools.Schema.Resources.CombineColumn32.png",
        "SyneLia.DataTools.Schema.Resources.CombineColumn16.png", 0)]
    public class Combine : ComplexProcess
    {
        #region IComplexProcess Members

        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length < 1)
            {
                using (var dialog = new CombineColumnsDialog())
                {
                    dialog.Data = Worksheet.Data;
                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        DoProcess(dialog.SelectedColumns, dialog.DelimeterString);
                }
            }
        }

        public DataColumn DoProcess(DataColumn[] dataColumns, string delimeterString)
        {
            var temp=new List<string>();
            // The column is added before events go off, so only the value fill runs with events
            // off.
            var resultColumn = Worksheet.AddColumn("Combined", typeof(string));
            
            Worksheet.EventsOff();
            try
            {
                foreach (var row in Worksheet.AllRows)
                {
                    temp.Clear();
                    foreach (var col in dataColumns)
                        temp.Add(Convert.ToString( row.DRow[col]));
                    row.DRow[resultColumn] = String.Join(delimeterString, temp.ToArray());
                }
            }
            finally
            {
                Worksheet.EventsOn();
            }
            return resultColumn;
        }

        #endregion
    }
}
