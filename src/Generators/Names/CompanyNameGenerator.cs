/*
 * Exposes a licensed worksheet process that writes generated company names, passing three settings
 * word lists (names, types, statuses, in that order), a single-space string and a true flag to the
 * shared generic helper, which does all the generation and writing.
 */
#region Using Directives

using SyneLia.DataTools.Generators.Generic;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

#endregion

namespace SyneLia.DataTools.Generators.Names
{
    [LicenceType(LicenceTypeEnum.Generators), Process("DataTools.Generators.Names.CompanyNames", "Company Names", "Generates a sequence of company names", "Test Data|Names", "", @"SyneLia.DataTools.Generators.Resources.Process.png")]
    public class CompanyNameGenerator : ComplexProcess
    {
        #region Methods

        public override void Process(params object[] parameters)
        {
            GenericGeneratorHelper.Process(Worksheet, "Company Names Generator", new System.Collections.Specialized.StringCollection[] { NameSettings.Default.CompanyNames, NameSettings.Default.CompanyTypes, NameSettings.Default.CompanyStatuses }, " ", true);
        }

        #endregion
    }
}
