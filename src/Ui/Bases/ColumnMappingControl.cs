/*
 * Lets the user pair each source column with a destination column. PopulateColumns fills a sorted
 * list of ColumnMapping items and a sorted destination combo headed by NO_DESTINATION. Selecting a
 * source shows its destination in the combo, and picking a combo entry writes back to the focused
 * mapping. The combo handler and AutoMap keep each destination on at most one source. The Load and
 * Save buttons read and write the mapping array as XML, and ColumnMappings exposes the list items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.XtraEditors;


namespace SyneLia.DataTools.Ui.Bases
{
    public partial class ColumnMappingControl : XtraUserControl
    {
        /// <summary>
        /// Stands for no mapping; the combo handler turns it into a null Destination.
        /// </summary>
        public const string NO_DESTINATION = "(none)";


        private Font _mappedFont;
        private Font _unmappedFont;
        /// <summary>
        /// Set while UpdateDestinationFromFocusedSource changes the combo text, so the combo's
        /// SelectedIndexChanged handler does not write that value back into a mapping.
        /// </summary>
        private bool _updatingDestination;

        private IContainer components = null;
        
        public ColumnMappingControl()
        {
            InitializeComponent();
            // Bold and italic copies of the list font, which the DrawItem handler uses to tell
            // mapped sources from unmapped ones.
            _mappedFont = new Font(sourceColumnsListBoxControl.Appearance.Font, FontStyle.Bold);
            _unmappedFont = new Font(sourceColumnsListBoxControl.Appearance.Font, FontStyle.Italic);
        }

        /// <summary>
        /// Every source gets a fresh ColumnMapping with only Source set, so earlier destinations
        /// are dropped. NO_DESTINATION stays first in the combo, ahead of the sorted destinations.
        /// </summary>
        public void PopulateColumns(string[] sourceColumns, string[] destinationColumns)
        {
            sourceColumnsListBoxControl.Items.Clear();
            foreach (string col in sourceColumns.OrderBy(item => item.ToString()))
                sourceColumnsListBoxControl.Items.Add(new ColumnMapping() { Source = col});
            if (sourceColumnsListBoxControl.Items.Count > 0)
                sourceColumnsListBoxControl.SelectedIndex = 0;

            destinationColumnComboBoxEdit.Properties.Items.Clear();
            destinationColumnComboBoxEdit.Properties.Items.Add(NO_DESTINATION);
            destinationColumnComboBoxEdit.Properties.Items.AddRange(destinationColumns.OrderBy(col => col.ToString()).ToArray());
        }

        public ColumnMapping FocusedMapping
        {
            get { return sourceColumnsListBoxControl.SelectedItem as ColumnMapping; }
        }

        private void sourceColumnsListBoxControl_SelectedIndexChanged(object sender, EventArgs e) {
            UpdateDestinationFromFocusedSource();
        }

        /// <summary>
        /// A null or whitespace Destination shows as NO_DESTINATION, as does having no selected
        /// source.
        /// </summary>
        private void UpdateDestinationFromFocusedSource() {
            _updatingDestination = true;
            try {
                ColumnMapping mapping = FocusedMapping;
                if (mapping == null) {
                    destinationColumnComboBoxEdit.Text = NO_DESTINATION;
                    return;
                }
                if (string.IsNullOrWhiteSpace(mapping.Destination))
                    destinationColumnComboBoxEdit.Text = NO_DESTINATION;
                else
                    destinationColumnComboBoxEdit.Text = mapping.Destination;
            }
            finally {
                _updatingDestination = false;
            }
        }

        /// <summary>
        /// Picking a real destination first clears it from every source that holds it, the focused
        /// one included, and then assigns it. For example, with A mapped to X, choosing X for B
        /// leaves A unmapped and B on X. Choosing NO_DESTINATION only clears the focused mapping.
        /// Refresh redraws the items with their new fonts.
        /// </summary>
        private void destinationColumnComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e) {
            if (_updatingDestination) return;
            if (FocusedMapping == null) return;
            if (destinationColumnComboBoxEdit.Text != NO_DESTINATION) {
                foreach (ColumnMapping col in sourceColumnsListBoxControl.Items)
                    if (col.Destination == destinationColumnComboBoxEdit.Text)
                        col.Destination = null;
            }
            if (destinationColumnComboBoxEdit.Text == NO_DESTINATION)
                FocusedMapping.Destination = null;
            else
                FocusedMapping.Destination = destinationColumnComboBoxEdit.Text;
            sourceColumnsListBoxControl.Refresh();
        }

        private void autoMapSimpleButton_Click(object sender, EventArgs e) {
            AutoMap();
        }

        /// <summary>
        /// Clears all mappings. Then, for each source in list order, it takes the first remaining
        /// destination whose trimmed, upper-cased name equals the source's own, and removes it from
        /// the pool, so each destination is used once. For example, with sources ' Name' and 'NAME'
        /// and destination 'name', the source earlier in the list gets it and the other stays
        /// unmapped. The combo's first item joins the pool too.
        /// </summary>
        private void AutoMap() {
            foreach (ColumnMapping col in sourceColumnsListBoxControl.Items)
                col.Destination = null;
            var availableDestCols = new List<string>();
            foreach (string col in destinationColumnComboBoxEdit.Properties.Items)
                availableDestCols.Add(col);
            foreach (ColumnMapping sourceCol in sourceColumnsListBoxControl.Items) {
                for (int i = 0; i < availableDestCols.Count; i++) {
                    if (sourceCol.Source.Trim().ToUpper() == availableDestCols[i].Trim().ToUpper()) {
                        sourceCol.Destination = availableDestCols[i];
                        availableDestCols.RemoveAt(i);
                        break;
                    }
                }
            }
            sourceColumnsListBoxControl.Refresh();
            // Resyncs the combo with the focused source's new destination, under the update guard.
            UpdateDestinationFromFocusedSource();
        }

        private void loadSimpleButton_Click(object sender, EventArgs e) {
            LoadFromFile();
        }

        private void LoadFromFile() {
            using (var dlg = new OpenFileDialog()) {
                dlg.Filter = "Mapping Files (*.map)|*.map|All Files (*.*)|*.*";
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                LoadFromFile(dlg.FileName);
            }
        }

        /// <summary>
        /// FileMode.Open throws when the file does not exist. DTD processing is prohibited and no
        /// resolver is set, so the reader neither expands DTDs nor fetches external resources. The
        /// loaded mappings replace the list items in file order, unsorted, and the destination
        /// combo items stay as they were.
        /// </summary>
        private void LoadFromFile(string filename) {
            var ser = new XmlSerializer(typeof(ColumnMapping[]));
            using (var fs = new FileStream(filename, FileMode.Open)) {
                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (var reader = XmlReader.Create(fs, settings)) {
                    var mappings = ser.Deserialize(reader) as ColumnMapping[];
                    sourceColumnsListBoxControl.Items.Clear();
                    sourceColumnsListBoxControl.Items.AddRange(mappings);
                }
            }
        }

        private void saveSimpleButton_Click(object sender, EventArgs e) {
            SaveToFile();
        }

        private void SaveToFile() {
            using (var dlg = new SaveFileDialog()) {
                dlg.Filter = "Mapping Files (*.map)|*.map|All Files (*.*)|*.*";
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                SaveToFile(dlg.FileName);
            }
        }

        /// <summary>
        /// FileMode.Create overwrites an existing file. The XML root is the array from
        /// ColumnMappings, the same shape LoadFromFile reads.
        /// </summary>
        private void SaveToFile(string filename) {
            var ser = new XmlSerializer(typeof(ColumnMapping[]));
            using (var fs = new FileStream(filename, FileMode.Create)) {
                ser.Serialize(fs, ColumnMappings);
            }
        }

        private void sourceColumnsListBoxControl_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e) {
            var mapping = e.Item as ColumnMapping;
            // Items that are not mappings keep their default appearance.
            if (mapping == null) return;
            if (!string.IsNullOrWhiteSpace(mapping.Destination)) {
                e.Appearance.Font = _mappedFont;
                e.Appearance.ForeColor = Color.Black;
            }
            else {
                e.Appearance.Font = _unmappedFont;
                e.Appearance.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Each call returns a new array, but its elements are the list's own ColumnMapping
        /// objects, so changes to them show in the control after a redraw.
        /// </summary>
        public ColumnMapping[] ColumnMappings {
            get {
                var results = new List<ColumnMapping>();
                foreach (ColumnMapping item in sourceColumnsListBoxControl.Items)
                    results.Add(item);
                return results.ToArray();
            }
        }

	}
}
