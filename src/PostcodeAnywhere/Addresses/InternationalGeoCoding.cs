/*
 * Declares an "International Geocoding" process for the host through its attributes, marked
 * Exclude and tied to the database context. Its Process override ignores every parameter and
 * returns at once.
 */
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces;
using System.Windows.Forms;


namespace SyneLia.DataTools.PostcodeAnywhere.Addresses
{
    /// <summary>
    /// The last argument is a pipe-separated category path: Tools and Utilities, then
    /// PostcodeAnywhere, then Geocoding.
    /// </summary>
    [Process("DataTools.PostcodeAnywhere.Addresses.InternationalGeoCoding", "International Geocoding", "Returns latitude and longitude for an international postal code or address", "Tools and Utilities|PostcodeAnywhere|Geocoding")]
    [Exclude]
    [ContextFlags(ContextFlagsEnum.Database)]
    public class InternationalGeoCoding : ComplexProcess
    {
        public override void Process(params object [] parameters)
        {
            return;
        }
    }
}
