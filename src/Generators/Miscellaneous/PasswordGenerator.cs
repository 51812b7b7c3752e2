/*
 * Asks the user for a pattern through a dialog, then fills one worksheet column with values from a
 * pattern generator in advanced mode, run by a generator manager.
 */
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Engine.Generators;
using SyneLia.DataTools.Generators.Patterns;

namespace SyneLia.DataTools.Generators.Miscellaneous
{
    [Process("DataTools.Generators.Misc.Passwords", "Passwords", "Generates a sequence of passwords", "Test Data|Miscellaneous", "", "SyneLia.DataTools.Generators.Resources.Process.png", 0), LicenceType(LicenceTypeEnum.Full)]
    public class PasswordGenerator : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            using (PasswordGeneratorDialog frm = new PasswordGeneratorDialog(this.Worksheet))
            {
                // Any result other than OK returns before a generator is made, so nothing is
                // generated.
                if (frm.ShowDialog() != DialogResult.OK) return;
                GeneratorManager gm = new GeneratorManager(this.Worksheet, new PatternGenerator(frm.Pattern, Enums.ModeEnum.Advanced));

                // An iteration count of -1 runs the generator over the whole column; any other
                // count, such as 50, calls RunIterations with 0 and 50.
                if (frm.NumberOfIterations == -1) gm.RunComplete(new IColumn[] { frm.DestinationColumn }, frm.ReplaceMode);
                else gm.RunIterations(new IColumn[] { frm.DestinationColumn }, frm.ReplaceMode, 0, frm.NumberOfIterations);
            }
        }
    }
}
