/*
 * Process that takes only a params array and no cell. Its Process does nothing until overridden.
 */
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Interfaces.Processes
{
    public class ComplexProcess : BaseProcess, IComplexProcess
    {
        public ComplexProcess()
        {
        }

        public virtual void Process(params object[] parameters)
        {
        }
    }
}
