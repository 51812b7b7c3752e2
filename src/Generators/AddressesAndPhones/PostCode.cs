/*
 * Defines two basic-licence host processes, one for UK postcodes and one for US five-digit
 * zipcodes. They differ only in the dialog title and in the AddressAndPhoneSettings value they
 * pass, with the worksheet, to GenericGeneratorHelper.Process.
 */
namespace SyneLia.DataTools.Generators.AddressesAndPhones
{
    using SyneLia.DataTools.Interfaces.HostApplication;
    using SyneLia.DataTools.Interfaces.Processes;
    using SyneLia.DataTools.Interfaces;
    using Generic;
    using Generators;

    [LicenceType(LicenceTypeEnum.Basic)]
    [Process("DataTools.Generators.AddressPhone.PostalCode.UK", "UK Postcodes", "Generates a sequence of UK postcodes", "Test Data|Addresses && Phone Numbers|Postal Codes", "SyneLia.DataTools.Generators.Resources.Process32.png", "SyneLia.DataTools.Generators.Resources.Process.png")]
    public class UkPostcodeGenerator : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // The stored UKPostCode setting supplies the data, so changing that setting changes
            // the output without touching this class.
            GenericGeneratorHelper.Process(Worksheet, "UK Postcodes Generator", AddressAndPhoneSettings.Default.UKPostCode);
        }
    }
    [Process("DataTools.Generators.AddressPhone.PostalCode.US", "US 5-Zipcodes", "Generates a sequence of US 5 digit zipcodes", "Test Data|Addresses && Phone Numbers|Postal Codes", "SyneLia.DataTools.Generators.Resources.Process32.png", "SyneLia.DataTools.Generators.Resources.Process.png")]
    [LicenceType(LicenceTypeEnum.Basic)]
    public class UsPostcodeGenerator : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // Makes the same call as the UK process but reads the USPostCode setting, so editing
            // one setting leaves the other generator unaffected.
            GenericGeneratorHelper.Process(Worksheet, "US Postcodes Generator", AddressAndPhoneSettings.Default.USPostCode);
        }
    }
}
