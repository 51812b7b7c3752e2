/*
 * Runs the boolean test-data process by passing the active worksheet, a dialog title, the stored
 * boolean setting and true to the shared generic generator helper, which does all of the work.
 */
using System;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Engine.Generators;
using SyneLia.DataTools.Generators.Generic;

namespace SyneLia.DataTools.Generators.Miscellaneous
{
    [Process("DataTools.Generators.Misc.Boolean", "Boolean", "Generates a sequence of boolean values", "Test Data|Miscellaneous", "", "SyneLia.DataTools.Generators.Resources.Process.png", 0), LicenceType(LicenceTypeEnum.Full)]
    public class BooleanGenerator : ComplexProcess
    {
        /// <summary>
        /// Takes nothing from its parameters; every input comes from the worksheet and the stored
        /// setting.
        /// </summary>
        public override void Process(params object[] parameters)
        {
            GenericGeneratorHelper.Process(this.Worksheet, "Boolean Generator", MiscellaneousSettings.Default.Boolean, true);
        }
    }
}
