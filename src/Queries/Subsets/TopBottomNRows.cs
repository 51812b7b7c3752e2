/*
 * Four processes build a new worksheet from a subset of the current worksheet's rows chosen by
 * position: the first n, the last n, every nth, or all but every nth. Each Process asks the host
 * for n when called without parameters and then calls itself with that value, so all the work
 * happens in the parameterised branch. That branch clones the table schema and imports the chosen
 * rows, fetched by index through GetRow and bounded by the main view's DataRowCount. It then opens
 * the result as a new sheet named after the operation and n.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Queries.Resources;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.Queries.Subsets
{
    [Process("DataTools.Subsets.TopNRows",
      "Top n Rows",
      "Creates a new worksheet containing the top n rows from the current worksheet",
      "Query|Subsets|Top and Bottom",
      "",
      "",
      0)]
    [ContextFlags(ContextFlagsEnum.CurrentWorksheet | ContextFlagsEnum.Blank | ContextFlagsEnum.Experimental)]
    public class TopNRows : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length < 1)
            {
                var inputValue = Host.IntegerInput("How many rows do you want from the top of the worksheet?", 1, int.MaxValue);

                // A null or non-positive answer ends the process without creating a sheet.
                if (!(inputValue.HasValue && inputValue.Value >= 1)) return;

                // The int? is boxed as a plain int, so the recursive call carries one parameter
                // and the as int? cast in the else branch recovers it.
                Process(inputValue);

            }
            else
            {
                var n = parameters[0] as int?;

                // A missing, non-int or non-positive first parameter throws instead of producing
                // an empty sheet.
                if (!n.HasValue || n.Value < 1) throw new ArgumentException("param[0] must be a positive integer");

                DataTable newTable = Worksheet.Data.Clone();

                for (int i = 0; i < n.Value; i++)
                {
                    // Asking for more rows than the view holds copies all of them, so n = 50 on 20
                    // rows gives 20.
                    if (i >= Worksheet.MainView.DataRowCount)
                    {
                        break;
                    }

                    var row = Worksheet.GetRow(i);
                    newTable.ImportRow(row.DRow);
                }

                Host.NewSheet(newTable, true, string.Format("Top {0} ", n.Value));
            } 
        }
    }

    [ContextFlags(ContextFlagsEnum.CurrentWorksheet | ContextFlagsEnum.Blank | ContextFlagsEnum.Experimental)]
    [Process("DataTools.Subsets.BottomNRows",
      "Bottom n Rows",
      "Creates a new worksheet containing the bottom n rows from the current worksheet",
      "Query|Subsets|Top and Bottom",
      "",
      "",
      0)]
    public class BottomNRows : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length < 1)
            {
                var inputValue = Host.IntegerInput("How many rows do you want from the bottom of the worksheet?", 1, int.MaxValue);

                if (!(inputValue.HasValue && inputValue.Value >= 1)) return;

                Process(inputValue);

            }
            else
            {
                var n = parameters[0] as int?;

                if (!n.HasValue || n.Value < 1) throw new ArgumentException("param[0] must be a positive integer");

                DataTable newTable = Worksheet.Data.Clone();

                // This is the start index of the last n rows: 10 rows and n = 3 give s = 7, so
                // rows 7, 8 and 9 are copied.
                var s = Worksheet.MainView.DataRowCount - n.Value;

                // When n exceeds the row count, s goes negative and is clamped to 0, so n = 15 on
                // 10 rows copies rows 0 to 9.
                if (s < 0) s = 0;
                
                for (int i = 0; ((s+i) < Worksheet.MainView.DataRowCount) && (i < n); i++)
                {
                    var row = Worksheet.GetRow(s+i);
                    newTable.ImportRow(row.DRow);
                }

                Host.NewSheet(newTable, true, string.Format("Bottom {0} ", n.Value));
            } 
        }
    }

    [ContextFlags(ContextFlagsEnum.CurrentWorksheet | ContextFlagsEnum.Blank | ContextFlagsEnum.Experimental)]
    [Process("DataTools.Subsets.GetEveryNthRow",
             "Get Every Nth Row",
             "Creates a new worksheet containing each Nth row from the current worksheet",
             "Query|Subsets|Get and Skip",
             "",
             "",
             0)]
    public class EveryNRows : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length < 1)
            {
                var inputValue = Host.IntegerInput("Specify the interval (n):", 1, int.MaxValue);

                if (!(inputValue.HasValue && inputValue.Value >= 1)) return;

                Process(inputValue);

            }
            else
            {
                var n = parameters[0] as int?;

                if (!n.HasValue || n.Value < 1) throw new ArgumentException("param[0] must be a positive integer");

                DataTable newTable = Worksheet.Data.Clone();

                // The loop starts at n - 1 so the nth row is the first taken: n = 3 on 10 rows
                // picks indexes 2, 5 and 8. The i >= 0 test ends the loop if adding n wraps past
                // int.MaxValue.
                for (int i = n.Value - 1; i >= 0 && i < Worksheet.MainView.DataRowCount; i += n.Value)
                {
                    var row = Worksheet.GetRow(i);
                    newTable.ImportRow(row.DRow);
                }

                Host.NewSheet(newTable, true, string.Format("Interval {0} ", n.Value));
            } 
        }
    }

    [ContextFlags(ContextFlagsEnum.CurrentWorksheet | ContextFlagsEnum.Blank | ContextFlagsEnum.Experimental)]
    [Process("DataTools.Subsets.ExceptNthRow",
             "Get all Except Nth Row",
             "Creates a new worksheet containing all rows other than each Nth row from the current worksheet",
             "Query|Subsets|Get and Skip",
             "",
             "",
             0)]
    public class ExceptNRows : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length < 1)
            {
                var inputValue = Host.IntegerInput("Specify the interval (n):", 1, int.MaxValue);

                if (!(inputValue.HasValue && inputValue.Value >= 1)) return;

                Process(inputValue);

            }
            else
            {
                var n = parameters[0] as int?;

                if (!n.HasValue || n.Value < 1) throw new ArgumentException("param[0] must be a positive integer");

                DataTable newTable = Worksheet.Data.Clone();

                for (int i = 0; i < Worksheet.MainView.DataRowCount; i ++)
                {
                    // Drops the same rows EveryNRows keeps: with n = 3, indexes 2, 5 and 8 are
                    // skipped, and n = 1 yields an empty table.
                    if ((i+1)%n == 0) continue;

                    var row = Worksheet.GetRow(i);
                    newTable.ImportRow(row.DRow);
                }

                Host.NewSheet(newTable, true, string.Format("Excluded Interval {0} ", n.Value));
            }
        }
    }
}
