using System;
using System.Data;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Schema.Resources;

namespace SyneLia.DataTools.Schema.SplitCombine
{
    /// <summary>
    /// Merge columns based on precendence
    /// </summary>
    [ContextFlags(ContextFlagsEnum.HostMenu | ContextFlagsEnum.ControlMenu),
     Process("DataTools.Schema.SplitCombine.Merge", "Precendence-Merge Columns", "Merge columns based on precendence", "Schema and Data|Split/Combine|Combine Columns", "SyneLia.DataTools.Schema.Resources.MergeColumn32.png", "SyneLia.DataTools.Schema.Resources.MergeColumn16.png", 0)]
    public class Merge : ComplexProcess
    {
        /// <summary>
        /// Process the merge
        /// </summary>
        /// <param name="parameters">none for UI; otherwise nothing is done</param>
        public override void Process(params object[] parameters)
        {
            // Only the dialog path is handled; calls with parameters do nothing.
            if (parameters == null || parameters.Length < 1)
            {//No parameters given, do UI
                using (var mcd = new MergeColumnsDialog())
                {
                    mcd.Data = Worksheet.Data;
                    if (mcd.ShowDialog() == DialogResult.OK)
                        DoProcess(mcd.SelectedColumns);
                }
            }
        }

        /// <summary>
        /// Merge columns based on precedence, which is defined as the order in the specified array
        /// </summary>
        /// <param name="dataColumns">columns to merge, plus their order in this array determines precendence</param>
        /// <returns></returns>
        public DataColumn DoProcess(DataColumn[] dataColumns)
        {
            if (dataColumns == null || dataColumns.Length < 1)
                return null;

            // The first column's type is the one all others must share; a mismatch throws before
            // any column is added, so no partial result is left.
            var dataType = dataColumns[0].DataType;
            foreach (var dataColumn in dataColumns)
            {
                if (dataColumn.DataType != dataType)
                    throw new ApplicationException(Strings.AllColumnsMustBeOfTheSameType);
            }

            // The result column is added before the loop, so it exists even if every source cell
            // is blank.
            var retVal = Worksheet.AddColumn("Merged", dataType);

            // Events are off while cells are written to avoid per-cell handlers; the finally block
            // restores them.
            Worksheet.EventsOff();
            try
            {
                var rows = Worksheet.AllRows;
                foreach (var row in rows)
                {
                    foreach (var dataColumn in dataColumns)
                    {
                        // DBNull converts to an empty string, so nulls and whitespace both count
                        // as blank. With A = "" and B = "x", Merged gets "x"; if A = "y" it gets
                        // "y" and B is never read. Rows where all are blank keep the new column's
                        // default.
                        if (!String.IsNullOrWhiteSpace(Convert.ToString(row.DRow[dataColumn])))
                        {
                            row.DRow[retVal] = row.DRow[dataColumn];
                            break;
                        }
                    }
                }
            }
            finally
            {
                Worksheet.EventsOn();
            }
            return retVal;
        }
    }
}
