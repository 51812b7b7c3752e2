namespace SyneLia.DataTools.DataProviders.Providers.Placeholders
{
    partial class PlaceholderInfoDialog
    {
        private System.ComponentModel.IContainer components = null;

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
            this.browseSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.infoLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.urlLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // browseSimpleButton
            // 
            this.browseSimpleButton.Location = new System.Drawing.Point(256, 168);
            this.browseSimpleButton.Name = "browseSimpleButton";
            this.browseSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.browseSimpleButton.TabIndex = 0;
            this.browseSimpleButton.Text = "&Browse...";
            this.browseSimpleButton.Click += new System.EventHandler(this.browseSimpleButton_Click);
            // 
            // infoLabelControl
            // 
            this.infoLabelControl.Appearance.Options.UseTextOptions = true;
            this.infoLabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.infoLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.infoLabelControl.Location = new System.Drawing.Point(12, 12);
            this.infoLabelControl.Name = "infoLabelControl";
            this.infoLabelControl.Size = new System.Drawing.Size(400, 26);
            this.infoLabelControl.TabIndex = 1;
            this.infoLabelControl.Text = "The required data provider is not installed on this system for the datasource you selected.";
            // 
            // urlLabelControl
            // 
            this.urlLabelControl.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.urlLabelControl.Appearance.Options.UseForeColor = true;
            this.urlLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.urlLabelControl.Location = new System.Drawing.Point(31, 86);
            this.urlLabelControl.Name = "urlLabelControl";
            this.urlLabelControl.Size = new System.Drawing.Size(26, 13);
            this.urlLabelControl.TabIndex = 1;
            this.urlLabelControl.Text = "[ url ]";
            this.urlLabelControl.Click += new System.EventHandler(this.urlLabelControl_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(12, 64);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(400, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "The driver may be available for download at the following URL:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(12, 126);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(400, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Alternatively, you can browse for the correct file on your system.";
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okSimpleButton.Location = new System.Drawing.Point(337, 168);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 0;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // PlaceholderInfoDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okSimpleButton;
            this.ClientSize = new System.Drawing.Size(424, 211);
            this.Controls.Add(this.urlLabelControl);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.infoLabelControl);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.browseSimpleButton);
            this.Name = "PlaceholderInfoDialog";
            this.Text = "Data Source Provider";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton browseSimpleButton;
        private DevExpress.XtraEditors.LabelControl infoLabelControl;
        private DevExpress.XtraEditors.LabelControl urlLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
    }
}
