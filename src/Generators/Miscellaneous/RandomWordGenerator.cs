/*
 * Fills one worksheet column with random words: a dialog collects case, word-count range,
 * destination column, replace mode and iteration count, then a generic list generator built over
 * the stored word list runs under a generator manager.
 */
using System.Collections.Generic;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using System;
using System.Windows.Forms;
using SyneLia.DataTools.Generators.Generic;
using SyneLia.DataTools.Engine.Generators;

namespace SyneLia.DataTools.Generators.Miscellaneous
{
    [Process("DataTools.Generators.Misc.RandomWords", "Random Words", "Generates a sequence of random words", "Test Data|Miscellaneous", "", "SyneLia.DataTools.Generators.Resources.Process.png", 0), LicenceType(LicenceTypeEnum.Full)]
    public class RandomWordGenerator: ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            using (RandomWordGeneratorDialog frm = new RandomWordGeneratorDialog(this.Worksheet))
            {
                // Any result other than OK returns before the generator is built.
                if (frm.ShowDialog() != DialogResult.OK) return;

                List<InternalList> list = new List<InternalList>();
                list.Add(new InternalList(MiscellaneousSettings.Default.RandomWords, frm.Case, frm.MinWords, frm.MaxWords));
                // The single list is wrapped in an array here and again in the generator call, so
                // the generator receives an array holding an array that holds the list.
                object[] pars = new object[] { list };

                // A single space is passed as the separator, along with the chosen case.
                GeneratorManager gm = new GeneratorManager(this.Worksheet, new GenericListGenerator(new object[] { pars }, " ", frm.Case));

                // A count of -1 runs over the whole column; any other count, such as 20, calls
                // RunIterations with 0 and 20.
                if (frm.NumberOfIterations == -1) gm.RunComplete(new IColumn[] { frm.DestinationColumn }, frm.ReplaceMode);
                else gm.RunIterations(new IColumn[] { frm.DestinationColumn }, frm.ReplaceMode, 0, frm.NumberOfIterations);
            }
        }
    }
}
