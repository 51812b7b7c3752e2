using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyneLia.DataTools.OutputTemplates
{
    public partial class PreviewOutputDialog
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.closeSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // closeSimpleButton
            // 
            this.closeSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeSimpleButton.Location = new System.Drawing.Point(790, 548);
            this.closeSimpleButton.Name = "closeSimpleButton";
            this.closeSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.closeSimpleButton.TabIndex = 0;
            this.closeSimpleButton.Text = "&Close";
            // 
            // memoEdit
            // 
            this.memoEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit.Location = new System.Drawing.Point(12, 12);
            this.memoEdit.Name = "memoEdit";
            this.memoEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.memoEdit.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.memoEdit.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit.Properties.Appearance.Options.UseFont = true;
            this.memoEdit.Properties.ReadOnly = true;
            this.memoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEdit.Properties.WordWrap = false;
            this.memoEdit.Size = new System.Drawing.Size(853, 530);
            this.memoEdit.TabIndex = 1;
            // 
            // PreviewOutputDialog
            // 
            this.AcceptButton = this.closeSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeSimpleButton;
            this.ClientSize = new System.Drawing.Size(877, 583);
            this.Controls.Add(this.memoEdit);
            this.Controls.Add(this.closeSimpleButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "PreviewOutputDialog";
            this.Text = "Preview Output";
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton closeSimpleButton;
        private DevExpress.XtraEditors.MemoEdit memoEdit;
    }
}
