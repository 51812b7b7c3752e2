/*
 * Lists the processes running on the local machine as one DataSet holding a single table, with one
 * row per readable process. With no arguments, Import passes true to Import. Any non-empty
 * argument list gets the listing; the argument values themselves are not read. Each process is
 * first filtered by TryGetHandle, so ones whose handle cannot be opened never get a row. A row
 * that throws InvalidOperationException while being filled is removed again.
 */
using SyneLia.DataTools.Interfaces.Importers;
using SyneLia.DataTools.Interfaces;
using System.Data;
using System.Diagnostics;
using System.Linq;

namespace SyneLia.DataTools.Network.FileSystem
{
    /// <summary>
    /// Summary description for ProcessesImporter.
    /// </summary>
    [LicenceType(HostApplication.LicenceTypeEnum.Basic)]
    [Importer("DataTools.Network.ProcessesImporter", "Running Processes", "Import a list of processes running on your system", "Network && System", 
        "SyneLia.DataTools.Network.Resources.RunningProcesses32.png", "SyneLia.DataTools.Network.Resources.RunningProcesses16.png")]
    public class ProcessesImporter : BaseImporter
    {
        public override DataSet Import(params object[] parameters)
        {
            DataSet result;

            if (parameters == null || parameters.Length == 0)
            {
                result = Import(true);
            }
            else
            {

                Process[] processes = Process.GetProcesses();

                DataSet dataSet = new DataSet();

                DataTable processesTable = new DataTable();

                // Columns added by name only are string-typed, so every value below is stored as
                // text. For example, a WorkingSet64 of 12345678 becomes "12345678".
                processesTable.Columns.Add("BasePriority");
                processesTable.Columns.Add("Handle");
                processesTable.Columns.Add("HandleCount");
                processesTable.Columns.Add("Id");
                processesTable.Columns.Add("MachineName");
                processesTable.Columns.Add("BaseAddress");
                processesTable.Columns.Add("EntryPointAddress");
                processesTable.Columns.Add("FileName");
                processesTable.Columns.Add("MainWindowHandle");
                processesTable.Columns.Add("MainWindowTitle");
                processesTable.Columns.Add("MaxWorkingSet");
                processesTable.Columns.Add("MinWorkingSet");
                processesTable.Columns.Add("PriorityBoostEnabled");
                processesTable.Columns.Add("PriorityClass");
                processesTable.Columns.Add("ProcessName");
                processesTable.Columns.Add("ProcessorAffinity");
                processesTable.Columns.Add("Responding");
                processesTable.Columns.Add("SessionId");
                processesTable.Columns.Add("StartTime");
                processesTable.Columns.Add("ThreadCount");
                processesTable.Columns.Add("TotalProcessorTime");
                processesTable.Columns.Add("UserProcessorTime");
                processesTable.Columns.Add("NonpagedSystemMemorySize64");
                processesTable.Columns.Add("PagedMemorySize64");
                processesTable.Columns.Add("PagedSystemMemorySize64");
                processesTable.Columns.Add("PeakPagedMemorySize64");
                processesTable.Columns.Add("PeakVirtualMemorySize64");
                processesTable.Columns.Add("PeakWorkingSet64");
                processesTable.Columns.Add("PrivateMemorySize64");
                processesTable.Columns.Add("PrivilegedProcessorTime");
                processesTable.Columns.Add("VirtualMemorySize64");
                processesTable.Columns.Add("WorkingSet64");

                // The query is lazy: TryGetHandle runs for each process only as the foreach
                // reaches it.
                Process[] processes2 = Process.GetProcesses();
                var query =
                    from process in processes2
                    where TryGetHandle(process)
                    select process;

                foreach (Process process in query)
                {
                    // The empty row is added to the table before it is filled. That is why the
                    // catch below must remove it rather than simply skip it.
                    DataRow row = processesTable.Rows.Add(new object[] { });
                    try
                    {

                    // Only Handle is tested beforehand; if any other property below throws (the
                    // working set limits aside), the exception leaves this method and no DataSet
                    // is returned. Pointers are read as 64-bit values, which ToInt32 would
                    // overflow.
                    row["BasePriority"] = process.BasePriority;
                    row["Handle"] = process.Handle.ToInt64();
                    row["HandleCount"] = process.HandleCount;
                    row["Id"] = process.Id;
                    row["MachineName"] = process.MachineName;
                    row["BaseAddress"] = process.MainModule.BaseAddress.ToInt64();
                    row["EntryPointAddress"] = process.MainModule.EntryPointAddress.ToInt64();
                    row["FileName"] = process.MainModule.FileName;
                    row["MainWindowHandle"] = process.MainWindowHandle.ToInt64();
                    row["MainWindowTitle"] = process.MainWindowTitle;
                    // Mono cannot read the working set limits (Win32Exception): both cells stay
                    // empty there.
                    try
                    {
                        row["MaxWorkingSet"] = process.MaxWorkingSet.ToInt64();
                        row["MinWorkingSet"] = process.MinWorkingSet.ToInt64();
                    }
                    catch (System.ComponentModel.Win32Exception)
                    {
                    }
                    row["PriorityBoostEnabled"] = process.PriorityBoostEnabled;
                    // The enum is stored by its name, such as "Normal", not by its numeric value.
                    row["PriorityClass"] = process.PriorityClass.ToString();
                    row["ProcessName"] = process.ProcessName;
                    // The affinity is a bit mask of allowed processors. A process allowed on all
                    // four cores of a four-core machine has 0xF, stored as "15".
                    row["ProcessorAffinity"] = process.ProcessorAffinity.ToInt64();
                    row["Responding"] = process.Responding;
                    row["SessionId"] = process.SessionId;
                    row["StartTime"] = process.StartTime.ToString();
                    // This stores the number of threads in the collection at the moment it is
                    // read.
                    row["ThreadCount"] = process.Threads.Count;
                    row["TotalProcessorTime"] = process.TotalProcessorTime.ToString();
                    row["UserProcessorTime"] = process.UserProcessorTime.ToString();
                    row["NonpagedSystemMemorySize64"] = process.NonpagedSystemMemorySize64;
                    row["PagedMemorySize64"] = process.PagedMemorySize64;
                    row["PagedSystemMemorySize64"] = process.PagedSystemMemorySize64;
                    row["PeakPagedMemorySize64"] = process.PeakPagedMemorySize64;
                    row["PeakVirtualMemorySize64"] = process.PeakVirtualMemorySize64;
                    row["PeakWorkingSet64"] = process.PeakWorkingSet64;
                    row["PrivateMemorySize64"] = process.PrivateMemorySize64;
                    row["PrivilegedProcessorTime"] = process.PrivilegedProcessorTime;
                    row["VirtualMemorySize64"] = process.VirtualMemorySize64;
                    row["WorkingSet64"] = process.WorkingSet64;
                    }
                    catch (System.InvalidOperationException)
                    {
                        // Mono: a process that ends while it is read throws here (Windows keeps it
                        // readable through the open handle); its row is dropped.
                        processesTable.Rows.Remove(row);
                    }
                }

                // The table has no name, so adding it to the DataSet gives it the default name
                // "Table1".
                dataSet.Tables.Add(processesTable);

                result = dataSet;
            }

            return result;
        }

        /// <summary>
        /// Returns true if reading Process.Handle succeeds and false if it throws for any reason.
        /// This is how processes that the current user may not open are left out. The handle value
        /// itself is discarded.
        /// </summary>
        private static bool TryGetHandle(Process process)
        {
            bool ok = true;

            try
            {
                var handle = process.Handle;
            }
            catch
            {
                ok = false;
            }

            return ok;
        }
    }
}
