namespace SyneLia.DataTools.Schema.SplitCombine
{
    partial class CombineColumnsDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.columnSelectorControl = new SyneLia.DataTools.Ui.Bases.ColumnSelectorControl();
            this.delimiterStringLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.delimeterStringTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.delimeterStringTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // columnSelectorControl
            // 
            this.columnSelectorControl.Data = null;
            this.columnSelectorControl.Location = new System.Drawing.Point(12, 12);
            this.columnSelectorControl.Name = "columnSelectorControl";
            this.columnSelectorControl.Size = new System.Drawing.Size(323, 316);
            this.columnSelectorControl.TabIndex = 0;
            // 
            // delimiterStringLabelControl
            // 
            this.delimiterStringLabelControl.Location = new System.Drawing.Point(12, 334);
            this.delimiterStringLabelControl.Name = "delimiterStringLabelControl";
            this.delimiterStringLabelControl.Size = new System.Drawing.Size(72, 13);
            this.delimiterStringLabelControl.TabIndex = 1;
            this.delimiterStringLabelControl.Text = "&Delimiter String";
            // 
            // delimeterStringTextEdit
            // 
            this.delimeterStringTextEdit.Location = new System.Drawing.Point(12, 353);
            this.delimeterStringTextEdit.Name = "delimeterStringTextEdit";
            this.delimeterStringTextEdit.Size = new System.Drawing.Size(114, 20);
            this.delimeterStringTextEdit.TabIndex = 2;
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(253, 381);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 4;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(172, 381);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 3;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // CombineColumnsDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(340, 414);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.delimeterStringTextEdit);
            this.Controls.Add(this.delimiterStringLabelControl);
            this.Controls.Add(this.columnSelectorControl);
            this.Name = "CombineColumnsDialog";
            this.Text = "Combine Columns";
            ((System.ComponentModel.ISupportInitialize)(this.delimeterStringTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private SyneLia.DataTools.Ui.Bases.ColumnSelectorControl columnSelectorControl;
        private DevExpress.XtraEditors.LabelControl delimiterStringLabelControl;
        private DevExpress.XtraEditors.TextEdit delimeterStringTextEdit;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
    }
}
