/*
 * Builds a new sheet from a random sample of worksheet rows, sized as a fixed count or as a
 * percentage of the grid's data rows. Without two parameters it asks through RandomSubsetDialog
 * and calls itself with the answers, so validation and sampling happen in one place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using System.Windows.Forms;

namespace SyneLia.DataTools.Queries.Subsets
{
    [ContextFlags(ContextFlagsEnum.OneOrMoreWorksheets | ContextFlagsEnum.PluginSupported)]
    [Process("DataTools.Subsets.Random", "Random Sample", "Creates a new worksheet containing a random sample of the rows in the current worksheet", "Query|Subsets|Miscellaneous")]
    public class RandomSubset : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length < 2)
            {
                bool isFixedNumber;
                int sampleSize;
                using (RandomSubsetDialog dlg = new RandomSubsetDialog(this.Worksheet.MainView.DataRowCount))
                {
                    if (dlg.ShowDialog() != DialogResult.OK)
                        return;
                    isFixedNumber = dlg.FixedNumber;
                    sampleSize = dlg.Value;
                }

                this.Process(new object[] { isFixedNumber, sampleSize });
            }
            else
            {
                // Parameters are a bool for fixed-count mode and an int that is a count or a
                // percentage; the as casts give null for other types, which raises
                // ArgumentException.
                bool? isFixedNumber = parameters[0] as bool?;
                int? size = parameters[1] as int?;
                if (!isFixedNumber.HasValue || !size.HasValue)
                    throw new ArgumentException("Parameter[0] must be boolean, parameter[1] must be int");
                if (!isFixedNumber.Value && (size.Value < 1 || size.Value > 100))
                    throw new ArgumentException("Percentage must be between 1 and 100");
                if (this.Worksheet.MainView.DataRowCount < 1)
                    return;
                // Integer arithmetic truncates: 250 rows at 10 percent gives 25, while 7 rows at
                // 10 percent gives 70 / 100 = 0 and the next check returns without a sheet.
                if (!isFixedNumber.Value)
                    size = this.Worksheet.MainView.DataRowCount * size.Value / 100;
                if (size.Value < 1)
                    return;
                Random rnd = new Random(DateTime.Now.Millisecond);
                // Sorting by a fresh random key shuffles the rows; Take returns fewer rows than
                // asked when the count exceeds the rows available.
                IEnumerable<IRow> newRows = this.Worksheet.AllRows.OrderBy(x => rnd.Next()).Take(size.Value);
                DataTable table = this.Worksheet.Data.Clone();
                foreach (IRow r in newRows)
                    table.ImportRow(r.DRow);
                this.Host.NewSheet(table, true, "RandomSample");
            }
        }
    }
}
