/*
 * Gathers the settings for a lookup between two worksheets: a key field in the active worksheet, a
 * different source worksheet and its key field, a case-sensitivity flag, and a list of
 * source-to-destination field mappings. On load, the key and destination combos are filled from
 * the active worksheet's columns, and the source worksheet combo from every other worksheet.
 * Picking a source worksheet resets everything that depended on the previous one. The source field
 * lists are then rebuilt each time the source key combo opens. The mapping list is built by hand,
 * by AutoMatch or by copying columns. OK validates the input before the caller reads the public
 * properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Interfaces;

namespace SyneLia.DataTools.Queries.Functions
{
    public partial class VLookupDialog : BaseDialog
    {
        public VLookupDialog()
        {
            InitializeComponent();

            // The dialog refuses to open without an active worksheet, because SetupCombos
            // dereferences the worksheet's Data during Load.
            if (EngineApi.Host.ActiveWorksheet == null) throw new ApplicationException("No worksheet active");
        }

        private void VLookupDialog_Load(object sender, EventArgs e)
        {
            SetupForm();
        }

        /// <summary>
        /// The active worksheet is re-read from Host on every access rather than cached.
        /// </summary>
        private IWorksheet Worksheet
        {
            get { return Host.ActiveWorksheet; }
        }

        private void SetupForm()
        {
            SetupCombos();

            keyFieldComboBoxEdit.Focus();
        }

        /// <summary>
        /// The DataColumn objects themselves are added rather than their names, so SelectedItem
        /// later casts back to DataColumn. EndUpdate sits in finally so that a failing Add cannot
        /// leave the combo stuck in update mode.
        /// </summary>
        private void SetupCombo(ComboBoxEdit comboBox, DataColumnCollection columns)
        {
            comboBox.Properties.BeginUpdate();
            try
            {
                comboBox.Properties.Items.Clear();

                foreach (DataColumn col in columns) comboBox.Properties.Items.Add(col);
            }
            finally
            {
                comboBox.Properties.EndUpdate();
            }
        }

        /// <summary>
        /// Adds the IWorksheet objects themselves, which SelectedSourceWorksheet relies on when it
        /// casts SelectedItem.
        /// </summary>
        private void SetupCombo(ComboBoxEdit comboBox, IWorksheet[] worksheets)
        {
            comboBox.Properties.BeginUpdate();
            try
            {
                comboBox.Properties.Items.Clear();

                foreach (IWorksheet worksheet in worksheets) comboBox.Properties.Items.Add(worksheet);
            }
            finally
            {
                comboBox.Properties.EndUpdate();
            }
        }

        private void SetupCombos()
        {
            SetupCombo(keyFieldComboBoxEdit, Worksheet.Data.Columns);

            SetupCombo(destinationFieldComboBoxEdit, Worksheet.Data.Columns);

            // The active worksheet is excluded by reference, so it can never be its own source.
            SetupCombo(sourceWorksheetComboBoxEdit, Host.Worksheets.Where(worksheet => worksheet != Worksheet).ToArray());

            UpdateContexts();
        }

        /// <summary>
        /// The source key list, the source field list and the mappings all held columns of the old
        /// source worksheet, so all three are cleared.
        /// </summary>
        private void sourceWorksheetComboBoxEdit_SelectedValueChanged(object sender, EventArgs e)
        {
            sourceKeyFieldComboBoxEdit.Properties.Items.Clear();

            sourceFieldComboBoxEdit.Properties.Items.Clear();

            fieldMapListBoxControl.Items.Clear();

            UpdateContexts();
        }

        /// <summary>
        /// Both source lists are filled lazily here. sourceFieldComboBoxEdit therefore stays empty
        /// until this combo has been opened at least once after a source worksheet is chosen.
        /// </summary>
        private void sourceKeyFieldComboBoxEdit_QueryPopUp(object sender, CancelEventArgs e)
        {
            sourceKeyFieldComboBoxEdit.Properties.Items.Clear();

            sourceFieldComboBoxEdit.Properties.Items.Clear();

            IWorksheet worksheet = sourceWorksheetComboBoxEdit.SelectedItem as IWorksheet;

            // With no source worksheet, the lists stay empty and the popup is not cancelled.
            if (worksheet == null) return;

            SetupCombo(sourceKeyFieldComboBoxEdit, worksheet.Data.Columns);

            SetupCombo(sourceFieldComboBoxEdit, worksheet.Data.Columns);

            // A source worksheet with no columns suppresses the popup instead of showing an empty
            // list.
            e.Cancel = sourceKeyFieldComboBoxEdit.Properties.Items.Count < 1;
        }

        private void deleteMapSimpleButton_Click(object sender, EventArgs e)
        {
            DeleteSelectedMapping();
        }

        private void DeleteSelectedMapping()
        {
            var mapping = fieldMapListBoxControl.SelectedItem as FieldMapping;

            if (mapping == null) return;

            fieldMapListBoxControl.Items.Remove(mapping);

            UpdateContexts();
        }

        /// <summary>
        /// Runs after every change that affects selection. Delete needs a selected mapping, and Add
        /// needs both a source field and a destination field.
        /// </summary>
        public override void UpdateContexts()
        {
            base.UpdateContexts();

            deleteMapSimpleButton.Enabled = fieldMapListBoxControl.SelectedItem != null;

            addMapSimpleButton.Enabled = sourceFieldComboBoxEdit.SelectedItem != null &&
                                         destinationFieldComboBoxEdit.SelectedItem != null;
        }

        private void addMapSimpleButton_Click(object sender, EventArgs e)
        {
            AddNewMapping();
        }

        private bool IsFieldMappingForDestination(DataColumn destinationField)
        {
            return GetFieldMappingForDestination(destinationField) != null;
        }

        /// <summary>
        /// Matches by column reference. AddNewMapping keeps at most one mapping per destination, so
        /// the first hit is returned.
        /// </summary>
        private FieldMapping GetFieldMappingForDestination(DataColumn destinationField)
        {
            foreach (FieldMapping mapping in fieldMapListBoxControl.Items)
                if (mapping.DestinationField == destinationField) return mapping;

            return null;
        }

        private void AddNewMapping()
        {
            if (sourceFieldComboBoxEdit.SelectedItem == null || destinationFieldComboBoxEdit.SelectedItem == null)
            {
                UpdateContexts();

                return;
            }

            // Reference comparison of the two columns. Because the check above guarantees a
            // destination, this can only be true when it is the very column chosen as key.
            if ((destinationFieldComboBoxEdit.SelectedItem as DataColumn) == (keyFieldComboBoxEdit.SelectedItem as DataColumn))
            {
                Host.ShowMessage("The key field cannot be used as a destination in the field map.");

                return;
            }

            // Picking a destination that is already mapped replaces that mapping's source instead
            // of adding a second row.
            FieldMapping mapping = GetFieldMappingForDestination(destinationFieldComboBoxEdit.SelectedItem as DataColumn);

            if (mapping == null)
            {
                mapping = new FieldMapping(sourceFieldComboBoxEdit.SelectedItem as DataColumn,
                                           destinationFieldComboBoxEdit.SelectedItem as DataColumn);

                fieldMapListBoxControl.Items.Add(mapping);
            }
            else mapping.SourceField = sourceFieldComboBoxEdit.SelectedItem as DataColumn;

            // Redraws the list, since an edited mapping changes in place and the list would
            // otherwise show stale text.
            fieldMapListBoxControl.Refresh();

            UpdateContexts();
        }

        private void sourceFieldComboBoxEdit_SelectedValueChanged(object sender, EventArgs e)
        {
            UpdateContexts();
        }

        private void destinationFieldComboBoxEdit_SelectedValueChanged(object sender, EventArgs e)
        {
            UpdateContexts();
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            // The OK button sets no DialogResult of its own, so the dialog stays open until
            // validation passes here.
            if (!ValidateInput()) return;

            DialogResult = DialogResult.OK;
        }

        public DataColumn SelectedKeyField
        {
            get { return keyFieldComboBoxEdit.SelectedItem as DataColumn; }
        }

        public IWorksheet SelectedSourceWorksheet
        {
            get { return sourceWorksheetComboBoxEdit.SelectedItem as IWorksheet; }
        }

        public DataColumn SelectedSourceKeyField
        {
            get { return sourceKeyFieldComboBoxEdit.SelectedItem as DataColumn; }
        }

        public bool CaseSensitiveMatch
        {
            get { return caseSensitiveCheckEdit.Checked; }
        }

        /// <summary>
        /// Builds a fresh array on each read, so ValidateInput gets a new copy every time it reads
        /// this property.
        /// </summary>
        public FieldMapping[] SelectedFieldMappings
        {
            get { return fieldMapListBoxControl.Items.Cast<FieldMapping>().ToArray(); }
        }

        private bool ValidateInput()
        {
            if (SelectedKeyField == null)
            {
                Host.ShowMessage("You must specify a key field in the destination worksheet.");

                return false;
            }

            if (SelectedSourceWorksheet == null)
            {
                Host.ShowMessage("You must specify a source worksheet.");

                return false;
            }

            if (SelectedSourceKeyField == null)
            {
                Host.ShowMessage("You must specify a source key field.");

                return false;
            }

            if (SelectedFieldMappings == null || SelectedFieldMappings.Length < 1)
            {
                Host.ShowMessage("You must specify at least one key mapping.");

                return false;
            }

            // Validation also changes state: the first mapping that targets the key field is
            // dropped, so the key column is not overwritten. For example, if both sheets have an
            // "ID" column, "ID" is the key and the source key is "CustomerID", then AutoMatch adds
            // ID→ID and this step removes it.
            FieldMapping mapping = null;

            foreach (FieldMapping item in SelectedFieldMappings)
            {
                if (item.DestinationField == SelectedKeyField)
                {
                    mapping = item;

                    break;
                }
            }

            if (mapping != null) fieldMapListBoxControl.Items.Remove(mapping);

            return true;
        }

        private void autoMatchSimpleButton_Click(object sender, EventArgs e)
        {
            AutoMatchFields();
        }

        private void AutoMatchFields()
        {
            if (SelectedSourceWorksheet == null)
            {
                Host.ShowMessage("You must select a source worksheet.");

                return;
            }

            bool mappedAlready;

            // Pairs each source column with the active-worksheet column of the same name. A source
            // column is skipped if it is the source key or if any mapping already uses it as its
            // source. Destinations are not checked here, and ValidateInput later removes a mapping
            // onto the key field.
            foreach (DataColumn col in SelectedSourceWorksheet.Data.Columns)
            {
                mappedAlready = false;

                // When no source key field is selected, SelectedSourceKeyField is null and no
                // column is skipped on this account.
                if (col == SelectedSourceKeyField) continue;

                if (!Worksheet.Data.Columns.Contains(col.ColumnName)) continue;

                foreach (FieldMapping map in fieldMapListBoxControl.Items)
                {
                    if (map.SourceField == col)
                    {
                        mappedAlready = true;

                        break;
                    }
                }

                if (!mappedAlready)
                    fieldMapListBoxControl.Items.Add(new FieldMapping(col, Worksheet.Data.Columns[col.ColumnName]));
            }

            fieldMapListBoxControl.Refresh();

            UpdateContexts();
        }

        private void sopySourceFieldsSimpleButton_Click(object sender, EventArgs e)
        {
            CopySourceFields();
        }

        private void CopySourceFields()
        {
            if (SelectedSourceWorksheet == null)
            {
                Host.ShowMessage("You must select a source worksheet.");

                return;
            }

            if (!Host.YesNo("Are you sure you want to copy all fields from the source worksheet to the destination worksheet?", "VLookup", true, false)) return;

            // So that we can undo this.
            Worksheet.SavePoint();

            // Only source columns whose names are missing in the active worksheet are added, each
            // with the source column's data type. Same-named columns are left untouched.
            foreach (DataColumn col in SelectedSourceWorksheet.Data.Columns)
                if (!Worksheet.Data.Columns.Contains(col.ColumnName))
                    Worksheet.AddColumn(col.ColumnName, col.DataType);

            // Rebuilds the key and destination lists so the new columns can be chosen, then maps
            // every name-matched column, including the ones just added.
            SetupCombos();

            AutoMatchFields();
        }
    }
}
