/*
 * Runs the colours test-data process by passing the active worksheet, a dialog title, the stored
 * colours setting and true to the shared generic generator helper, which does all of the work.
 */
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Engine.Generators;
using SyneLia.DataTools.Generators.Generic;

namespace SyneLia.DataTools.Generators.Miscellaneous
{
    [Process("DataTools.Generators.Misc.Colours", "Colours", "Generates a sequence of colours", "Test Data|Miscellaneous", "", "SyneLia.DataTools.Generators.Resources.Process.png", 0), LicenceType(LicenceTypeEnum.Full)]
    public class ColoursGenerator : ComplexProcess
    {
        /// <summary>
        /// The parameters array is never read.
        /// </summary>
        public override void Process(params object[] parameters)
        {
            GenericGeneratorHelper.Process(this.Worksheet, "Colours Generator", MiscellaneousSettings.Default.Colours, true);
        }
    }
}
