/*
 * Runs a data generator into a worksheet column after the user confirms a dialog. Each overload
 * opens its dialog and, on OK, builds a GeneratorManager over the worksheet with a generator. It
 * writes into the one destination column chosen in the dialog, using the dialog's replace mode.
 * The overloads differ only in dialog and generator: a given pattern in Advanced mode, a plain
 * list, one or more lists joined by a separator with the dialog's case, or a pattern and mode
 * entered in the dialog. Cancelling the dialog generates nothing.
 */
using System.Collections.Specialized;
using SyneLia.DataTools.Engine.Generators;
using SyneLia.DataTools.Generators.Patterns;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Generators.Generic
{
    class GenericGeneratorHelper
    {
        #region Public Static Methods

        public static void Process(IWorksheet worksheet, string title, string pattern)
        {
            using (GenericGeneratorDialog instance = new GenericGeneratorDialog(worksheet, title))
            {
                if (instance.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    GeneratorManager mgr = new GeneratorManager(worksheet, new PatternGenerator(pattern, Enums.ModeEnum.Advanced));
                    // A NumberOfIterations of -1 runs the generator through RunComplete; any other
                    // value goes to RunIterations with 0 and that count.
                    if (instance.NumberOfIterations == -1) mgr.RunComplete(new IColumn[] { instance.DestinationColumn }, instance.ReplaceMode);
                    else mgr.RunIterations(new IColumn[] { instance.DestinationColumn }, instance.ReplaceMode, 0, instance.NumberOfIterations);
                }
            }        
        }

        public static void Process(IWorksheet worksheet, string title, StringCollection list)
        {
            using (GenericGeneratorDialog instance = new GenericGeneratorDialog(worksheet, title))
            {
                if (instance.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    GeneratorManager mgr = new GeneratorManager(worksheet, new GenericListGenerator(list));
                    if (instance.NumberOfIterations == -1) mgr.RunComplete(new IColumn[] { instance.DestinationColumn }, instance.ReplaceMode);
                    else mgr.RunIterations(new IColumn[] { instance.DestinationColumn }, instance.ReplaceMode, 0, instance.NumberOfIterations);
                }
            }
        }

        public static void Process(IWorksheet worksheet, string title, StringCollection list, bool requireCase)
        {
            // A single list is wrapped as a one-element array and joined with a space, so it takes
            // the multi-list path below.
            Process(worksheet, title, new[] { list }, " ", requireCase);
        }

        public static void Process(IWorksheet worksheet, string title, StringCollection[] arrayOfLists, string seperator, bool requireCase)
        {
            using (GenericListGeneratorDialog instance = new GenericListGeneratorDialog(worksheet, title))
            {
                if (instance.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    object[] lists = new object[arrayOfLists.Length];
                    // Each list becomes a one-element StringCollection array. The whole array is
                    // then wrapped once more as the single element passed to GenericListGenerator,
                    // together with the separator and the case picked in the dialog.
                    for (int i = 0; i < arrayOfLists.Length; i++) lists[i] = new[] { arrayOfLists[i] };
                    GeneratorManager mgr = new GeneratorManager(worksheet, new GenericListGenerator(new object[] { lists }, seperator, instance.Case));
                    if (instance.NumberOfIterations == -1) mgr.RunComplete(new IColumn[] { instance.DestinationColumn }, instance.ReplaceMode);
                    else mgr.RunIterations(new IColumn[] { instance.DestinationColumn }, instance.ReplaceMode, 0, instance.NumberOfIterations);
                }        
            }
        }

        public static void Process(IWorksheet worksheet, string title)
        {
            using (GenericPatternGeneratorDialog instance = new GenericPatternGeneratorDialog(worksheet, title))
            {
                if (instance.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Pattern and mode come from the dialog here, unlike the first overload, which
                    // fixes the pattern and uses Advanced mode.
                    GeneratorManager mgr = new GeneratorManager(worksheet, new PatternGenerator(instance.Pattern, instance.Mode));
                    if (instance.NumberOfIterations == -1) mgr.RunComplete(new IColumn[] { instance.DestinationColumn }, instance.ReplaceMode);
                    else mgr.RunIterations(new IColumn[] { instance.DestinationColumn }, instance.ReplaceMode, 0, instance.NumberOfIterations);
                }
            }        
        }

        #endregion 
    }
}
