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
    public class AddColumnDialog : InputDialog
    {
        private MemoEdit namesMemoEdit;
        private IWorksheet _worksheet;

        public AddColumnDialog()
        {
            promptLabelControl.Text = Strings.AddColumnDescription;
            namesMemoEdit = new MemoEdit { Name = "namesMemoEdit", Size = new Size(336, 120) };
            SetEditor(namesMemoEdit);
            Name = "AddColumnDialog";
            Text = "Add Columns";
        }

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
        protected override string Check()
        {
            string[] names = ColumnNames;
            if (names.Length < 1) return Strings.AddColumnDescription;
            if (names.Any(name => !_worksheet.IsValidColumnName(name))) return Strings.InvalidColumnNames;
            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (string name in names)
                if (_worksheet.Data.Columns.Contains(name) || !seen.Add(name))
                    return string.Format(Strings.ColumnNameAlreadyExists, name);
            return null;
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
