using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.PostcodeAnywhere.Miscellaneous
{
    /// <summary>
    /// The base of the pre-dialogs that map a service's fields onto worksheet columns, as GetStreetAddressPreDialog
    /// does: each source field must name a column; each destination is a column, "[Create new field]" (a new string
    /// column, added on OK) or "[Skip this field]" (an empty name). A field is given as "Name Alias...": a column
    /// whose name, without spaces and in any case, starts with one of them is chosen at load.
    /// </summary>
    public class FieldMappingPreDialog : BaseDialog
    {
        public const string STRING_SKIP = "[Skip this field]";
        public const string STRING_NEW = "[Create new field]";

        private readonly Dictionary<string, ComboBoxEdit> _combos = new Dictionary<string, ComboBoxEdit>();
        private readonly Dictionary<string, string> _fields = new Dictionary<string, string>();
        private readonly string[] _sources;

        public FieldMappingPreDialog() : this("Map Fields", new string[0]) { }

        protected FieldMappingPreDialog(string title, string[] sources, params string[] destinations)
        {
            _sources = sources.Select(s => s.Split(' ')[0]).ToArray();
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            var y = 12;
            foreach (var field in sources.Concat(destinations))
            {
                var names = field.Split(' ');
                Controls.Add(new LabelControl { Text = System.Text.RegularExpressions.Regex.Replace(names[0], "(?<=[a-z])(?=[A-Z])", " "), Location = new Point(12, y + 3), AutoSize = true });
                var combo = new ComboBoxEdit { Location = new Point(180, y), Size = new Size(220, 20), Tag = names };
                combo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                Controls.Add(_combos[names[0]] = combo);
                y += 26;
            }
            var ok = new SimpleButton { Text = "OK", Location = new Point(244, y + 8), Size = new Size(75, 23) };
            var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(325, y + 8), Size = new Size(75, 23) };
            ok.Click += okSimpleButton_Click;
            Controls.AddRange(new Control[] { ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(412, y + 43);
            Load += (s, e) => SetupFields();
        }

        public IWorksheet Worksheet { get; set; }

        /// <summary>
        /// The column chosen for a field after OK; empty when skipped.
        /// </summary>
        protected string this[string field]
        {
            get { string column; return _fields.TryGetValue(field, out column) ? column : string.Empty; }
        }

        private void SetupFields()
        {
            var columnNames = Worksheet.AllColumns.Select(column => column.DataColumn.ColumnName).ToArray();
            Func<string, string> key = name => name.ToUpper().Replace(" ", "");
            foreach (var pair in _combos)
            {
                var names = ((string[])pair.Value.Tag).Select(key).ToArray();
                var isSource = _sources.Contains(pair.Key);
                pair.Value.Properties.Items.AddRange((isSource ? new string[0] : new[] { STRING_SKIP, STRING_NEW }).Concat(columnNames));
                // A column named as the field is chosen before one whose name only starts so; with none, a
                // destination stays on "[Create new field]".
                var match = columnNames.LastOrDefault(c => names.Contains(key(c))) ?? columnNames.LastOrDefault(c => names.Any(n => key(c).StartsWith(n)));
                pair.Value.SelectedIndex = match != null ? Array.IndexOf(columnNames, match) + (isSource ? 0 : 2) : isSource ? -1 : 1;
            }
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            var chosen = _combos.ToDictionary(pair => pair.Key, pair => pair.Value.SelectedItem as string);
            if (_sources.Any(s => string.IsNullOrWhiteSpace(chosen[s])))
            {
                Host.ShowMessage("You must specify a source column for each source field.");
                return;
            }
            var columns = chosen.Values.Where(c => c != STRING_SKIP && c != STRING_NEW && !string.IsNullOrEmpty(c)).ToList();
            if (columns.Count != columns.Distinct().Count())
            {
                Host.ShowMessage("You cannot use the same column name more than once.");
                return;
            }
            if (!chosen.Any(pair => !_sources.Contains(pair.Key) && !string.IsNullOrEmpty(pair.Value) && pair.Value != STRING_SKIP))
            {
                Host.ShowMessage("You must have at least one destination column.");
                return;
            }
            foreach (var pair in chosen)
            {
                var column = pair.Value == STRING_SKIP ? string.Empty : pair.Value ?? string.Empty;
                if (column == STRING_NEW)
                {
                    // A new column takes the field's name; "TypeString" gives "Type".
                    column = System.Text.RegularExpressions.Regex.Replace(pair.Key, "String$", "");
                    Worksheet.AddColumn(column, typeof(string));
                }
                _fields[pair.Key] = column;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
