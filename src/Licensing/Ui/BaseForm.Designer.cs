using System.ComponentModel;
using System.Windows.Forms;

namespace SyneLia.DataTools.Licensing.Ui
{
    public partial class BaseForm : SyneLia.DataTools.Ui.Bases.BaseDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseForm
            // 
            ((System.Windows.Forms.ContainerControl)(this)).AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ((System.Windows.Forms.ContainerControl)(this)).AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ((System.Windows.Forms.Form)(this)).ClientSize = new System.Drawing.Size(566, 375);
            ((System.Windows.Forms.Control)(this)).Name = "BaseForm";
            this.Text = "BaseForm";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
