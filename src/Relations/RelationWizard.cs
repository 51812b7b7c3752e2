/*
 * Runs a four-page wizard that collects a set relation, two host worksheets and row match options,
 * then computes the result with RelationEngine and opens it as a new host sheet. The static Run
 * checks that at least two worksheets are open, seeds the relation type and worksheets, and shows
 * the dialog modally. Each page's PageCommit copies control state into private fields that later
 * pages read. Committing the worksheet page fills the key field combos from the chosen worksheets,
 * and committing the completion page runs the query with the stored relation type, key fields and
 * case flag.
 */
using System;
using System.Windows.Forms;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Interfaces.HostApplication;
using System.Data;
using SyneLia.DataTools.Interfaces;

namespace SyneLia.DataTools.Relations
{
    public partial class RelationWizard : BaseDialog
    {
        /// <summary>
        /// Seeded by SetWorksheets and replaced when the worksheet page commits; RunQuery reads the
        /// Data of both, so both must be set by the time the completion page commits.
        /// </summary>
        private IWorksheet _worksheetA;
        private IWorksheet _worksheetB;
        /// <summary>
        /// Defaults to AorB, which matches the designer's initially checked radio button.
        /// </summary>
        private RelationTypeEnum _relationType = RelationTypeEnum.AorB;
        /// <summary>
        /// Set when the match options page commits; the only thing read from it is whether the key
        /// fields below are kept.
        /// </summary>
        private MatchTypeEnum _matchType; 
        /// <summary>
        /// Null under exact match; the key fields are passed to the engine as they stand either
        /// way.
        /// </summary>
        private DataColumn _worksheetAKeyField;
        private DataColumn _worksheetBKeyField;
        private bool _caseSensitive;

        public RelationWizard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setup waits until the form is shown, because Run calls SetRelationType and SetWorksheets
        /// after the constructor, and the controls must reflect those values.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            SetupForm();
        }

        private void SetupForm()
        {
            SetupInitialRelationType();
            SetupWorksheetCombos();
        }

        private void SetupInitialRelationType()
        {
            // The four buttons share radio group 1, so each of the four enum values leaves exactly
            // one of them checked.
            aOrBCheckEdit.Checked = _relationType == RelationTypeEnum.AorB;
            aAndBCheckEdit.Checked = _relationType == RelationTypeEnum.AandB;
            aNotBCheckEdit.Checked = _relationType == RelationTypeEnum.AnotB;
            aXorBCheckEdit.Checked = _relationType == RelationTypeEnum.AxorB;
        }

        private void SetupWorksheetCombo(DevExpress.XtraEditors.ComboBoxEdit worksheetCombo, IWorksheet selectedWorksheet)
        {
            worksheetCombo.Properties.BeginUpdate();
            try
            {
                worksheetCombo.Properties.Items.Clear();
                // The list is rebuilt from the host's current worksheets each time this runs.
                foreach (IWorksheet worksheet in EngineApi.Host.Worksheets)
                    worksheetCombo.Properties.Items.Add(worksheet);

                // A seeded worksheet is preselected only if it is in the host list; a null or
                // missing seed leaves the combo empty, and page validation then blocks until the
                // user picks one.
                worksheetCombo.SelectedItem = (worksheetCombo.Properties.Items.IndexOf(selectedWorksheet) >= 0) ? selectedWorksheet : null;
            }
            finally
            {
                worksheetCombo.Properties.EndUpdate();
            }
        }

        private void SetupWorksheetCombos()
        {
            SetupWorksheetCombo(worksheetAComboBoxEdit, _worksheetA);
            SetupWorksheetCombo(worksheetBComboBoxEdit, _worksheetB);
        }

        private void UpdateDescription()
        {
            // Missing worksheets are reported first, A before B; only when both are chosen is the
            // relation text formatted with the two selected items' string forms.
            if (worksheetAComboBoxEdit.SelectedItem == null)
                descriptionLabelControl.Text = "Select worksheet A";
            else
                if (worksheetBComboBoxEdit.SelectedItem == null)
                    descriptionLabelControl.Text = "Select worksheet B";
                else
                {
                    string description;
                    switch (_relationType)
                    {
                        case RelationTypeEnum.AorB: description = "Merge {0} and {1}, removing any duplicates."; break;
                        case RelationTypeEnum.AandB: description = "Find items that appear in both {0} and {1}."; break;
                        case RelationTypeEnum.AnotB: description = "Find items that appear in {0} and not {1}."; break;
                        case RelationTypeEnum.AxorB: description = "Find items that appear in {0} or {1}, but not both."; break;
                        // Unreachable for the four defined relation types.
                        default: description = "Error"; break;
                    }
                    descriptionLabelControl.Text = string.Format(description, worksheetAComboBoxEdit.SelectedItem,
                        worksheetBComboBoxEdit.SelectedItem);
                }
        }

        private void ToggleKeyFieldControls()
        {
            // The labels and combos for both key fields are enabled only while key field match is
            // selected.
            worksheetAKeyFieldComboBoxEdit.Enabled = keyFieldMatchCheckEdit.Checked;
            worksheetAKeyFieldLabelControl.Enabled = keyFieldMatchCheckEdit.Checked;
            worksheetBKeyFieldComboBoxEdit.Enabled = keyFieldMatchCheckEdit.Checked;
            worksheetBKeyFieldLabelControl.Enabled = keyFieldMatchCheckEdit.Checked;
        }

        private void SetupKeyFieldCombo(DevExpress.XtraEditors.ComboBoxEdit worksheetComboBoxEdit, IWorksheet worksheet)
        {
            worksheetComboBoxEdit.Properties.BeginUpdate();
            try
            {
                worksheetComboBoxEdit.Properties.Items.Clear();
                // Offers every column of the worksheet's data table and preselects the first, so
                // key field validation passes by default; a worksheet with no columns leaves the
                // selection null and validation fails. The combo is rebuilt on each worksheet page
                // commit, so going back resets any key field choice.
                foreach (DataColumn column in worksheet.Data.Columns)
                    worksheetComboBoxEdit.Properties.Items.Add(column);
                if (worksheetComboBoxEdit.Properties.Items.Count > 0)
                    worksheetComboBoxEdit.SelectedItem = worksheetComboBoxEdit.Properties.Items[0];
            }
            finally
            {
                worksheetComboBoxEdit.Properties.EndUpdate();
            }
        }

        private void SetupKeyFieldCombos()
        {
            SetupKeyFieldCombo(worksheetAKeyFieldComboBoxEdit, _worksheetA);
            SetupKeyFieldCombo(worksheetBKeyFieldComboBoxEdit, _worksheetB);
        }
        
        private void UpdateSummary()
        {
            // The summary is fixed text and does not depend on the chosen options.
            string summary = "Click Finish to execute the query according to the options you selected.";

            summaryLabelControl.Text = summary;
        }

        private void RunQuery()
        {
            // The engine gets both worksheets' data tables; _relationType picks which calculation
            // runs, and each receives the same key fields and case flag.
            RelationEngine engine = new RelationEngine(_worksheetA.Data, _worksheetB.Data);
            // The wait cursor is reset in the finally block, so it is restored even if the
            // calculation or NewSheet throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                DataTable dataTable = null;
                switch (_relationType)
                {
                    case RelationTypeEnum.AorB:
                        dataTable = engine.CalculateAUnionB(_worksheetAKeyField, _worksheetBKeyField, _caseSensitive);
                        break;
                    case RelationTypeEnum.AandB:
                        dataTable = engine.CalculateAIntersectB(_worksheetAKeyField, _worksheetBKeyField, _caseSensitive);
                        break;
                    case RelationTypeEnum.AnotB:
                        dataTable = engine.CalculateANotB(_worksheetAKeyField, _worksheetBKeyField, _caseSensitive);
                        break;
                    case RelationTypeEnum.AxorB:
                        dataTable = engine.CalculateAXorB(_worksheetAKeyField, _worksheetBKeyField, _caseSensitive);
                        break;
                }
                EngineApi.Host.NewSheet(dataTable);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Values follow the order of the radio buttons on the first page, top to bottom.
        /// </summary>
        public enum RelationTypeEnum
        {
            AorB,
            AandB,
            AnotB,
            AxorB
        }

        /// <summary>
        /// Exact compares all shared fields; KeyField compares one chosen column per worksheet.
        /// </summary>
        public enum MatchTypeEnum
        {
            Exact,
            KeyField
        }

        public void SetRelationType(RelationTypeEnum relationType)
        {
            _relationType = relationType;
        }

        public void SetWorksheets(IWorksheet worksheetA, IWorksheet worksheetB)
        {
            _worksheetA = worksheetA;
            _worksheetB = worksheetB;
        }

        /// <summary>
        /// Throws ApplicationException before any form is created when fewer than two worksheets
        /// are open; the using block disposes the form once the modal dialog closes.
        /// </summary>
        public static void Run(RelationTypeEnum relationType, IWorksheet worksheetA, IWorksheet worksheetB)
        {
            if (EngineApi.Host.Worksheets.Length < 2)
                throw new ApplicationException("There must be at least 2 open worksheets to use relation operations.");

            using (RelationWizard form = new RelationWizard())
            {
                form.SetRelationType(relationType);
                form.SetWorksheets(worksheetA, worksheetB);
                form.ShowDialog();
            }
        }
        
        private void relationshipWizardPage_PageCommit(object sender, EventArgs e)
        {
            // Checks the buttons top to bottom and falls back to AxorB when none of the first
            // three is checked.
            if (aOrBCheckEdit.Checked)
                _relationType = RelationTypeEnum.AorB;
            else
                if (aAndBCheckEdit.Checked)
                    _relationType = RelationTypeEnum.AandB;
                else
                    if (aNotBCheckEdit.Checked)
                        _relationType = RelationTypeEnum.AnotB;
                    else
                        _relationType = RelationTypeEnum.AxorB;

            // Copies the chosen option's caption and icon to the worksheet selection page so the
            // relation stays visible there.
            switch (_relationType)
            {
                case RelationTypeEnum.AorB:
                    relationshipLabelControl.Text = aOrBCheckEdit.Text;
                    relationshipPictureBox.Image = aOrBPictureBox.Image;
                    break;
                case RelationTypeEnum.AandB:
                    relationshipLabelControl.Text = aAndBCheckEdit.Text;
                    relationshipPictureBox.Image = aAndBPictureBox.Image;
                    break;
                case RelationTypeEnum.AnotB:
                    relationshipLabelControl.Text = aNotBCheckEdit.Text;
                    relationshipPictureBox.Image = aNotBPictureBox.Image;
                    break;
                case RelationTypeEnum.AxorB:
                    relationshipLabelControl.Text = aXorBCheckEdit.Text;
                    relationshipPictureBox.Image = aXorBPictureBox.Image;
                    break;
            }
            
            // Refreshes the description since the relation may have changed on a second pass
            // through the wizard.
            UpdateDescription();
        }

        /// <summary>
        /// Both worksheet combos refresh the description on every selection change.
        /// </summary>
        private void worksheetAComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateDescription();
        }

        private void worksheetBComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateDescription();
        }

        private void worksheetSelectionWizardPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Checks run in order: A chosen, then B chosen, then distinct; SelectedItem is typed
            // as object, so the last test compares references.
            if (worksheetAComboBoxEdit.SelectedItem == null)
            {
                e.ErrorText = "You must select worksheet A.";
                e.Valid = false;
            }
            else
                if (worksheetBComboBoxEdit.SelectedItem == null)
                {
                    e.ErrorText = "You must select worksheet B.";
                    e.Valid = false;
                }
                else
                    if (worksheetAComboBoxEdit.SelectedItem == worksheetBComboBoxEdit.SelectedItem)
                    {
                        e.ErrorText = "You must select different worksheets.";
                        e.Valid = false;
                    }
        }

        private void worksheetSelectionWizardPage_PageCommit(object sender, EventArgs e)
        {
            // The as casts yield null for any item that is not an IWorksheet.
            _worksheetA = worksheetAComboBoxEdit.SelectedItem as IWorksheet;
            _worksheetB = worksheetBComboBoxEdit.SelectedItem as IWorksheet;
            // Key field combos depend on the chosen worksheets, so they are filled only after
            // those worksheets are stored.
            SetupKeyFieldCombos();
        }

        /// <summary>
        /// Switching radio buttons in group 2 raises CheckedChanged on both buttons; either handler
        /// gives the same result because the toggle reads only keyFieldMatchCheckEdit.
        /// </summary>
        private void exactMatchCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            ToggleKeyFieldControls();
        }

        private void keyFieldMatchCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            ToggleKeyFieldControls();
        }

        private void matchOptionsWizardPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Key field selections are validated only in key field mode; exact match ignores them.
            if (keyFieldMatchCheckEdit.Checked)
            {
                if (worksheetAKeyFieldComboBoxEdit.SelectedItem == null)
                {
                    e.ErrorText = "You must select a key field for worksheet A";
                    e.Valid = false;
                } else
                    if (worksheetBKeyFieldComboBoxEdit.SelectedItem == null)
                    {
                        e.ErrorText = "You must select a key field for worksheet B";
                        e.Valid = false;
                    }
            }
        }

        private void matchOptionsWizardPage_PageCommit(object sender, EventArgs e)
        {
            // If the exact match button is not checked the match type becomes KeyField, and only
            // then are the selected columns kept.
            _matchType = exactMatchCheckEdit.Checked ? MatchTypeEnum.Exact : MatchTypeEnum.KeyField;
            _worksheetAKeyField = (_matchType == MatchTypeEnum.KeyField) ? 
                (worksheetAKeyFieldComboBoxEdit.SelectedItem as DataColumn) : null;
            _worksheetBKeyField = (_matchType == MatchTypeEnum.KeyField) ?
                (worksheetBKeyFieldComboBoxEdit.SelectedItem as DataColumn) : null;
            _caseSensitive = caseSensitiveMatchCheckEdit.Checked;
            UpdateSummary();
        }

        /// <summary>
        /// Committing the completion page, done by the Finish button, is what runs the query and
        /// creates the new sheet.
        /// </summary>
        private void completionWizardPage_PageCommit(object sender, EventArgs e)
        {
            RunQuery();
        }
    }
}
