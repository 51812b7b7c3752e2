/*
 * Base contract for process plug-ins: a settable Worksheet names the sheet to act on, and
 * CanProcess reports whether processing can run.
 */
using SyneLia.DataTools.Interfaces.Base;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Interfaces.Processes
{
    public interface IProcess : IPlugin
    {
        IWorksheet Worksheet
        {
            get;
            set;
        }

        bool CanProcess { get; }
    }
}
