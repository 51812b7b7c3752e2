using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Ui.Bases
{
    /// <summary>
    /// Asks for one line of text (IHost.StringInput). OK is accepted only when the text meets the
    /// length bounds, the mask and the validator; otherwise the reason is shown under the box.
    /// </summary>
    public class StringInputDialog : InputDialog
    {
        private TextEdit valueTextEdit;
        private int _minLength;
        private int _maxLength;
        private StringValidator _validator;
        private string _mask;

        public StringInputDialog()
        {
            valueTextEdit = new TextEdit { Name = "valueTextEdit", Size = new Size(336, 20) };
            SetEditor(valueTextEdit);
            Name = "StringInputDialog";
        }

        /// <summary>
        /// Null when the text is acceptable, otherwise the reason. A maximum of 0 (or below the
        /// minimum) means no maximum; a mask is a regular expression the whole text must match.
        /// </summary>
        protected override string Check()
        {
            string text = valueTextEdit.Text ?? string.Empty;
            if (text.Length < _minLength)
                return string.Format("Enter at least {0} character(s).", _minLength);
            if (_maxLength > 0 && _maxLength >= _minLength && text.Length > _maxLength)
                return string.Format("Enter no more than {0} character(s).", _maxLength);
            if (!string.IsNullOrEmpty(_mask) && !System.Text.RegularExpressions.Regex.IsMatch(text, "^(?:" + _mask + ")$"))
                return "The text does not have the expected format.";
            return _validator == null ? null : _validator(text);
        }

        public static string Run(string prompt, int minLength, int maxLength)
        {
            return Run(prompt, string.Empty, minLength, maxLength, null, null);
        }

        public static string Run(string prompt, string currentValue, int minLength, int maxLength)
        {
            return Run(prompt, currentValue, minLength, maxLength, null, null);
        }

        public static string Run(string prompt, string currentValue, int minLength, int maxLength, StringValidator stringValidator)
        {
            return Run(prompt, currentValue, minLength, maxLength, stringValidator, null);
        }

        /// <summary>
        /// Returns the accepted text, or null when the dialog is cancelled. The validator returns
        /// null for acceptable text and the message to show otherwise.
        /// </summary>
        public static string Run(string prompt, string currentValue, int minLength, int maxLength, StringValidator stringValidator, string mask)
        {
            using (StringInputDialog dialog = new StringInputDialog())
            {
                dialog.promptLabelControl.Text = prompt;
                dialog.valueTextEdit.Text = currentValue ?? string.Empty;
                if (maxLength > 0 && maxLength >= minLength)
                    dialog.valueTextEdit.Properties.MaxLength = maxLength;
                dialog._minLength = minLength;
                dialog._maxLength = maxLength;
                dialog._validator = stringValidator;
                dialog._mask = mask;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.valueTextEdit.Text : null;
            }
        }
    }
}
