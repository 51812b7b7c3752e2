/*
 * Default function plug-in. It takes its host from EngineApi.Host when constructed, and Run does
 * nothing until overridden.
 */
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Interfaces.Functions
{
    public class BaseFunction : IFunction
    {
        private IHost _host;

        public BaseFunction()
        {
            Host = EngineApi.Host;
        }

        public IHost Host
        {
            get { return _host; }
            set { _host = value; }
        }

        public virtual void Run()
        {
        }
    }

}
