/*
 * Declares a ComplexProcess subclass with no members of its own, so all behaviour is inherited.
 */
namespace SyneLia.DataTools.WebServices
{
    public class CallWebservice : SyneLia.DataTools.Interfaces.Processes.ComplexProcess
    {
    }
}
