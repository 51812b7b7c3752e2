namespace SyneLia.DataTools.PostcodeAnywhere.Miscellaneous
{
    partial class PreOperationWarningControl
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

        private void InitializeComponent()
        {
            this.packTypeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.creditsAvailableLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.creditsNeededLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.creditsWarningLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.warningPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.warningPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // packTypeLabelControl
            // 
            this.packTypeLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.packTypeLabelControl.Appearance.Options.UseFont = true;
            this.packTypeLabelControl.Location = new System.Drawing.Point(188, 60);
            this.packTypeLabelControl.Name = "packTypeLabelControl";
            this.packTypeLabelControl.Size = new System.Drawing.Size(77, 23);
            this.packTypeLabelControl.TabIndex = 10;
            this.packTypeLabelControl.Text = "Standard";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(47, 65);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(58, 13);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "Credit pack:";
            // 
            // creditsAvailableLabelControl
            // 
            this.creditsAvailableLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.creditsAvailableLabelControl.Appearance.Options.UseFont = true;
            this.creditsAvailableLabelControl.Location = new System.Drawing.Point(188, 118);
            this.creditsAvailableLabelControl.Name = "creditsAvailableLabelControl";
            this.creditsAvailableLabelControl.Size = new System.Drawing.Size(100, 23);
            this.creditsAvailableLabelControl.TabIndex = 11;
            this.creditsAvailableLabelControl.Text = "0000000000";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(47, 123);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(83, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Credits available:";
            // 
            // creditsNeededLabelControl
            // 
            this.creditsNeededLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.creditsNeededLabelControl.Appearance.Options.UseFont = true;
            this.creditsNeededLabelControl.Location = new System.Drawing.Point(188, 89);
            this.creditsNeededLabelControl.Name = "creditsNeededLabelControl";
            this.creditsNeededLabelControl.Size = new System.Drawing.Size(100, 23);
            this.creditsNeededLabelControl.TabIndex = 12;
            this.creditsNeededLabelControl.Text = "0000000000";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(47, 94);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(125, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Estimated credits needed:";
            // 
            // creditsWarningLabelControl
            // 
            this.creditsWarningLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.creditsWarningLabelControl.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.creditsWarningLabelControl.Appearance.Options.UseFont = true;
            this.creditsWarningLabelControl.Appearance.Options.UseForeColor = true;
            this.creditsWarningLabelControl.Location = new System.Drawing.Point(47, 157);
            this.creditsWarningLabelControl.Name = "creditsWarningLabelControl";
            this.creditsWarningLabelControl.Size = new System.Drawing.Size(385, 13);
            this.creditsWarningLabelControl.TabIndex = 5;
            this.creditsWarningLabelControl.Text = "Warning: You do not have enough credits to complete the operation.";
            this.creditsWarningLabelControl.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(47, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(341, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Warning, you are about to use some PostcodeAnywhere.co.uk credits.";
            // 
            // warningPictureBox
            // 
            this.warningPictureBox.Image = global::SyneLia.DataTools.PostcodeAnywhere.Properties.Resources.Warning;
            this.warningPictureBox.Location = new System.Drawing.Point(3, 3);
            this.warningPictureBox.Name = "warningPictureBox";
            this.warningPictureBox.Size = new System.Drawing.Size(32, 32);
            this.warningPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.warningPictureBox.TabIndex = 4;
            this.warningPictureBox.TabStop = false;
            // 
            // PreOperationWarningControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.packTypeLabelControl);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.creditsAvailableLabelControl);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.creditsNeededLabelControl);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.creditsWarningLabelControl);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.warningPictureBox);
            this.Name = "PreOperationWarningControl";
            this.Size = new System.Drawing.Size(451, 182);
            ((System.ComponentModel.ISupportInitialize)(this.warningPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl packTypeLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl creditsAvailableLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl creditsNeededLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl creditsWarningLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.PictureBox warningPictureBox;
    }
}
