/*
 * Runs the pattern generator as a host process. On OK, the dialog's pattern and mode go to a
 * PatternGenerator, and GeneratorManager writes its output into the chosen destination column.
 */
using System.Windows.Forms;
using SyneLia.DataTools.Engine.Generators;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;

namespace SyneLia.DataTools.Generators.Patterns
{
    [LicenceType(LicenceTypeEnum.Limited)]
    [Process("DataTools.Generators.GenericLists.Generic", "Regex", "Generates a string sequence based on a specified regex pattern", @"Test Data|Generic", "", "SyneLia.DataTools.Generators.Resources.Process.png", 0)]
    public class PatternGeneratorProcess : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            using (var form = new PatternGeneratorDialog(Worksheet))
            {
                // Cancelling exits before a generator is created, leaving the worksheet unchanged.
                if (form.ShowDialog() != DialogResult.OK)
                    return;

                var gm = new GeneratorManager(Worksheet, new PatternGenerator(form.Pattern, form.Mode));

                // -1 requests a complete run; any other value runs that many iterations from index
                // 0.
                if (form.NumberOfIterations == -1)
                    gm.RunComplete(new IColumn[] { form.DestinationColumn }, form.ReplaceMode);
                else
                    gm.RunIterations(new IColumn[] { form.DestinationColumn }, form.ReplaceMode, 0, form.NumberOfIterations);
            }
        }
    }
}
