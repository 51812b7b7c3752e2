/*
 * Runs the constant-string test-data process by passing only the active worksheet and a dialog
 * title to the shared generic generator helper, with no stored setting, unlike the boolean and
 * colours processes.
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
    [Process("DataTools.Generators.Misc.ConstantString", "Constant String", "Generates a sequence of constant strings", "Test Data|Miscellaneous", "", "SyneLia.DataTools.Generators.Resources.Process.png", 0), LicenceType(LicenceTypeEnum.Full)]
    public class ConstantStringGenerator: ComplexProcess
    {
        /// <summary>
        /// Takes nothing from its parameters; the helper gets only the worksheet and the title.
        /// </summary>
        public override void Process(params object[] parameters)
        {
            GenericGeneratorHelper.Process(this.Worksheet, "Constant String Generator");   
        }
    }
}
