/*
 * A fixed dialog around ColumnSelectorControl. Its Run method fills the control from a worksheet,
 * shows the dialog modally and returns the ticked columns.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Ui.Bases
{
    /// <summary>
    /// Lets the user tick (and order) columns of a worksheet. Subclasses move the controls below
    /// to make room for their own.
    /// </summary>
    public partial class ColumnSelectorDialog : BaseDialog
    {
        protected ColumnSelectorControl columnSelectorControl;
        protected SimpleButton okSimpleButton;
        protected SimpleButton cancelSimpleButton;

        public ColumnSelectorDialog()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.columnSelectorControl = new ColumnSelectorControl();
            this.okSimpleButton = new SimpleButton();
            this.cancelSimpleButton = new SimpleButton();
            this.SuspendLayout();
            // 
            // columnSelectorControl
            // 
            this.columnSelectorControl.Location = new System.Drawing.Point(12, 12);
            this.columnSelectorControl.Name = "columnSelectorControl";
            this.columnSelectorControl.Size = new System.Drawing.Size(379, 330);
            this.columnSelectorControl.TabIndex = 1;
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.DialogResult = DialogResult.OK;
            this.okSimpleButton.Location = new System.Drawing.Point(228, 356);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 2;
            this.okSimpleButton.Text = "&OK";
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(309, 356);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 3;
            this.cancelSimpleButton.Text = "&Cancel";
            // 
            // ColumnSelectorDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(403, 391);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.columnSelectorControl);
            this.Name = "ColumnSelectorDialog";
            this.Text = "Select Columns";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Shows the worksheet's columns and returns the ticked ones in list order; an empty
        /// array when the dialog is cancelled.
        /// </summary>
        public DataColumn[] Run(IWorksheet worksheet)
        {
            // Data is set before ShowDialog so the list is already filled when the dialog appears.
            // Run shows this same instance, so the caller creates it and disposes of it.
            columnSelectorControl.Data = worksheet.Data;
            if (ShowDialog() != DialogResult.OK)
                return new DataColumn[0];
            return columnSelectorControl.SelectedColumns;
        }
    }
}
