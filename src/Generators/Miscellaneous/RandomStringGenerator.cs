/*
 * Runs the random-strings test-data process by passing only the active worksheet and a dialog
 * title to the shared generic generator helper, which does all of the work.
 */
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Engine.Generators;
using SyneLia.DataTools.Generators.Generic;
using System;

namespace SyneLia.DataTools.Generators.Miscellaneous
{
    [Process("DataTools.Generators.Misc.RandomStrings", "Random Strings", "Generates a sequence of random strings", "Test Data|Miscellaneous", "", "SyneLia.DataTools.Generators.Resources.Process.png", 0), LicenceType(LicenceTypeEnum.Full)]
    public class RandomStringGenerator: ComplexProcess
    {
        /// <summary>
        /// The parameters array is never read.
        /// </summary>
        public override void Process(params object[] parameters)
        {
            GenericGeneratorHelper.Process(this.Worksheet, "Random Strings Generator");   
        }
    }
}
