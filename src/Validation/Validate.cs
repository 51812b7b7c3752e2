/*
 * ComplexProcess subclass whose only member is an empty public constructor.
 */
using SyneLia.DataTools.Interfaces.Processes;
namespace SyneLia.DataTools.Validation
{
    public class Validate : ComplexProcess
    {
        public Validate()
        {

        }
    }
}
