/*
 * Declares a "Validate EU VAT Numbers" process for the host, marked Exclude with the database
 * context flag. Process returns at once and leaves its parameters unused.
 */
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;


namespace SyneLia.DataTools.PostcodeAnywhere.Miscellaneous
{
    /// <summary>
    /// The category path puts this process in the same Miscellaneous group as IP Address to
    /// Country.
    /// </summary>
    [Process("DataTools.PostcodeAnywhere.Miscellaneous.ValidateEUVatNumber", "Validate EU VAT Numbers", "Validate that EU VAT Numbers are valid", "Tools and Utilities|PostcodeAnywhere|Miscellaneous")]
    [ContextFlags(ContextFlagsEnum.Database)]
    [Exclude]
    public class ValidateEUVatNumber : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            return;
        }
    }
}
