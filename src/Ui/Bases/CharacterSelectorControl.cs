/*
 * Presents a checklist of characters, one row per code point, and returns the checked ones as a
 * string. On load it fills the category combo and builds the list. Each option change (Unicode
 * range, hex codes, category) rebuilds the list from a fresh DataTable through RePopulate,
 * Populate and GetList. SelectedCharacters turns the checked rows' integer values back into
 * characters.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using System.Globalization;

namespace SyneLia.DataTools.Ui.Bases
{
    public partial class CharacterSelectorControl : XtraUserControl
    {

        private IContainer components = null;

        public CharacterSelectorControl()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped in the designer so the design surface does not build the character table.
            if (DesignMode) return;
            PopulateUnicodeCategoryCombo();
            RePopulate();
        }

        private void PopulateUnicodeCategoryCombo()
        {
            unicodeCategoryComboBoxEdit.Properties.BeginUpdate();
            try
            {
                unicodeCategoryComboBoxEdit.Properties.Items.Clear();
                // This entry is a string, so the cast in RePopulate yields null for it and GetList
                // then applies no category filter.
                unicodeCategoryComboBoxEdit.Properties.Items.Add("(All)");
                foreach (UnicodeCategory cat in Enum.GetValues(typeof(UnicodeCategory)))
                    unicodeCategoryComboBoxEdit.Properties.Items.Add(cat);
                unicodeCategoryComboBoxEdit.SelectedIndex = 0;
            }
            finally
            {
                unicodeCategoryComboBoxEdit.Properties.EndUpdate();
            }
        }

        /// <summary>
        /// Rows run from 0 to 255 without the Unicode option (256 rows), or from 0 to 0xFFFF with
        /// it. The category filter is ignored unless unicode is true.
        /// </summary>
        private DataTable GetList(bool unicode, bool hex, UnicodeCategory? unicodeCategory)
        {
            DataTable tbl = new DataTable();
            tbl.Columns.Add("Value").DataType = typeof(int);
            tbl.Columns.Add("Display").DataType = typeof(string);
            string valueStr;
            for (int i = 0; i <= (unicode ? 0xffff : byte.MaxValue); i++)
            {
                if (unicode && unicodeCategory.HasValue &&
                    char.GetUnicodeCategory((char)i) != unicodeCategory.Value)
                    continue;
                
                // The code's width follows the range: for 65, hex with Unicode gives 0041, hex
                // alone 41, decimal Unicode 00065 and decimal alone 065, so Display reads (065) A.
                if (hex && unicode) valueStr = string.Format("{0:X4}", i);
                else if (hex & !unicode) valueStr = string.Format("{0:X2}", i);
                else if (!hex & unicode) valueStr = string.Format("{0:00000}", i);
                else valueStr = string.Format("{0:000}", i);
                DataRow row = tbl.NewRow();
                row["Value"] = i;
                row["Display"] = string.Format("({0}) {1}", valueStr, (char)i);
                tbl.Rows.Add(row);
            }
            return tbl;
        }

        private void Populate(bool unicode, bool hex, UnicodeCategory? unicodeCategory)
        {
            DataTable list = GetList(unicode, hex, unicodeCategory);
            // The DataSource is a DataTable, so checked items come back as DataRowView, which
            // GetSelectedCharacters relies on.
            checkedListBoxControl.DataSource = list;
            checkedListBoxControl.DisplayMember = "Display";
            checkedListBoxControl.ValueMember = "Value";
        }

        private void RePopulate()
        {
            // The cursor is reset in finally, so it is restored even when building the list
            // throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                Populate(unicodeCheckEdit.Checked, hexCheckEdit.Checked, unicodeCategoryComboBoxEdit.SelectedItem as UnicodeCategory?);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private string GetSelectedCharacters()
        {
            string chars = string.Empty;
            foreach (DataRowView row in checkedListBoxControl.CheckedItems)
                chars += (char)(int)row["Value"];
            return chars;
        }

        private void unicodeCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The category filter applies only to the Unicode range, so the combo is enabled
            // exactly when that option is on.
            unicodeCategoryComboBoxEdit.Enabled = unicodeCheckEdit.Checked;
            RePopulate();
        }

        private void hexCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            RePopulate();
        }

        private void unicodeCategoryComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            RePopulate();
        }

        public string SelectedCharacters
        {
            get { return GetSelectedCharacters(); }
        }

    }
}
