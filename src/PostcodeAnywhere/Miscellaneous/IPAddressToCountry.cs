/*
 * Declares an "IP Address to Country" process for the host, marked Exclude and flagged for the
 * database context. Its Process override returns straight away and reads none of its parameters.
 */
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces;


namespace SyneLia.DataTools.PostcodeAnywhere.Miscellaneous
{
    /// <summary>
    /// The category path puts this process under PostcodeAnywhere, then Miscellaneous.
    /// </summary>
    [Process("DataTools.PostcodeAnywhere.Miscellaneous.IPAddressToCountry", "IP Address to Country", "For a given list of IP addresses, returns their country of origin", "Tools and Utilities|PostcodeAnywhere|Miscellaneous")]
    [ContextFlags(ContextFlagsEnum.Database)]
    [Exclude]
    public class IPAddressToCountry : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            return;
        }
    }
}
