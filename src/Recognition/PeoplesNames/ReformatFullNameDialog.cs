/*
 * Shows a modal dialog that collects a source column, a destination column and a person-name
 * format from a worksheet. Load fills the two column combos with the worksheet's string columns
 * and the format combo with fixed ReformatItem entries. Clicking OK runs ValidateInput, which
 * throws on the first missing choice, may add a new column to the worksheet, and only then sets
 * DialogResult to OK. After that the caller reads SourceColumn, DestinationColumn and NameFormat,
 * which depend on that validation having run.
 */
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Recognition.Resources;
using SyneLia.DataTools.Ui.Bases;
using Strings = SyneLia.DataTools.Recognition.Resources.Strings;

namespace SyneLia.DataTools.Recognition.PeoplesNames
{
    /// <summary>
    /// Dialog that collects a source column, a destination column and a name format; the caller
    /// reads the choices through the properties after the dialog returns OK.
    /// </summary>
    public class ReformatFullNameDialog : BaseDialog
    {
        /// <summary>
        /// Stays null when only the parameterless constructor is used; outside the designer, Load
        /// then fails as soon as it reads the worksheet's columns.
        /// </summary>
        private IWorksheet _worksheet;
        private SimpleButton cancelSimpleButton;
        private SimpleButton okSimpleButton;
        private ComboBoxEdit sourceColumnComboBoxEdit;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private ComboBoxEdit destinationColumnComboBoxEdit;
        private LabelControl labelControl3;
        private ComboBoxEdit formatComboBoxEdit;
        /// <summary>
        /// Holds either the DataColumn of an existing column picked by the user or a column that
        /// ValidateInput has just added to the worksheet data.
        /// </summary>
        private DataColumn _destinationColumn = null;
        private System.ComponentModel.IContainer components = null;

        #region Constructors

        /// <summary>
        /// Builds the controls only and leaves _worksheet null, so this overload suits the designer
        /// but not a real run.
        /// </summary>
        public ReformatFullNameDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The worksheet must be non-null, since loading the dialog enumerates its columns.
        /// </summary>
        public ReformatFullNameDialog(IWorksheet worksheet) : this()
        {
            // Only the reference is kept here; the combos are filled at Load, so they reflect the
            // worksheet's columns as they are when the dialog is shown.
            _worksheet = worksheet;
        }

        #endregion Constructors

        #region Ui Events

        private void RecognizeFullNameDialog_Load(object sender, System.EventArgs e)
        {
            // Skips population in the designer, where no worksheet is supplied and the column
            // lookup would fail on a null worksheet.
            if (DesignMode) return;

            // The source list gets neither extra entry and no preselection, so OK fails until the
            // user picks a column.
            PopulateColumnList(sourceColumnComboBoxEdit, false, false);
            // The destination list offers both the new-column and ignore entries and preselects
            // index 0; which entry sits there after sorting depends on the resource strings and
            // column names.
            PopulateColumnList(destinationColumnComboBoxEdit, true, true);
            PopulateFormatList();
        }

        private void okSimpleButton_Click(object sender, System.EventArgs e)
        {
            // An exception from validation escapes the handler, so DialogResult is never set and
            // the dialog stays open.
            ValidateInput();

            // Setting DialogResult closes the modal dialog, and this line is reached only when
            // ValidateInput returned without throwing.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        #endregion Ui Events

        #region Methods

        /// <summary>
        /// Each item pairs a format with sample text for one name; the combo is sorted, so the
        /// order of these calls does not set the order shown.
        /// </summary>
        private void PopulateFormatList()
        {
            // Clearing first keeps the list free of duplicates if Load runs more than once.
            formatComboBoxEdit.Properties.Items.Clear();

            formatComboBoxEdit.Properties.Items.Add(new ReformatItem()
            {
                NameFormat = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum.G, 
                DisplayText = "Bob"
            });
            formatComboBoxEdit.Properties.Items.Add(new ReformatItem()
            {
                NameFormat = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum.GInitials, 
                DisplayText = "B"
            });
            formatComboBoxEdit.Properties.Items.Add(new ReformatItem()
            {
                NameFormat = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum.GMInitialsFS,
                DisplayText = "B D S"
            });
            formatComboBoxEdit.Properties.Items.Add(new ReformatItem()
            {
                NameFormat = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum.GMInitialsFSNoDots,
                DisplayText = "BDS"
            });
            formatComboBoxEdit.Properties.Items.Add(new ReformatItem()
            {
                NameFormat = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum.GM, 
                DisplayText = "Bob David"
            });
            formatComboBoxEdit.Properties.Items.Add(new ReformatItem()
            {
                NameFormat = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum.GMInitials, 
                DisplayText = "Bob D"
            });
            formatComboBoxEdit.Properties.Items.Add(new ReformatItem()
            {
                NameFormat = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum.GMInitialsF, 
                DisplayText = "Bob D Smith"
            });
            formatComboBoxEdit.Properties.Items.Add(new ReformatItem()
            {
                NameFormat = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum.GF, 
                DisplayText = "Bob Smith"
            });
            formatComboBoxEdit.Properties.Items.Add(new ReformatItem()
            {
                NameFormat = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum.F, 
                DisplayText = "Smith"
            });
            formatComboBoxEdit.Properties.Items.Add(new ReformatItem()
            {
                NameFormat = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum.FG, 
                DisplayText = "Smith, Bob"
            });
            formatComboBoxEdit.Properties.Items.Add(new ReformatItem()
            {
                NameFormat = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum.FGM, 
                DisplayText = "Smith, Bob David"
            });
            formatComboBoxEdit.Properties.Items.Add(new ReformatItem()
            {
                NameFormat = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum.FGMP, 
                DisplayText = "Smith, Bob David Mr"
            });
            formatComboBoxEdit.Properties.Items.Add(new ReformatItem()
            {
                NameFormat = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum.FGM_NoComma, 
                DisplayText = "Smith Bob David"
            });
            formatComboBoxEdit.Properties.Items.Add(new ReformatItem()
            {
                NameFormat = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum.FInitials, 
                DisplayText = "S"
            });
            formatComboBoxEdit.Properties.Items.Add(new ReformatItem()
            {
                NameFormat = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum.PGInitialsF, 
                DisplayText = "Mr B Smith"
            });
            formatComboBoxEdit.Properties.Items.Add(new ReformatItem()
            {
                NameFormat = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum.PGMInitialsF, 
                DisplayText = "Mr B D Smith"
            });
            formatComboBoxEdit.Properties.Items.Add(new ReformatItem()
            {
                NameFormat = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum.PGMiF, 
                DisplayText = "Mr Bob D Smith"
            });
            formatComboBoxEdit.Properties.Items.Add(new ReformatItem()
            {
                NameFormat = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum.PGMF, 
                DisplayText = "Mr Bob David Smith"
            });
            formatComboBoxEdit.Properties.Items.Add(new ReformatItem()
            {
                NameFormat = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum.PF, 
                DisplayText = "Mr Smith"
            });

            // These three formats put the title and family name first, then a comma and the given
            // and middle parts, as their sample text shows.
            formatComboBoxEdit.Properties.Items.Add(new ReformatItem(){NameFormat = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum.PF_GMInitials, DisplayText = "Mr Smith, B D"});
            formatComboBoxEdit.Properties.Items.Add(new ReformatItem(){NameFormat = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum.PF_GM, DisplayText = "Mr Smith, Bob David"});
            formatComboBoxEdit.Properties.Items.Add(new ReformatItem(){NameFormat = ZENBERA.Utils.Strings.PersonNames.NameFormatEnum.PF_GMi, DisplayText = "Mr Smith, Bob D"});
        }

        /// <summary>
        /// Only string columns are offered. With includeNew the "create new column" entry is added,
        /// and with includeIgnore the first entry is preselected; otherwise nothing is selected, so
        /// the user has to choose.
        /// </summary>
        private void PopulateColumnList(ComboBoxEdit comboBoxEdit, bool includeIgnore, bool includeNew)
        {
            // BeginUpdate and EndUpdate batch the item changes into one refresh, and the finally
            // block keeps the editor from being left locked if adding an item throws.
            comboBoxEdit.Properties.BeginUpdate();
            try
            {
                comboBoxEdit.Properties.Items.Clear();

                // The new-column entry is a plain resource string, and ValidateInput recognises it
                // by comparing the selection with the same string.
                if (includeNew) comboBoxEdit.Properties.Items.Add(Strings.CreateNewColumn);
                if (includeIgnore) comboBoxEdit.Properties.Items.Add(Strings.Ignore);

                // The IColumn objects themselves are added, so SourceColumn and ValidateInput can
                // cast the selection back; with no string columns the source list is empty and
                // validation fails on the source check.
                foreach (IColumn col in _worksheet.AllColumns.Where(col => col.DataType == typeof(string)))
                    comboBoxEdit.Properties.Items.Add(col);


                // Because the editor is sorted, index 0 is the first entry after sorting, which
                // need not be the first one added.
                if (includeIgnore) comboBoxEdit.SelectedIndex = 0;
                else comboBoxEdit.SelectedItem = null;
            }
            finally
            {
                comboBoxEdit.Properties.EndUpdate();
            }
        }

        /// <summary>
        /// Validates the selections and throws ApplicationException on the first one that is
        /// missing. Choosing "create new column" adds the column to the worksheet here, only after
        /// all checks have passed.
        /// </summary>
        private void ValidateInput()
        {
            // The source list holds only columns, so any selection passes; the check catches only
            // the case where nothing is selected.
            IColumn sourceColumn = sourceColumnComboBoxEdit.SelectedItem as IColumn;
            if (sourceColumn == null) throw new System.ApplicationException("You must specify a source column.");

            // A selected string other than the "create new column" text, such as the ignore entry,
            // gives a null destination and so counts as not specified.
            bool createNewColumn = destinationColumnComboBoxEdit.SelectedItem as string == Strings.CreateNewColumn;
            _destinationColumn = destinationColumnComboBoxEdit.SelectedItem is IColumn ? (destinationColumnComboBoxEdit.SelectedItem as IColumn).DataColumn : null;

            if (_destinationColumn == null && !createNewColumn) throw new System.ApplicationException("You must specify an output column.");

            // Any ReformatItem counts, since the list holds only format items.
            if (formatComboBoxEdit.SelectedItem == null) throw new System.ApplicationException("You must specify a format type.");

            // DataColumnCollection.Add with only a name creates a string column. The new column is
            // in the worksheet data as soon as this returns, before the caller has done any work
            // with it.
            if (createNewColumn) _destinationColumn = _worksheet.Data.Columns.Add(_worksheet.GenerateUniqueColumnName("ReformattedName"));
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Read fresh from the combo each time; null when no column is selected.
        /// </summary>
        public DataColumn SourceColumn
        {
            get
            {
                // Unlike DestinationColumn, this getter does not depend on validation and reflects
                // the current combo selection.
                var sourceColumn = sourceColumnComboBoxEdit.SelectedItem as IColumn;
                return sourceColumn != null ? sourceColumn.DataColumn : null;
            }
        }

        /// <summary>
        /// Set only by a successful validation, so it stays null until OK has passed the checks.
        /// </summary>
        public DataColumn DestinationColumn
        {
            get { return _destinationColumn; }
        }

        /// <summary>
        /// Declared nullable, yet any selected item yields a value, because ReformatItem.NameFormat
        /// is not nullable.
        /// </summary>
        public ZENBERA.Utils.Strings.PersonNames.NameFormatEnum? NameFormat
        {
            // Throws when no format is selected, because the cast yields null and NameFormat is
            // read through it; it is meant to be read only after validation has passed.
            get { return ((ReformatItem)formatComboBoxEdit.SelectedItem).NameFormat;}
        }

        #endregion Properties

        #region Windows Form Designer generated code

        /// <summary>
        /// Releases the components container only on explicit disposal; base.Dispose then releases
        /// the form and the controls it holds.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All three combos are sorted and hide their text editor, so the user can only pick listed
        /// items. Cancel carries DialogResult.Cancel and closes without validation. Because OK is
        /// the AcceptButton, pressing Enter runs the same click handler and validation.
        /// </summary>
        private void InitializeComponent()
        {
            this.cancelSimpleButton = new SimpleButton();
            this.okSimpleButton = new SimpleButton();
            this.sourceColumnComboBoxEdit = new ComboBoxEdit();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.destinationColumnComboBoxEdit = new ComboBoxEdit();
            this.labelControl3 = new LabelControl();
            this.formatComboBoxEdit = new ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceColumnComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationColumnComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(347, 114);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 7;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(266, 114);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 6;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // sourceColumnComboBoxEdit
            // 
            this.sourceColumnComboBoxEdit.Location = new System.Drawing.Point(153, 12);
            this.sourceColumnComboBoxEdit.Name = "sourceColumnComboBoxEdit";
            this.sourceColumnComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sourceColumnComboBoxEdit.Properties.PopupSizeable = true;
            this.sourceColumnComboBoxEdit.Properties.Sorted = true;
            this.sourceColumnComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.sourceColumnComboBoxEdit.Size = new System.Drawing.Size(269, 20);
            this.sourceColumnComboBoxEdit.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(69, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Source column";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(90, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Destination column";
            // 
            // destinationColumnComboBoxEdit
            // 
            this.destinationColumnComboBoxEdit.Location = new System.Drawing.Point(153, 38);
            this.destinationColumnComboBoxEdit.Name = "destinationColumnComboBoxEdit";
            this.destinationColumnComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.destinationColumnComboBoxEdit.Properties.PopupSizeable = true;
            this.destinationColumnComboBoxEdit.Properties.Sorted = true;
            this.destinationColumnComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.destinationColumnComboBoxEdit.Size = new System.Drawing.Size(269, 20);
            this.destinationColumnComboBoxEdit.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(34, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Format";
            // 
            // formatComboBoxEdit
            // 
            this.formatComboBoxEdit.Location = new System.Drawing.Point(153, 64);
            this.formatComboBoxEdit.Name = "formatComboBoxEdit";
            this.formatComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.formatComboBoxEdit.Properties.PopupSizeable = true;
            this.formatComboBoxEdit.Properties.Sorted = true;
            this.formatComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.formatComboBoxEdit.Size = new System.Drawing.Size(269, 20);
            this.formatComboBoxEdit.TabIndex = 5;
            // 
            // ReformatFullNameDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(434, 149);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.formatComboBoxEdit);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.destinationColumnComboBoxEdit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.sourceColumnComboBoxEdit);
            this.Controls.Add(this.labelControl1);
            this.Name = "ReformatFullNameDialog";
            this.Text = "Reformat Full Name";
            this.Load += new System.EventHandler(this.RecognizeFullNameDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.sourceColumnComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationColumnComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Windows Form Designer generated code
    }

    /// <summary>
    /// Combo item for one format; ToString supplies the text the editor shows.
    /// </summary>
    internal class ReformatItem
    {
        #region Properties

        /// <summary>
        /// The format value the caller receives through the dialog's NameFormat property.
        /// </summary>
        public ZENBERA.Utils.Strings.PersonNames.NameFormatEnum NameFormat { get; set; }
        /// <summary>
        /// Sample text for one name rendered in this format, used as the item's visible label.
        /// </summary>
        public string DisplayText { get; set; }

        #endregion Properties

        #region Methods

        public override string ToString()
        {
            // The editor shows this text for the item, so each entry reads as its sample name.
            return DisplayText;
        }

        #endregion Methods
    }
}
