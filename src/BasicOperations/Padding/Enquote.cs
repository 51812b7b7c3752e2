/*
 * Wraps each selected cell's text in a left and right quote string chosen in a dialog.
 * BeforeProcess stores the dialog's choices in fields that every later Process call reads. It must
 * therefore run first. An empty cell becomes just the two quotes. When the no-double-quote option
 * is on, a side that already carries its quote is left unchanged.
 */
using System;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;  // BASIS FOR ALL NEW PROCESSES
using SyneLia.DataTools.Interfaces.HostApplication;
using System.Windows.Forms;

namespace SyneLia.DataTools.BasicOperations.Padding
{
    [ContextFlags(ContextFlagsEnum.UseAsLibraryProcess)]
    [Process("BasicOperations.Padding.Enquote",
      "Enquote",
      "Enquote strings with a range of quotation characters",
      "String Operations|Padding|Chars",
      @"SyneLia.DataTools.BasicOperations.Resources.Enquote.png",
      @"",
      0)]
    [RequiredColumnType(ColumnTypeEnum.String)]
    public class Enquote : SimpleProcess
    {
        /// <summary>
        /// Left and right quote strings stay null until BeforeProcess copies them from the dialog.
        /// </summary>
        private string _leftQuote = null;
        private string _rightQuote = null;
        /// <summary>
        /// When true, a quote is not added to a side that already starts or ends with it.
        /// </summary>
        private bool _dontDoubleQuote = true;

        public override bool BeforeProcess()
        {
            using (EnquoteOptionsDialog dlg = new EnquoteOptionsDialog())
            {
                // If Run returns false, BeforeProcess returns false and leaves the fields as they
                // were.
                if (!dlg.Run())
                    return false;
                _leftQuote = dlg.LeftQuote;
                _rightQuote = dlg.RightQuote;
                _dontDoubleQuote = dlg.DontDoubleQuote;
                return true;
            }
        }

        public override void Process(ICell selectedCell, params object[] parameters)
        {
            string content = selectedCell.ContentAsString;
            if (String.IsNullOrEmpty(content))
                content = _leftQuote + _rightQuote;
            else if (_dontDoubleQuote)
                content = (content.StartsWith(_leftQuote) ? "" : _leftQuote) + content + (content.EndsWith(_rightQuote) ? "" : _rightQuote);
            else
                content = _leftQuote + content + _rightQuote;
            selectedCell.Content = content;
        }
    }
}
