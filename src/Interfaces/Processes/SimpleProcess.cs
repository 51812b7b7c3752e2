/*
 * Process that receives the selected cell. BeforeProcess returns true, and Process and
 * AfterProcess do nothing unless a subclass overrides them.
 */
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Interfaces.Processes
{
    public class SimpleProcess : BaseProcess, ISimpleProcess
    {

        public SimpleProcess()
        {
        }

        public virtual void Process(ICell selectedCell, params object[] parameters)
        {
        }

        public virtual bool BeforeProcess()
        {
            return true;
        }

        public virtual void AfterProcess()
        {
        }
    }
}
