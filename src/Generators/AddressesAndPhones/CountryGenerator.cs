/*
 * Defines a basic-licence host process that produces countries. It passes the worksheet, a dialog
 * title and the stored Countries setting to the shared GenericGeneratorHelper, plus a true flag
 * that the postcode processes leave out.
 */
namespace SyneLia.DataTools.Generators.AddressesAndPhones
{
    using SyneLia.DataTools.Interfaces.HostApplication;
    using SyneLia.DataTools.Interfaces.Processes;
    using SyneLia.DataTools.Interfaces;
    using Generic;
    using Generators;

    [Process("DataTools.Generators.AddressPhone.Country", "Countries", "Generates a sequence of countries", "Test Data|Addresses && Phone Numbers", "", "SyneLia.DataTools.Generators.Resources.Process.png")]
    [LicenceType(LicenceTypeEnum.Basic)] 
    public class CountryGenerator : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            GenericGeneratorHelper.Process(Worksheet, "Countries Generator", AddressAndPhoneSettings.Default.Countries, true);
        }
    }
}
