/*
 * Process plug-ins that receive one ICell per Process call, framed by BeforeProcess, which returns
 * a bool, and AfterProcess.
 */
using SyneLia.DataTools.Interfaces.Base;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Interfaces.Processes
{
    public interface ISimpleProcess : IProcess
    {
        bool BeforeProcess();

        void Process(ICell selectedCell, params object[] parameters);

        void AfterProcess();
    }
}
