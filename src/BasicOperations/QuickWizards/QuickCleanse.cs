/*
 * Runs a set of cleansing steps over every string cell of the worksheet. Called with no
 * parameters, Process shows a dialog whose choices are collected in QuickCleanseOptions, then
 * calls itself with those options. Called with options, it fetches other trimming and HTML
 * processes from the host by id and applies the chosen ones to each cell in a fixed order.
 */
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using System.Windows.Forms;

namespace SyneLia.DataTools.BasicOperations.QuickWizards
{
    [Process("QuickWizards.QuickCleanse", "QuickCleanse", "Perform a number of common data cleansing techniques on the whole worksheet.", "Home|Wizards", "SyneLia.DataTools.BasicOperations.Resources.Hand32.png", "SyneLia.DataTools.BasicOperations.Resources.Hand16.png", 0)]
    [ContextFlags(ContextFlagsEnum.AllContexts & ~ContextFlagsEnum.Toolbar)]
    public class QuickCleanse : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (parameters == null || parameters.Length == 0)
            {
                using (QuickCleanseDialog dialog = new QuickCleanseDialog())
                {
                    // Cancelling the dialog leaves the worksheet unchanged.
                    if (dialog.ShowDialog() != DialogResult.OK) return;

                    // The previous cursor is saved so that the finally block restores it even if a
                    // cleansing step throws.
                    Cursor cursor = Cursor.Current;
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        Process((object)dialog.Options);
                    }
                    finally
                    {
                        Cursor.Current = cursor;
                    }
                }
            }
            else
            {
                QuickCleanseOptions options = parameters[0] as QuickCleanseOptions;
                // A first parameter that is not a QuickCleanseOptions ends the call without
                // changes.
                if (options == null) return;

                // Each step is looked up once by its process id before the loop and reused for
                // every cell.
                ISimpleProcess trimBoth = Host.GetPlugin("BasicOperations.Trimming.TrimBoth") as ISimpleProcess;
                ISimpleProcess removeNonPrintable = Host.GetPlugin("BasicOperations.Trimming.RemoveNonPrintableChars") as ISimpleProcess;
                ISimpleProcess trimQuotes = Host.GetPlugin("BasicOperations.Trimming.TrimCharsBoth") as ISimpleProcess;
                ISimpleProcess removeMultipleSpace = Host.GetPlugin("BasicOperations.Trimming.RemoveMultipleSpaces") as ISimpleProcess;
                ISimpleProcess htmlDetag = Host.GetPlugin("BasicOperations.HtmlXml.HtmlDetag") as ISimpleProcess;
                ISimpleProcess removeCarriageReturns = Host.GetPlugin("BasicOperations.Trimming.RemoveCarriageReturnsLineBreaks") as ISimpleProcess;

                ICell[] cells = Worksheet.AllCells;
                foreach (ICell cell in cells)
                {
                    // Cells whose data type is not string are left untouched.
                    if (cell.DataType != typeof(string)) continue;

                    // Steps run in this order, and each works on the text left by the one before,
                    // so HTML tags are removed before any trimming; reordering the steps can
                    // change the result.
                    if (options.RemoveHtml) htmlDetag.Process(cell);

                    if (options.TrimSpace) trimBoth.Process(cell);

                    if (options.RemoveNonPrintables) removeNonPrintable.Process(cell);

                    // The bracket and quote set is passed as a parameter, which TrimCharsBoth
                    // stores in its CharsToTrim property before trimming.
                    if (options.RemoveQuotes) trimQuotes.Process(cell, "[]{}'\"<>");

                    if (options.RemoveCarriageReturns) removeCarriageReturns.Process(cell);

                    if (options.RemoveMultipleSpaces) removeMultipleSpace.Process(cell);
                }
            }
        }
    }

    /// <summary>
    /// Holds the six choices from the dialog; each flag is false by default and switches on one
    /// step in QuickCleanse.Process.
    /// </summary>
    public class QuickCleanseOptions
    {
        private bool _trimSpace;
        public bool TrimSpace
        {
            get { return _trimSpace; }
            set { _trimSpace = value; }
        }
        private bool _removeNonPrintables;
        public bool RemoveNonPrintables
        {
            get { return _removeNonPrintables; }
            set { _removeNonPrintables = value; }
        }
        private bool _removeQuotes;
        public bool RemoveQuotes
        {
            get { return _removeQuotes; }
            set { _removeQuotes = value; }
        }
        private bool _removeMultipleSpaces;
        public bool RemoveMultipleSpaces
        {
            get { return _removeMultipleSpaces; }
            set { _removeMultipleSpaces = value; }
        }
        private bool _removeHtml;
        public bool RemoveHtml
        {
            get { return _removeHtml; }
            set { _removeHtml = value; }
        }
        private bool _removeCarriageReturns;
        public bool RemoveCarriageReturns
        {
            get { return _removeCarriageReturns; }
            set { _removeCarriageReturns = value; }
        }
    }
}
