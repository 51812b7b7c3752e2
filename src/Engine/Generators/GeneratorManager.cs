using System;
using System.Data;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Engine.Generators
{
    /// <summary>
    /// Writes the items of a generator into columns of a worksheet, the i-th value of each item
    /// into the i-th column, row by row in the order the sheet shows them. The host takes the save
    /// point before the process runs.
    /// </summary>
    public class GeneratorManager
    {
        public enum ReplaceModeEnum
        {
            ReplaceAll,
            BlanksOnly
        }

        private readonly IWorksheet _worksheet;
        private readonly IGenerator _generator;

        public GeneratorManager(IWorksheet worksheet, IGenerator generator)
        {
            _worksheet = worksheet;
            _generator = generator;
        }

        public void RunComplete(IColumn column, ReplaceModeEnum replaceMode)
        {
            RunComplete(new IColumn[] { column }, replaceMode);
        }

        /// <summary>
        /// Fills every row of the sheet, or stops sooner when the generator ends.
        /// </summary>
        public void RunComplete(IColumn[] columns, ReplaceModeEnum replaceMode)
        {
            IRow[] rows = _worksheet.AllRows;
            RunIterations(columns, replaceMode, 0, rows.Length, rows);
        }

        public void RunIterations(IColumn column, ReplaceModeEnum replaceMode, int startRow, int count)
        {
            RunIterations(new IColumn[] { column }, replaceMode, startRow, count);
        }

        /// <summary>
        /// Fills count rows from startRow, adding rows at the end of the data when the sheet is
        /// shorter; stops sooner when the generator ends.
        /// </summary>
        public void RunIterations(IColumn[] columns, ReplaceModeEnum replaceMode, int startRow, int count)
        {
            RunIterations(columns, replaceMode, startRow, count, _worksheet.AllRows);
        }

        private void RunIterations(IColumn[] columns, ReplaceModeEnum replaceMode, int startRow, int count, IRow[] rows)
        {
            for (int i = startRow; i < startRow + count; i++)
            {
                object[] item = _generator.GetNextItemInSequence();
                if (item == null) break;
                // One item is drawn per row even where only blanks are filled, so a sequence
                // keeps its place against the rows.
                DataRow row = i < rows.Length ? rows[i].DRow : _worksheet.Data.Rows.Add();
                for (int c = 0; c < columns.Length && c < item.Length; c++)
                {
                    if (replaceMode == ReplaceModeEnum.BlanksOnly && !string.IsNullOrEmpty(Convert.ToString(row[columns[c].DataColumn]))) continue;
                    row[columns[c].DataColumn] = item[c] ?? DBNull.Value;
                }
            }
        }
    }
}
