namespace SyneLia.DataTools.DataConnections {
    partial class ManageProvidersDialog {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.addSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.closeSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.providersListBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.providersListBoxControl)).BeginInit();
            this.SuspendLayout();
            // 
            // addSimpleButton
            // 
            this.addSimpleButton.Location = new System.Drawing.Point(308, 12);
            this.addSimpleButton.Name = "addSimpleButton";
            this.addSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.addSimpleButton.TabIndex = 1;
            this.addSimpleButton.Text = "&Add...";
            this.addSimpleButton.Click += new System.EventHandler(this.addSimpleButton_Click);
            // 
            // deleteSimpleButton
            // 
            this.deleteSimpleButton.Location = new System.Drawing.Point(308, 41);
            this.deleteSimpleButton.Name = "deleteSimpleButton";
            this.deleteSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.deleteSimpleButton.TabIndex = 2;
            this.deleteSimpleButton.Text = "&Delete...";
            this.deleteSimpleButton.Click += new System.EventHandler(this.deleteSimpleButton_Click);
            // 
            // closeSimpleButton
            // 
            this.closeSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeSimpleButton.Location = new System.Drawing.Point(308, 311);
            this.closeSimpleButton.Name = "closeSimpleButton";
            this.closeSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.closeSimpleButton.TabIndex = 3;
            this.closeSimpleButton.Text = "&Close";
            // 
            // providersListBoxControl
            // 
            this.providersListBoxControl.Location = new System.Drawing.Point(12, 12);
            this.providersListBoxControl.Name = "providersListBoxControl";
            this.providersListBoxControl.Size = new System.Drawing.Size(290, 322);
            this.providersListBoxControl.TabIndex = 0;
            // 
            // ManageProvidersDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeSimpleButton;
            this.ClientSize = new System.Drawing.Size(394, 346);
            this.Controls.Add(this.providersListBoxControl);
            this.Controls.Add(this.closeSimpleButton);
            this.Controls.Add(this.deleteSimpleButton);
            this.Controls.Add(this.addSimpleButton);
            this.Name = "ManageProvidersDialog";
            this.Text = "Manage Providers";
            this.Load += new System.EventHandler(this.ManageProvidersDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.providersListBoxControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton addSimpleButton;
        private DevExpress.XtraEditors.SimpleButton deleteSimpleButton;
        private DevExpress.XtraEditors.SimpleButton closeSimpleButton;
        private DevExpress.XtraEditors.ListBoxControl providersListBoxControl;

    }
}
