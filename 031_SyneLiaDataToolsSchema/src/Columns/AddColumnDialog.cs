using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Schema.Resources;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.Schema.Columns
{
    /// <summary>
    /// Asks for the names of new columns, one a line. OK is accepted only when every name is valid
    /// for the worksheet and is neither in use nor given twice; otherwise the reason is shown under
    /// the box.
    /// </summary>
    public class AddColumnDialog : BaseDialog
    {
        private LabelControl promptLabelControl;
        private MemoEdit namesMemoEdit;
        private LabelControl errorLabelControl;
        private SimpleButton okSimpleButton;
        private SimpleButton cancelSimpleButton;
        private IWorksheet _worksheet;

        public AddColumnDialog()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.promptLabelControl = new LabelControl();
            this.namesMemoEdit = new MemoEdit();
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
            this.promptLabelControl.Text = Strings.AddColumnDescription;
            // 
            // namesMemoEdit
            // 
            this.namesMemoEdit.Location = new Point(12, 50);
            this.namesMemoEdit.Name = "namesMemoEdit";
            this.namesMemoEdit.Size = new Size(336, 120);
            this.namesMemoEdit.TabIndex = 1;
            // 
            // errorLabelControl
            // 
            this.errorLabelControl.Appearance.ForeColor = Color.Red;
            this.errorLabelControl.Appearance.Options.UseForeColor = true;
            this.errorLabelControl.AutoSizeMode = LabelAutoSizeMode.None;
            this.errorLabelControl.Location = new Point(12, 176);
            this.errorLabelControl.Name = "errorLabelControl";
            this.errorLabelControl.Size = new Size(336, 26);
            this.errorLabelControl.TabIndex = 4;
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new Point(192, 208);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new Size(75, 23);
            this.okSimpleButton.TabIndex = 2;
            this.okSimpleButton.Text = "&OK";
            this.okSimpleButton.Click += new EventHandler(this.okSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = DialogResult.Cancel;
            this.cancelSimpleButton.Location = new Point(273, 208);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new Size(75, 23);
            this.cancelSimpleButton.TabIndex = 3;
            this.cancelSimpleButton.Text = "&Cancel";
            // 
            // AddColumnDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new Size(360, 243);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.errorLabelControl);
            this.Controls.Add(this.namesMemoEdit);
            this.Controls.Add(this.promptLabelControl);
            this.Name = "AddColumnDialog";
            this.Text = "Add Columns";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The names typed, one a line, trimmed; blank lines are left out.
        /// </summary>
        public string[] ColumnNames
        {
            get
            {
                return (namesMemoEdit.Text ?? string.Empty).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None)
                    .Select(name => name.Trim()).Where(name => name.Length > 0).ToArray();
            }
        }

        /// <summary>
        /// Null when the names can be added, otherwise the reason.
        /// </summary>
        private string Check(string[] names)
        {
            if (names.Length < 1) return Strings.AddColumnDescription;
            if (names.Any(name => !_worksheet.IsValidColumnName(name))) return Strings.InvalidColumnNames;
            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (string name in names)
                if (_worksheet.Data.Columns.Contains(name) || !seen.Add(name))
                    return string.Format(Strings.ColumnNameAlreadyExists, name);
            return null;
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            string error = Check(ColumnNames);
            errorLabelControl.Text = error ?? string.Empty;
            if (error == null)
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Returns the new column names, or null when the dialog is cancelled.
        /// </summary>
        public static string[] Run(IWorksheet worksheet)
        {
            using (AddColumnDialog dialog = new AddColumnDialog())
            {
                dialog._worksheet = worksheet;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.ColumnNames : null;
            }
        }
    }
}
