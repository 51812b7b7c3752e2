/*
 * Shows six check boxes for the quick cleanse options and lets the caller read them back as a
 * QuickCleanseOptions object through Options. The dialog keeps no state beyond the check boxes
 * themselves. Options can therefore be read at any time after construction and reflects whatever
 * is checked at that moment.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyneLia.DataTools.BasicOperations.QuickWizards
{
    /// <summary>
    /// Gathers the quick cleanse options applied across all columns. All six boxes start checked,
    /// as set in InitializeComponent.
    /// </summary>
    public class QuickCleanseDialog : Ui.Bases.BaseDialog
    {
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit trimSpaceCheckEdit;
        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.CheckEdit removeNonPrintablesCheckEdit;
        private DevExpress.XtraEditors.CheckEdit removeQuotesCheckEdit;
        private DevExpress.XtraEditors.CheckEdit removeMultipleInternalSpacesCheckEdit;
        private DevExpress.XtraEditors.CheckEdit removeHtmlTagsCheckEdit;
        private DevExpress.XtraEditors.CheckEdit removeCrLfCheckEdit;
        private System.ComponentModel.IContainer components = null;

        public QuickCleanseDialog()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// There is no validation, so any combination, including nothing checked, closes with OK.
        /// </summary>
        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog; the OK button has no DialogResult set
            // in InitializeComponent, so this handler is what returns OK.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Builds a new options object from the current check states on every read. Changes to the
        /// returned object do not reach the dialog.
        /// </summary>
        public QuickCleanseOptions Options
        {
            get
            {
                QuickCleanseOptions options = new QuickCleanseOptions();
                // Pairings follow the check box names: the CrLf box feeds RemoveCarriageReturns,
                // the HTML tags box feeds RemoveHtml, and the internal spaces box feeds
                // RemoveMultipleSpaces.
                options.RemoveCarriageReturns = removeCrLfCheckEdit.Checked;
                options.RemoveHtml = removeHtmlTagsCheckEdit.Checked;
                options.RemoveMultipleSpaces = removeMultipleInternalSpacesCheckEdit.Checked;
                options.RemoveNonPrintables = removeNonPrintablesCheckEdit.Checked;
                options.RemoveQuotes = removeQuotesCheckEdit.Checked;
                options.TrimSpace = trimSpaceCheckEdit.Checked;
                return options;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Enter and Esc reach the OK and Cancel buttons through AcceptButton and CancelButton, and
        /// each check box's EditValue of true is what makes it start checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.trimSpaceCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.removeNonPrintablesCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.removeQuotesCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.removeMultipleInternalSpacesCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.removeHtmlTagsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.removeCrLfCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.trimSpaceCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.removeNonPrintablesCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.removeQuotesCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.removeMultipleInternalSpacesCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.removeHtmlTagsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.removeCrLfCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(448, 200);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 8;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(413, 26);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "You can quickly cleanse a worksheet by selecting the options below. These options" +
    " work across all columns.";
            // 
            // trimSpaceCheckEdit
            // 
            this.trimSpaceCheckEdit.EditValue = true;
            this.trimSpaceCheckEdit.Location = new System.Drawing.Point(26, 79);
            this.trimSpaceCheckEdit.Name = "trimSpaceCheckEdit";
            this.trimSpaceCheckEdit.Properties.Caption = "Trim &space";
            this.trimSpaceCheckEdit.Size = new System.Drawing.Size(204, 18);
            this.trimSpaceCheckEdit.TabIndex = 1;
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okSimpleButton.Location = new System.Drawing.Point(367, 200);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 7;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // removeNonPrintablesCheckEdit
            // 
            this.removeNonPrintablesCheckEdit.EditValue = true;
            this.removeNonPrintablesCheckEdit.Location = new System.Drawing.Point(26, 103);
            this.removeNonPrintablesCheckEdit.Name = "removeNonPrintablesCheckEdit";
            this.removeNonPrintablesCheckEdit.Properties.Caption = "Remove &non-printable characters";
            this.removeNonPrintablesCheckEdit.Size = new System.Drawing.Size(204, 18);
            this.removeNonPrintablesCheckEdit.TabIndex = 2;
            // 
            // removeQuotesCheckEdit
            // 
            this.removeQuotesCheckEdit.EditValue = true;
            this.removeQuotesCheckEdit.Location = new System.Drawing.Point(26, 127);
            this.removeQuotesCheckEdit.Name = "removeQuotesCheckEdit";
            this.removeQuotesCheckEdit.Properties.Caption = "Remove q&uotes";
            this.removeQuotesCheckEdit.Size = new System.Drawing.Size(204, 18);
            this.removeQuotesCheckEdit.TabIndex = 3;
            // 
            // removeMultipleInternalSpacesCheckEdit
            // 
            this.removeMultipleInternalSpacesCheckEdit.EditValue = true;
            this.removeMultipleInternalSpacesCheckEdit.Location = new System.Drawing.Point(253, 79);
            this.removeMultipleInternalSpacesCheckEdit.Name = "removeMultipleInternalSpacesCheckEdit";
            this.removeMultipleInternalSpacesCheckEdit.Properties.Caption = "Remove &multiple internal spaces";
            this.removeMultipleInternalSpacesCheckEdit.Size = new System.Drawing.Size(244, 18);
            this.removeMultipleInternalSpacesCheckEdit.TabIndex = 4;
            // 
            // removeHtmlTagsCheckEdit
            // 
            this.removeHtmlTagsCheckEdit.EditValue = true;
            this.removeHtmlTagsCheckEdit.Location = new System.Drawing.Point(253, 103);
            this.removeHtmlTagsCheckEdit.Name = "removeHtmlTagsCheckEdit";
            this.removeHtmlTagsCheckEdit.Properties.Caption = "Remove &HTML tags";
            this.removeHtmlTagsCheckEdit.Size = new System.Drawing.Size(204, 18);
            this.removeHtmlTagsCheckEdit.TabIndex = 5;
            // 
            // removeCrLfCheckEdit
            // 
            this.removeCrLfCheckEdit.EditValue = true;
            this.removeCrLfCheckEdit.Location = new System.Drawing.Point(253, 127);
            this.removeCrLfCheckEdit.Name = "removeCrLfCheckEdit";
            this.removeCrLfCheckEdit.Properties.Caption = "Remove &carriage return/line feeds";
            this.removeCrLfCheckEdit.Size = new System.Drawing.Size(204, 18);
            this.removeCrLfCheckEdit.TabIndex = 6;
            // 
            // QuickCleanseDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(535, 235);
            this.Controls.Add(this.removeCrLfCheckEdit);
            this.Controls.Add(this.removeMultipleInternalSpacesCheckEdit);
            this.Controls.Add(this.removeNonPrintablesCheckEdit);
            this.Controls.Add(this.removeHtmlTagsCheckEdit);
            this.Controls.Add(this.removeQuotesCheckEdit);
            this.Controls.Add(this.trimSpaceCheckEdit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.cancelSimpleButton);
            this.Name = "QuickCleanseDialog";
            this.Text = "QuickCleanse";
            ((System.ComponentModel.ISupportInitialize)(this.trimSpaceCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.removeNonPrintablesCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.removeQuotesCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.removeMultipleInternalSpacesCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.removeHtmlTagsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.removeCrLfCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
