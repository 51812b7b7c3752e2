/*
 * Declares a "UK Geocoding" process for the host through attributes, marked Exclude with the
 * database context flag. Process takes any parameters and returns immediately without using them.
 */
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;


namespace SyneLia.DataTools.PostcodeAnywhere.Addresses
{
    /// <summary>
    /// Same category path as the international geocoding process, so both appear under the same
    /// Geocoding group.
    /// </summary>
    [Process("DataTools.PostcodeAnywhere.Addresses.UKGeoCoding", "UK Geocoding", "Returns the OS easting and northing, latitude and longitude for a postcode or address", "Tools and Utilities|PostcodeAnywhere|Geocoding")]
    [ContextFlags(ContextFlagsEnum.Database)]
    [Exclude]
    public class UKGeoCoding : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            return;
        }
    }
}
