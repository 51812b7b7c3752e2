namespace SyneLia.DataTools.Queries.Queries
{
    partial class FilterDialog
    {
        private DevExpress.XtraEditors.FilterControl filterControl;
        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.SimpleButton loadSimpleButton;
        private DevExpress.XtraEditors.SimpleButton saveSimpleButton;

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
            this.filterControl = new DevExpress.XtraEditors.FilterControl();
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.loadSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // filterControl
            // 
            this.filterControl.Location = new System.Drawing.Point(12, 12);
            this.filterControl.Name = "filterControl";
            this.filterControl.Size = new System.Drawing.Size(400, 252);
            this.filterControl.TabIndex = 0;
            this.filterControl.Text = "filterControl1";
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(256, 270);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 3;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(337, 270);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 4;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // loadSimpleButton
            // 
            this.loadSimpleButton.Location = new System.Drawing.Point(13, 270);
            this.loadSimpleButton.Name = "loadSimpleButton";
            this.loadSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.loadSimpleButton.TabIndex = 1;
            this.loadSimpleButton.Text = "Load...";
            this.loadSimpleButton.Click += new System.EventHandler(this.loadSimpleButton_Click);
            // 
            // saveSimpleButton
            // 
            this.saveSimpleButton.Location = new System.Drawing.Point(94, 270);
            this.saveSimpleButton.Name = "saveSimpleButton";
            this.saveSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.saveSimpleButton.TabIndex = 2;
            this.saveSimpleButton.Text = "Save...";
            this.saveSimpleButton.Click += new System.EventHandler(this.saveSimpleButton_Click);
            // 
            // FilterDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(424, 305);
            this.Controls.Add(this.saveSimpleButton);
            this.Controls.Add(this.loadSimpleButton);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.filterControl);
            this.Name = "FilterDialog";
            this.Text = "Specify Filter";
            this.Shown += new System.EventHandler(this.FilterDialog_Shown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
