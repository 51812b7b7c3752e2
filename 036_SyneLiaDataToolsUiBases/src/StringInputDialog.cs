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
    public class StringInputDialog : BaseDialog
    {
        private LabelControl promptLabelControl;
        private TextEdit valueTextEdit;
        private LabelControl errorLabelControl;
        private SimpleButton okSimpleButton;
        private SimpleButton cancelSimpleButton;
        private int _minLength;
        private int _maxLength;
        private StringValidator _validator;
        private string _mask;

        public StringInputDialog()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.promptLabelControl = new LabelControl();
            this.valueTextEdit = new TextEdit();
            this.errorLabelControl = new LabelControl();
            this.okSimpleButton = new SimpleButton();
            this.cancelSimpleButton = new SimpleButton();
            this.SuspendLayout();
            // 
            // promptLabelControl
            // 
            this.promptLabelControl.AutoSizeMode = LabelAutoSizeMode.None;
            this.promptLabelControl.Location = new Point(12, 12);
            this.promptLabelControl.Name = "promptLabelControl";
            this.promptLabelControl.Size = new Size(336, 32);
            this.promptLabelControl.TabIndex = 0;
            // 
            // valueTextEdit
            // 
            this.valueTextEdit.Location = new Point(12, 50);
            this.valueTextEdit.Name = "valueTextEdit";
            this.valueTextEdit.Size = new Size(336, 20);
            this.valueTextEdit.TabIndex = 1;
            // 
            // errorLabelControl
            // 
            this.errorLabelControl.Appearance.ForeColor = Color.Red;
            this.errorLabelControl.Appearance.Options.UseForeColor = true;
            this.errorLabelControl.AutoSizeMode = LabelAutoSizeMode.None;
            this.errorLabelControl.Location = new Point(12, 76);
            this.errorLabelControl.Name = "errorLabelControl";
            this.errorLabelControl.Size = new Size(336, 26);
            this.errorLabelControl.TabIndex = 4;
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new Point(192, 108);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new Size(75, 23);
            this.okSimpleButton.TabIndex = 2;
            this.okSimpleButton.Text = "&OK";
            this.okSimpleButton.Click += new EventHandler(this.okSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = DialogResult.Cancel;
            this.cancelSimpleButton.Location = new Point(273, 108);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new Size(75, 23);
            this.cancelSimpleButton.TabIndex = 3;
            this.cancelSimpleButton.Text = "&Cancel";
            // 
            // StringInputDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new Size(360, 143);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.errorLabelControl);
            this.Controls.Add(this.valueTextEdit);
            this.Controls.Add(this.promptLabelControl);
            this.Name = "StringInputDialog";
            this.Text = "Input";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Null when the text is acceptable, otherwise the reason. A maximum of 0 (or below the
        /// minimum) means no maximum; a mask is a regular expression the whole text must match.
        /// </summary>
        private string Check(string text)
        {
            if (text.Length < _minLength)
                return string.Format("Enter at least {0} character(s).", _minLength);
            if (_maxLength > 0 && _maxLength >= _minLength && text.Length > _maxLength)
                return string.Format("Enter no more than {0} character(s).", _maxLength);
            if (!string.IsNullOrEmpty(_mask) && !System.Text.RegularExpressions.Regex.IsMatch(text, "^(?:" + _mask + ")$"))
                return "The text does not have the expected format.";
            return _validator == null ? null : _validator(text);
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            string error = Check(valueTextEdit.Text ?? string.Empty);
            errorLabelControl.Text = error ?? string.Empty;
            if (error == null)
                DialogResult = DialogResult.OK;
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
