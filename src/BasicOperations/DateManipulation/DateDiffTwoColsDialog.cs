/*
 * Lets the user pick two date columns and a result column from a worksheet, then hands their
 * DataColumns back to the caller. The combos are filled on Load from the worksheet passed to the
 * constructor. The OK handler runs ValidateInput and closes the dialog only once every combo has a
 * selection and the three columns differ. The caller then reads the three properties. ResultColumn
 * is the one read with a side effect: when the create-new entry is selected, it adds a decimal
 * column to the worksheet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.BasicOperations.DateManipulation
{
    /// <summary>
    /// Collects two date columns and a result column for a date difference. Callers should read
    /// DateColumn1, DateColumn2 and ResultColumn only after the dialog returns OK.
    /// </summary>
    public class DateDiffTwoColsDialog : Ui.Bases.BaseDialog
    {
        /// <summary>
        /// Set only by the worksheet constructor; PopulateColumnCombo enumerates it on Load, and
        /// ResultColumn adds the new column to it.
        /// </summary>
        IWorksheet _worksheet;
        /// <summary>
        /// Sentinel entry in the result combo. ResultColumn compares against this exact text to
        /// decide whether to create a column.
        /// </summary>
        private const string CREATE_NEW_COLUMN = "[ create new column ]";
        /// <summary>Name of the column made when the sentinel is chosen.</summary>
        protected string NewColumnName = "DateDiffResult";

        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit dateColumn1ComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit dateColumn2ComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit resultColumnComboBoxEdit;
        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private System.ComponentModel.IContainer components = null;

        public DateDiffTwoColsDialog()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// The worksheet must be set before Load, because filling the combos enumerates its
        /// columns.
        /// </summary>
        public DateDiffTwoColsDialog(IWorksheet worksheet)
            : this()
        {
            _worksheet = worksheet;
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            // Leaving DialogResult unset keeps the modal dialog open so the user can correct the
            // selection.
            if (!ValidateInput()) return;
            // The OK button has no DialogResult of its own in InitializeComponent, so this
            // assignment is the only way the dialog closes with OK.
            this.DialogResult = DialogResult.OK;

        }
        /// <summary>
        /// Checks in two stages: first that all three combos have a selection, then that the chosen
        /// columns are distinct; each failure shows one message and returns false.
        /// </summary>
        private bool ValidateInput()
        {
            bool isInputValid = dateColumn1ComboBoxEdit.SelectedItem != null && dateColumn2ComboBoxEdit.SelectedItem != null && resultColumnComboBoxEdit.SelectedItem != null;
            if (!isInputValid)
            {
                Host.ShowMessage("You must specify Date Column 1, Date Column 2 and Result Column");
                return false;
            };

            // Each combo holds its own column objects, so the columns are compared by their
            // DataColumn. The sentinel string has none and never equals a column.
            var column1 = (dateColumn1ComboBoxEdit.SelectedItem as IColumn).DataColumn;
            var column2 = (dateColumn2ComboBoxEdit.SelectedItem as IColumn).DataColumn;
            // Only the result combo can hold the sentinel, so only this cast needs ?. to avoid
            // throwing.
            var result = (resultColumnComboBoxEdit.SelectedItem as IColumn)?.DataColumn;
            // A string column passes both the date and the result filters, so it can be picked in
            // two combos and fail here; for example, choosing the same string column as Date
            // Column 1 and Result Column fails on column1 != result.
            isInputValid = column1 != column2 && column1 != result && column2 != result;
            if (!isInputValid)
            {
                Host.ShowMessage("You must specify a different column for Date Column 1, Date Column 2 and Result Column");
                return false;
            };
            return true;
        }
        private void DateDiffTwoColsDialog_Load(object sender, EventArgs e)
        {
            // Filling happens on Load rather than in the constructor, so the lists reflect the
            // worksheet's columns at the moment the dialog is shown.
            PopulateColumnCombos();
        }
        private void PopulateColumnCombos()
        {
            PopulateColumnCombo(dateColumn1ComboBoxEdit);
            PopulateColumnCombo(dateColumn2ComboBoxEdit);
            // Only the result combo gets the true flag, which switches its type filter and appends
            // the sentinel.
            PopulateColumnCombo(resultColumnComboBoxEdit, true);
        }
        private void PopulateColumnCombo(DevExpress.XtraEditors.ComboBoxEdit columnComboBoxEdit, bool resultField = false)
        {

            columnComboBoxEdit.Properties.BeginUpdate();
            try
            {
                // Clearing first makes a repeated call rebuild the list instead of appending the
                // columns a second time.
                columnComboBoxEdit.Properties.Items.Clear();

                // Date combos list string or DateTime columns, and the result combo lists string
                // or decimal columns. Columns of other types never appear.
                foreach (IColumn column in _worksheet.AllColumns)
                    if (resultField)
                    {
                        if (column.DataType == typeof(string) || column.DataType == typeof(decimal))
                            columnComboBoxEdit.Properties.Items.Add(column);
                    }
                    else
                    {
                        if (column.DataType == typeof(string) || column.DataType == typeof(DateTime))
                            columnComboBoxEdit.Properties.Items.Add(column);
                    };

                // The sentinel goes last and is preselected, so the result defaults to a new
                // column. Both date combos start empty and fail the null check until chosen.
                if (resultField)
                    columnComboBoxEdit.SelectedIndex = columnComboBoxEdit.Properties.Items.Add(CREATE_NEW_COLUMN);
            }
            finally
            {
                // EndUpdate sits in finally so an exception while enumerating does not leave the
                // list locked.
                columnComboBoxEdit.Properties.EndUpdate();
            }
        }

        public DataColumn DateColumn1
        {
            // With nothing selected, the cast yields null and this throws. ValidateInput
            // guarantees a selection once OK is reached.
            get { return (dateColumn1ComboBoxEdit.SelectedItem as IColumn).DataColumn; }
        }

        /// <summary>
        /// Like DateColumn1, this throws when nothing is selected and is meant to be read after OK.
        /// </summary>
        public DataColumn DateColumn2
        {
            get { return (dateColumn2ComboBoxEdit.SelectedItem as IColumn).DataColumn; }
        }

        /// <summary>
        /// A new column is created as decimal under NewColumnName; since that field is protected, a
        /// derived dialog can change the name before this is read.
        /// </summary>
        public DataColumn ResultColumn
        {
            get
            {
                // Every read with the sentinel selected calls AddColumn again, so read this once.
                if ((resultColumnComboBoxEdit.SelectedItem as string) == CREATE_NEW_COLUMN)
                    return _worksheet.AddColumn(NewColumnName, typeof(decimal));
                else
                    return (resultColumnComboBoxEdit.SelectedItem as IColumn).DataColumn;
            }
        }


        /// <summary>
        /// Disposes the designer container when called from Dispose(), then lets the base dialog
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer-maintained layout; change it through the designer.
        /// </summary>
        private void InitializeComponent()
        {
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateColumn1ComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateColumn2ComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.resultColumnComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dateColumn1ComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateColumn2ComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultColumnComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(278, 119);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 7;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Date Column 1";
            // 
            // dateColumn1ComboBoxEdit
            // 
            this.dateColumn1ComboBoxEdit.Location = new System.Drawing.Point(121, 16);
            this.dateColumn1ComboBoxEdit.Name = "dateColumn1ComboBoxEdit";
            this.dateColumn1ComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateColumn1ComboBoxEdit.Properties.DropDownRows = 20;
            this.dateColumn1ComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateColumn1ComboBoxEdit.Size = new System.Drawing.Size(232, 20);
            this.dateColumn1ComboBoxEdit.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(24, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Date Column 2";
            // 
            // dateColumn2ComboBoxEdit
            // 
            this.dateColumn2ComboBoxEdit.Location = new System.Drawing.Point(121, 42);
            this.dateColumn2ComboBoxEdit.Name = "dateColumn2ComboBoxEdit";
            this.dateColumn2ComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateColumn2ComboBoxEdit.Properties.DropDownRows = 20;
            this.dateColumn2ComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateColumn2ComboBoxEdit.Size = new System.Drawing.Size(232, 20);
            this.dateColumn2ComboBoxEdit.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(24, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(68, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Result Column";
            // 
            // resultColumnComboBoxEdit
            // 
            this.resultColumnComboBoxEdit.Location = new System.Drawing.Point(121, 68);
            this.resultColumnComboBoxEdit.Name = "resultColumnComboBoxEdit";
            this.resultColumnComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.resultColumnComboBoxEdit.Properties.DropDownRows = 20;
            this.resultColumnComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.resultColumnComboBoxEdit.Size = new System.Drawing.Size(232, 20);
            this.resultColumnComboBoxEdit.TabIndex = 5;
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(197, 119);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 6;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // DateDiffTwoColsDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(366, 154);
            this.Controls.Add(this.resultColumnComboBoxEdit);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.dateColumn2ComboBoxEdit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.dateColumn1ComboBoxEdit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.cancelSimpleButton);
            this.Name = "DateDiffTwoColsDialog";
            this.Text = "Calculate Difference Between Two Dates";
            this.Load += new System.EventHandler(this.DateDiffTwoColsDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateColumn1ComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateColumn2ComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultColumnComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
