/*
 * Asks the user, through a dialog on the current worksheet, for a saved pattern name and a
 * destination column. It then fills that column with a sequence generated from the pattern's text
 * in advanced mode. Cancelling changes nothing.
 */
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Engine.Generators;
using SyneLia.DataTools.Generators.Patterns;

namespace SyneLia.DataTools.Generators.Custom
{
    [Process("DataTools.Generators.Custom.Pattern", "Pattern", "Generates a sequence from a pre-defined custom pattern", "Test Data|Custom", "", "SyneLia.DataTools.Generators.Resources.Process.png", 0), LicenceType(LicenceTypeEnum.Advanced)]
    public class CustomPatternGeneratorProcess : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            using (CustomPatternGeneratorDialog d = new CustomPatternGeneratorDialog(Worksheet))
            {
                if (d.ShowDialog() != DialogResult.OK) return;
                
                // The dialog's chosen name is resolved to the stored pattern text.
                string pattern = CustomPatternSettings.Item(d.NameOfPattern);

                GeneratorManager m = new GeneratorManager(Worksheet, new PatternGenerator(pattern, Enums.ModeEnum.Advanced));

                // A count of -1 fills the whole column; any other count runs that many iterations
                // from index 0.
                if (d.NumberOfIterations == -1)
                    m.RunComplete(new IColumn[] { d.DestinationColumn }, d.ReplaceMode);
                else
                    m.RunIterations(new IColumn[] { d.DestinationColumn }, d.ReplaceMode, 0, d.NumberOfIterations);
            }
        }
    }
}
