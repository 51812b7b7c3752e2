namespace SyneLia.DataTools.SchemaTemplates
{
    partial class TemplateManagerDialog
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
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.renameSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.templateListBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.openFromXmlSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.templateListBoxControl)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(497, 443);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 5;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okSimpleButton.Location = new System.Drawing.Point(416, 443);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 4;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // renameSimpleButton
            // 
            this.renameSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.renameSimpleButton.Location = new System.Drawing.Point(12, 443);
            this.renameSimpleButton.Name = "renameSimpleButton";
            this.renameSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.renameSimpleButton.TabIndex = 1;
            this.renameSimpleButton.Text = "&Rename...";
            this.renameSimpleButton.Click += new System.EventHandler(this.renameSimpleButton_Click);
            // 
            // deleteSimpleButton
            // 
            this.deleteSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.deleteSimpleButton.Location = new System.Drawing.Point(93, 443);
            this.deleteSimpleButton.Name = "deleteSimpleButton";
            this.deleteSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.deleteSimpleButton.TabIndex = 2;
            this.deleteSimpleButton.Text = "&Delete...";
            this.deleteSimpleButton.Click += new System.EventHandler(this.deleteSimpleButton_Click);
            // 
            // templateListBoxControl
            // 
            this.templateListBoxControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.templateListBoxControl.Location = new System.Drawing.Point(12, 12);
            this.templateListBoxControl.Name = "templateListBoxControl";
            this.templateListBoxControl.Size = new System.Drawing.Size(560, 425);
            this.templateListBoxControl.TabIndex = 0;
            this.templateListBoxControl.DoubleClick += new System.EventHandler(this.templateListBoxControl_DoubleClick);
            this.templateListBoxControl.SelectedIndexChanged += new System.EventHandler(this.templateListBoxControl_SelectedIndexChanged);
            // 
            // openFromXmlSimpleButton
            // 
            this.openFromXmlSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.openFromXmlSimpleButton.Location = new System.Drawing.Point(220, 443);
            this.openFromXmlSimpleButton.Name = "openFromXmlSimpleButton";
            this.openFromXmlSimpleButton.Size = new System.Drawing.Size(112, 23);
            this.openFromXmlSimpleButton.TabIndex = 3;
            this.openFromXmlSimpleButton.Text = "Open &XML File...";
            this.openFromXmlSimpleButton.Click += new System.EventHandler(this.openFromXmlSimpleButton_Click);
            // 
            // TemplateManagerDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(588, 478);
            this.Controls.Add(this.templateListBoxControl);
            this.Controls.Add(this.openFromXmlSimpleButton);
            this.Controls.Add(this.deleteSimpleButton);
            this.Controls.Add(this.renameSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.cancelSimpleButton);
            this.Name = "TemplateManagerDialog";
            this.Text = "Template Manager";
            this.Load += new System.EventHandler(this.TemplateManagerDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.templateListBoxControl)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.SimpleButton renameSimpleButton;
        private DevExpress.XtraEditors.SimpleButton deleteSimpleButton;
        private DevExpress.XtraEditors.ListBoxControl templateListBoxControl;
        private DevExpress.XtraEditors.SimpleButton openFromXmlSimpleButton;
    }
}
