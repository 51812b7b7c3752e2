/*
 * Function plug-in contract: a host reference and a parameterless Run.
 */
using SyneLia.DataTools.Interfaces.Base;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Interfaces.Functions
{
    public interface IFunction : IPlugin
    {
        void Run();
    }

}
