/*
 * Registers four worksheet processes that fill test data for streets, areas, towns and counties.
 * Each class has the same Process attribute layout (identifier, display name, description, menu
 * path and icon resource) and a Premium licence marker. Each Process override hands the host
 * worksheet, a title and list data from AddressAndPhoneSettings.Default to
 * GenericGeneratorHelper.Process. Only the street generator supplies two lists and a separator;
 * the other three supply one list.
 */
using SyneLia.DataTools.Generators.Generic;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Engine;

namespace SyneLia.DataTools.Generators.AddressesAndPhones
{
    [Process("DataTools.Generators.AddressPhone.Street", "Streets", "Generates a sequence of streets",
      @"Test Data|Addresses && Phone Numbers", "",
      "SyneLia.DataTools.Generators.Resources.Process.png")]
    [LicenceType(LicenceTypeEnum.Premium)]
    public class StreetGenerator : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            IWorksheet worksheet = Worksheet;
            // Street names and street types go in as a two-element array with a single space as
            // the separator argument, so this is the only call here that passes more than one
            // list.
            GenericGeneratorHelper.Process(worksheet, "Streets Generator", new[] {AddressAndPhoneSettings.Default.StreetNames, AddressAndPhoneSettings.Default.StreetTypes}, " ", true);
        }
    }

    [Process("DataTools.Generators.AddressPhone.Area", "Areas", "Generates a sequence of areas",
      @"Test Data|Addresses && Phone Numbers", "",
      "SyneLia.DataTools.Generators.Resources.Process.png")]
    [LicenceType(LicenceTypeEnum.Premium)]
    public class AreaGenerator : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // Areas, towns and counties use the same call shape: one settings list, a title and
            // the same true flag.
            GenericGeneratorHelper.Process(Worksheet, "Areas Generator", AddressAndPhoneSettings.Default.Areas, true);
        }
    }

    [Process("DataTools.Generators.AddressPhone.Town", "Towns", "Generates a sequence of towns",
      @"Test Data|Addresses && Phone Numbers", "",
      "SyneLia.DataTools.Generators.Resources.Process.png")]
    [LicenceType(LicenceTypeEnum.Premium)]
    public class TownGenerator : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            GenericGeneratorHelper.Process(Worksheet, "Towns Generator", AddressAndPhoneSettings.Default.Towns, true);
        }
    }

    [Process("DataTools.Generators.AddressPhone.County", "Counties", "Generates a sequence of counties",
      @"Test Data|Addresses && Phone Numbers", "",
      "SyneLia.DataTools.Generators.Resources.Process.png")]
    [LicenceType(LicenceTypeEnum.Premium)]
    public class CountyGenerator : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            GenericGeneratorHelper.Process(Worksheet, "Counties Generator", AddressAndPhoneSettings.Default.Counties, true);
        }
    }

}
