/*
 * Runs the decimal generator as a host process. It shows the settings dialog and, on OK, builds a
 * DecimalGenerator from the chosen mode, limits and step. GeneratorManager then fills the chosen
 * destination column of the worksheet.
 */
using System.Windows.Forms;
using SyneLia.DataTools.Engine.Generators;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.Generators.Numbers
{
    [LicenceType(LicenceTypeEnum.Limited)]
    [Process("DataTools.Generators.Numbers.Decimals", "Decimals", "Generates a decimal number sequence", @"Test Data|Numbers", "", "SyneLia.DataTools.Generators.Resources.Process.png", 0)]
    public class DecimalGeneratorProcess : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // The dialog's values are read inside the using block, before the form is disposed.
            using (var form = new DecimalGeneratorDialog(Worksheet))
            {
                // Cancelling returns before any generator is built, so the worksheet is not
                // touched.
                if (form.ShowDialog() != DialogResult.OK)
                    return;

                var gm = new GeneratorManager(Worksheet, new DecimalGenerator(form.Mode, form.LowerLimit, form.UpperLimit,
                                                                              form.Step));

                // An iteration count of -1 means running the generator to completion; any other
                // count runs that many iterations starting at 0.
                if (form.NumberOfIterations == -1)
                    gm.RunComplete(new IColumn[] {form.DestinationColumn}, form.ReplaceMode);
                else
                    gm.RunIterations(new IColumn[] {form.DestinationColumn}, form.ReplaceMode, 0, form.NumberOfIterations);
            }
        }
    }
}
