/*
 * Exposes a licensed worksheet process that writes generated job titles by handing the job title
 * settings list to the generic helper.
 */
#region Using Directives

using SyneLia.DataTools.Generators.Generic;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;

#endregion

namespace SyneLia.DataTools.Generators.Names
{
    [LicenceType(LicenceTypeEnum.Generators), Process("DataTools.Generators.Names.JobTitles", "Job Titles", "Generates a sequence of job titles", "Test Data|Names", "", @"SyneLia.DataTools.Generators.Resources.Process.png")]
    public class JobTitleGenerator : ComplexProcess
    {
        #region Methods

        public override void Process(params object[] parameters)
        {
            // Same call shape as the department process, with one list and the true flag; only the
            // caption and the list differ.
            GenericGeneratorHelper.Process(Worksheet, "Job Titles Generator", NameSettings.Default.JobTitles, true);
        }

        #endregion
    }
}
