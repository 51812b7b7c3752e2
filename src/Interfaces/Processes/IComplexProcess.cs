/*
 * Process plug-ins that run with untyped arguments rather than per cell.
 */
using SyneLia.DataTools.Interfaces.Base;

namespace SyneLia.DataTools.Interfaces.Processes
{
    public interface IComplexProcess : IProcess
    {
        void Process(params object[] parameters);
    }
}
