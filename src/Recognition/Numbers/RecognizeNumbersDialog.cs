/*
 * Builds the Recognize Numbers dialog in code and exposes the user's choices as read-only
 * properties. The constructor stacks labelled rows with AddRow and fills the column combos with
 * the worksheet's string columns. It fills the two error combos with fixed mode texts and sets the
 * defaults. The OK button has no DialogResult of its own, so the dialog closes with OK only after
 * okSimpleButton_Click has checked the source column and, in advanced mode, the format string. The
 * properties read the controls directly, so they give the controls' state at the moment they are
 * read.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Recognition.Resources;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.Recognition.Numbers
{
    /// <summary>
    /// Asks RecognizeNumbers for its columns, its format (simple: decimal places, thousands
    /// separator, prefix and suffix; advanced: a .NET number format string) and its error modes.
    /// Laid out as RecognizeDatesDialog.
    /// </summary>
    public class RecognizeNumbersDialog : BaseDialog
    {
        /// <summary>
        /// Follows the item order of both error combos.
        /// </summary>
        public enum ErrorModeEnum
        {
            ShowErrorSymbol,
            ReplaceWithError,
            Blank,
            Ignore
        }

        private readonly IWorksheet worksheet;
        private readonly ComboBoxEdit sourceColumnComboBoxEdit = new ComboBoxEdit();
        private readonly ComboBoxEdit destinationColumnComboBoxEdit = new ComboBoxEdit();
        private readonly CheckEdit simpleCheckEdit = new CheckEdit { Text = "Simple", Checked = true };
        private readonly CheckEdit advancedCheckEdit = new CheckEdit { Text = "Advanced format:" };
        private readonly SpinEdit decimalPlacesSpinEdit = new SpinEdit();
        private readonly CheckEdit thousandsSeparatorCheckEdit = new CheckEdit { Text = "Thousands separator", Checked = true };
        private readonly TextEdit prefixTextEdit = new TextEdit();
        private readonly TextEdit suffixTextEdit = new TextEdit();
        /// <summary>
        /// Starts disabled to match the unchecked Advanced option; the handler added in the
        /// constructor enables it only while Advanced is checked.
        /// </summary>
        private readonly TextEdit advancedFormatTextEdit = new TextEdit { Text = "#,##0.00", Enabled = false };
        private readonly ComboBoxEdit errorSourceColumnComboBoxEdit = new ComboBoxEdit();
        private readonly ComboBoxEdit errorDestinationColumnComboBoxEdit = new ComboBoxEdit();
        private readonly SimpleButton okSimpleButton = new SimpleButton { Text = "OK" };
        private readonly SimpleButton cancelSimpleButton = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public RecognizeNumbersDialog(IWorksheet worksheet)
        {
            this.worksheet = worksheet;
            Text = "Recognize Numbers";
            ClientSize = new Size(385, 330);
            // Running top edge of the next row. Each AddRow places a row at y and moves it down 27
            // pixels, so after the ten rows y is 12 + 10 × 27 = 282. The buttons then sit at 292,
            // inside the 330-pixel-high client area.
            int y = 12;
            AddRow("Source column:", sourceColumnComboBoxEdit, ref y);
            AddRow("Destination column:", destinationColumnComboBoxEdit, ref y);
            // The Simple option takes the label slot of its row, and the rows with empty labels
            // below hang the simple-format editors under it.
            AddRow(simpleCheckEdit, new LabelControl { Text = "Decimal places:" }, ref y);
            AddRow("", decimalPlacesSpinEdit, ref y);
            AddRow("", thousandsSeparatorCheckEdit, ref y);
            AddRow("Prefix:", prefixTextEdit, ref y);
            AddRow("Suffix:", suffixTextEdit, ref y);
            AddRow(advancedCheckEdit, advancedFormatTextEdit, ref y);
            AddRow("Source errors:", errorSourceColumnComboBoxEdit, ref y);
            AddRow("Destination errors:", errorDestinationColumnComboBoxEdit, ref y);
            okSimpleButton.Location = new Point(216, y + 10);
            cancelSimpleButton.Location = new Point(297, y + 10);
            Controls.AddRange(new Control[] { okSimpleButton, cancelSimpleButton });
            AcceptButton = okSimpleButton;
            CancelButton = cancelSimpleButton;

            simpleCheckEdit.Properties.CheckStyle = advancedCheckEdit.Properties.CheckStyle = CheckStyles.Radio;
            advancedCheckEdit.CheckedChanged += (s, e) => advancedFormatTextEdit.Enabled = advancedCheckEdit.Checked;
            decimalPlacesSpinEdit.Properties.MinValue = 0;
            decimalPlacesSpinEdit.Properties.MaxValue = 10;
            decimalPlacesSpinEdit.Value = 2;
            // Pick-only combos: the user cannot type free text, so SelectedItem is always one of
            // the listed items or nothing.
            foreach (var combo in new[] { sourceColumnComboBoxEdit, destinationColumnComboBoxEdit, errorSourceColumnComboBoxEdit, errorDestinationColumnComboBoxEdit })
                combo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            foreach (var combo in new[] { errorSourceColumnComboBoxEdit, errorDestinationColumnComboBoxEdit })
                combo.Properties.Items.AddRange(new object[] { "Show error symbol", "Replace with \"ERROR\"", "Blank", "Ignore" });

            // The process reads cells as strings, so only string columns are offered.
            var columns = worksheet.AllColumns.Where(col => col.DataType == typeof(string)).ToArray();
            sourceColumnComboBoxEdit.Properties.Items.AddRange(columns);
            // Index 0 is a plain string, not an IColumn, which is why DestinationColumn returns
            // null while it is selected.
            destinationColumnComboBoxEdit.Properties.Items.Add(Strings.CreateNewColumn);
            destinationColumnComboBoxEdit.Properties.Items.AddRange(columns);
            // Defaults as in RecognizeDatesDialog: a new column, error symbols in the source,
            // blanks in the destination; the source starts with the focused column.
            destinationColumnComboBoxEdit.SelectedIndex = 0;
            errorSourceColumnComboBoxEdit.SelectedIndex = 0;
            errorDestinationColumnComboBoxEdit.SelectedIndex = 2;
            // When the focused column is not a string column, FirstOrDefault gives null and the
            // source combo starts empty. OK then refuses until a source column is picked.
            sourceColumnComboBoxEdit.SelectedItem = columns.FirstOrDefault(col => col.DataColumn == worksheet.FocusedDataColumn);
            okSimpleButton.Click += okSimpleButton_Click;
        }

        private void AddRow(string label, Control editor, ref int y)
        {
            AddRow(new LabelControl { Text = label }, editor, ref y);
        }

        /// <summary>
        /// Labels sit 3 pixels lower than their 20-pixel-high editors so their text lines up. The
        /// editor column starts at x 134, just right of the 115-wide labels placed at x 17.
        /// </summary>
        private void AddRow(Control label, Control editor, ref int y)
        {
            label.SetBounds(17, y + 3, 115, 20);
            editor.SetBounds(134, y, 230, 20);
            Controls.AddRange(new[] { label, editor });
            y += 27;
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            // DialogResult is set only after both checks pass; a throw here leaves it unset.
            if (SourceColumn == null)
                throw new ApplicationException("You must select a source column.");
            if (!SimpleMode)
                1m.ToString(AdvancedFormatString);
            DialogResult = DialogResult.OK;
        }

        private static ErrorModeEnum ErrorMode(ComboBoxEdit combo)
        {
            // A SelectedIndex of -1 (no selection) falls back to ShowErrorSymbol. Otherwise the
            // index is the enum value: for example, index 3, "Ignore", gives ErrorModeEnum.Ignore.
            return combo.SelectedIndex < 0 ? ErrorModeEnum.ShowErrorSymbol : (ErrorModeEnum)combo.SelectedIndex;
        }

        /// <summary>
        /// Null while no source column is selected.
        /// </summary>
        public IColumn SourceColumn { get { return sourceColumnComboBoxEdit.SelectedItem as IColumn; } }

        /// <summary>
        /// Null while "create new column" is chosen.
        /// </summary>
        public IColumn DestinationColumn { get { return destinationColumnComboBoxEdit.SelectedItem as IColumn; } }

        public ErrorModeEnum SourceErrorMode { get { return ErrorMode(errorSourceColumnComboBoxEdit); } }

        public ErrorModeEnum DestinationErrorMode { get { return ErrorMode(errorDestinationColumnComboBoxEdit); } }

        public bool SimpleMode { get { return simpleCheckEdit.Checked; } }

        /// <summary>
        /// The spin edit's decimal value is cast down to int; the constructor limits its range to 0
        /// to 10.
        /// </summary>
        public int DecimalPlaces { get { return (int)decimalPlacesSpinEdit.Value; } }

        public bool ThousandsSeparator { get { return thousandsSeparatorCheckEdit.Checked; } }

        public string PrefixString { get { return prefixTextEdit.Text; } }

        public string SuffixString { get { return suffixTextEdit.Text; } }

        public string AdvancedFormatString { get { return advancedFormatTextEdit.Text; } }
    }
}
