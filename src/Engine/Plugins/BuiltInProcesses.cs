using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.Engine.Plugins
{
    /// <summary>
    /// Host actions run through the selection and schema plug-ins; an action whose plug-in is not
    /// loaded does nothing.
    /// </summary>
    public class BuiltInProcesses : IBuiltInProcesses
    {
        private readonly IWorksheet _worksheet;

        public BuiltInProcesses(IWorksheet worksheet)
        {
            _worksheet = worksheet;
        }

        public void SelectAll() { Run("DataTools.Selection.SelectAll"); }

        public void SelectNone() { Run("DataTools.Selection.SelectNone"); }

        /// <summary>
        /// With no names the process asks the user for them.
        /// </summary>
        public void SchemaColumnsAdd() { Run("DataTools.Schema.Columns.Add"); }

        public void SchemaColumnsAdd(params string[] columnNames) { Run("DataTools.Schema.Columns.Add", (object[])columnNames); }

        private void Run(string uniqueName, params object[] parameters)
        {
            IComplexProcess process = PluginManager.GetProcess<IComplexProcess>(uniqueName, _worksheet);
            if (process != null) process.Process(parameters);
        }
    }
}
