/*
 * Worksheet process for integer sequences. It shows the dialog and, on OK, builds an
 * IntegerGenerator from the chosen mode, limits and step. It then runs it through GeneratorManager
 * into the destination column, either over the whole column or for a set number of iterations.
 */
using System;

using System.Windows.Forms;

using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Engine.Generators;

namespace SyneLia.DataTools.Generators.Numbers
{
    [ProcessAttribute("DataTools.Generators.Numbers.Integers", "Integers", "Generates an integer sequence", "Test Data|Numbers", "",@"SyneLia.DataTools.Generators.Resources.Process.png", 0)]
    [LicenceTypeAttribute(LicenceTypeEnum.Licenced)]
    public class IntegerGeneratorProcess : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // The using block disposes the dialog after its values have been read, whether or not
            // the user confirmed.
            using (IntegerGeneratorDialog d = new IntegerGeneratorDialog(Worksheet))
            {
                if (d.ShowDialog() == DialogResult.OK)
                {
                    GeneratorManager g = new GeneratorManager(Worksheet, new IntegerGenerator(d.Mode, Convert.ToInt32(d.LowerLimit), Convert.ToInt32(d.UpperLimit), Convert.ToInt32(d.Step)));
                    // An iteration count of -1 means RunComplete over the column. Any other count
                    // goes to RunIterations, starting at 0.
                    if (d.NumberOfIterations == -1)
                        g.RunComplete(new IColumn[] { d.DestinationColumn }, d.ReplaceMode);
                    else
                        g.RunIterations(new IColumn[] { d.DestinationColumn }, d.ReplaceMode, 0, d.NumberOfIterations);
                }
            }
        }
    }
}
