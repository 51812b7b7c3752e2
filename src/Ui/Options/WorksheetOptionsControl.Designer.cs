namespace SyneLia.DataTools.Ui.Options
{
    partial class WorksheetOptionsControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.multiSelectCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.worksheetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.adjustRowHeightCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.multiSelectCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.worksheetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adjustRowHeightCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // multiSelectCheckEdit
            // 
            this.multiSelectCheckEdit.EditValue = null;
            this.multiSelectCheckEdit.Location = new System.Drawing.Point(3, 3);
            this.multiSelectCheckEdit.Name = "multiSelectCheckEdit";
            this.multiSelectCheckEdit.Properties.Caption = "Multi-select mode default";
            this.multiSelectCheckEdit.Size = new System.Drawing.Size(225, 18);
            this.multiSelectCheckEdit.TabIndex = 0;
            // 
            // worksheetBindingSource
            // 
            this.worksheetBindingSource.DataSource = typeof(SyneLia.DataTools.Engine.Options.WorksheetSettings);
            // 
            // adjustRowHeightCheckEdit
            // 
            this.adjustRowHeightCheckEdit.EditValue = null;
            this.adjustRowHeightCheckEdit.Location = new System.Drawing.Point(3, 27);
            this.adjustRowHeightCheckEdit.Name = "adjustRowHeightCheckEdit";
            this.adjustRowHeightCheckEdit.Properties.Caption = "Allow row height to be adjusted";
            this.adjustRowHeightCheckEdit.Size = new System.Drawing.Size(225, 18);
            this.adjustRowHeightCheckEdit.TabIndex = 0;
            // 
            // WorksheetOptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.adjustRowHeightCheckEdit);
            this.Controls.Add(this.multiSelectCheckEdit);
            this.Name = "WorksheetOptionsControl";
            this.Size = new System.Drawing.Size(406, 150);
            ((System.ComponentModel.ISupportInitialize)(this.multiSelectCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.worksheetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adjustRowHeightCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit multiSelectCheckEdit;
        private System.Windows.Forms.BindingSource worksheetBindingSource;
        private DevExpress.XtraEditors.CheckEdit adjustRowHeightCheckEdit;
    }
}
