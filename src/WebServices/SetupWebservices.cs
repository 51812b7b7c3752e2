/*
 * Declares a ComplexProcess subclass that adds nothing, so its behaviour comes entirely from the
 * base class.
 */
namespace SyneLia.DataTools.WebServices
{
    public class SetupWebservices : SyneLia.DataTools.Interfaces.Processes.ComplexProcess
    {
    }
}
