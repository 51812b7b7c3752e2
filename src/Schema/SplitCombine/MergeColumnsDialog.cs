/*
 * Shows a modal dialog in which the user picks columns of a DataTable to merge. The caller sets
 * Data before showing the dialog. OnShown then hands Data to the column selector. The OK handler
 * closes with DialogResult.OK only when two or more columns are picked, so after OK a caller
 * reading SelectedColumns gets at least two. Cancel closes through the designer-set DialogResult.
 */
#region

using System.Data;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Ui.Bases;

#endregion

namespace SyneLia.DataTools.Schema.SplitCombine
{
    /// <summary>
    ///     Class for the Merge Columns Dialog.
    /// </summary>
    public class MergeColumnsDialog : BaseDialog
    {
        private ColumnSelectorControl columnSelectorControl;
        private SimpleButton cancelSimpleButton;
        private SimpleButton okSimpleButton;
        private System.ComponentModel.IContainer components = null;

        public MergeColumnsDialog()
        {
            InitializeComponent();
        }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            // Data is passed here rather than in the constructor, so a table assigned after
            // construction but before showing still reaches the selector.
            columnSelectorControl.Data = Data;
        }

        public DataTable Data { get; set; }

        public DataColumn[] SelectedColumns
        {
            get { return columnSelectorControl.SelectedColumns; }
        }

        private void okSimpleButton_Click(object sender, System.EventArgs e)
        {
            // With fewer than two columns, DialogResult stays unset, so the dialog remains open
            // after the message.
            if (SelectedColumns.Length < 2)
            {
                Host.ShowMessage("You must select at least two columns to merge.");
            }
            else
                DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            columnSelectorControl = new ColumnSelectorControl();
            cancelSimpleButton = new SimpleButton();
            okSimpleButton = new SimpleButton();
            SuspendLayout();
            // 
            // columnSelectorControl
            // 
            columnSelectorControl.ColumnsAreMoveable = true;
            columnSelectorControl.Data = null;
            columnSelectorControl.Location = new System.Drawing.Point(12, 12);
            columnSelectorControl.Name = "columnSelectorControl";
            columnSelectorControl.SelectedColumns = new DataColumn[0];
            columnSelectorControl.Size = new System.Drawing.Size(323, 316);
            columnSelectorControl.TabIndex = 0;
            // 
            // cancelSimpleButton
            // 
            cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelSimpleButton.Location = new System.Drawing.Point(253, 381);
            cancelSimpleButton.Name = "cancelSimpleButton";
            cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            cancelSimpleButton.TabIndex = 4;
            cancelSimpleButton.Text = "Cancel";
            // 
            // okSimpleButton
            // 
            okSimpleButton.Location = new System.Drawing.Point(172, 381);
            okSimpleButton.Name = "okSimpleButton";
            okSimpleButton.Size = new System.Drawing.Size(75, 23);
            okSimpleButton.TabIndex = 3;
            okSimpleButton.Text = "OK";
            okSimpleButton.Click += okSimpleButton_Click;
            // 
            // MergeColumnsDialog
            // 
            AcceptButton = okSimpleButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cancelSimpleButton;
            ClientSize = new System.Drawing.Size(340, 414);
            Controls.Add(okSimpleButton);
            Controls.Add(cancelSimpleButton);
            Controls.Add(columnSelectorControl);
            Name = "MergeColumnsDialog";
            Text = "Merge Columns";
            ResumeLayout(false);
        }

        #endregion
    }
}
