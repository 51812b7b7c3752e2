namespace SyneLia.DataTools.Generators.Options
{
    partial class ListMaintenanceOptionsControl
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
            this.editSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.newSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.customListBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.rarePercentageSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.rarePercentageLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.customListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rarePercentageSpinEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // editSimpleButton
            // 
            this.editSimpleButton.Location = new System.Drawing.Point(265, 64);
            this.editSimpleButton.Name = "editSimpleButton";
            this.editSimpleButton.Size = new System.Drawing.Size(75, 25);
            this.editSimpleButton.TabIndex = 15;
            this.editSimpleButton.Text = "Edit";
            this.editSimpleButton.Click += new System.EventHandler(this.editSimpleButton_Click);
            // 
            // deleteSimpleButton
            // 
            this.deleteSimpleButton.Location = new System.Drawing.Point(265, 33);
            this.deleteSimpleButton.Name = "deleteSimpleButton";
            this.deleteSimpleButton.Size = new System.Drawing.Size(75, 25);
            this.deleteSimpleButton.TabIndex = 14;
            this.deleteSimpleButton.Text = "Delete";
            this.deleteSimpleButton.Click += new System.EventHandler(this.deleteSimpleButton_Click);
            // 
            // newSimpleButton
            // 
            this.newSimpleButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.newSimpleButton.Location = new System.Drawing.Point(265, 3);
            this.newSimpleButton.Name = "newSimpleButton";
            this.newSimpleButton.Size = new System.Drawing.Size(75, 25);
            this.newSimpleButton.TabIndex = 13;
            this.newSimpleButton.Text = "New";
            this.newSimpleButton.Click += new System.EventHandler(this.newSimpleButton_Click);
            // 
            // customListBoxControl
            // 
            this.customListBoxControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.customListBoxControl.Location = new System.Drawing.Point(12, 0);
            this.customListBoxControl.Name = "customListBoxControl";
            this.customListBoxControl.Size = new System.Drawing.Size(237, 290);
            this.customListBoxControl.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.customListBoxControl.TabIndex = 11;
            this.customListBoxControl.DoubleClick += new System.EventHandler(this.customListBoxControl_DoubleClick);
            // 
            // rarePercentageSpinEdit
            // 
            this.rarePercentageSpinEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.rarePercentageSpinEdit.Location = new System.Drawing.Point(174, 297);
            this.rarePercentageSpinEdit.Name = "rarePercentageSpinEdit";
            this.rarePercentageSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rarePercentageSpinEdit.Properties.IsFloatValue = false;
            this.rarePercentageSpinEdit.Properties.Mask.EditMask = "N00";
            this.rarePercentageSpinEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.rarePercentageSpinEdit.Properties.MaxLength = 2;
            this.rarePercentageSpinEdit.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.rarePercentageSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.rarePercentageSpinEdit.Size = new System.Drawing.Size(75, 20);
            this.rarePercentageSpinEdit.TabIndex = 12;
            // 
            // rarePercentageLabel
            // 
            this.rarePercentageLabel.Location = new System.Drawing.Point(12, 300);
            this.rarePercentageLabel.Name = "rarePercentageLabel";
            this.rarePercentageLabel.Size = new System.Drawing.Size(128, 13);
            this.rarePercentageLabel.TabIndex = 16;
            this.rarePercentageLabel.Text = "Marked item % occurrence";
            // 
            // ListMaintenanceOptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.rarePercentageLabel);
            this.Controls.Add(this.rarePercentageSpinEdit);
            this.Controls.Add(this.editSimpleButton);
            this.Controls.Add(this.deleteSimpleButton);
            this.Controls.Add(this.newSimpleButton);
            this.Controls.Add(this.customListBoxControl);
            this.Name = "ListMaintenanceOptionsControl";
            this.Size = new System.Drawing.Size(343, 324);
            ((System.ComponentModel.ISupportInitialize)(this.customListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rarePercentageSpinEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton editSimpleButton;
        private DevExpress.XtraEditors.SimpleButton deleteSimpleButton;
        private DevExpress.XtraEditors.SimpleButton newSimpleButton;
        private DevExpress.XtraEditors.ListBoxControl customListBoxControl;
        private DevExpress.XtraEditors.SpinEdit rarePercentageSpinEdit;
        private DevExpress.XtraEditors.LabelControl rarePercentageLabel;
    }
}
