namespace SyneLia.DataTools.Ui.Panels
{
    partial class FindReplacePanel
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
        /// Method required for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textToFindLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textToFindComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.findInLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.findInComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.matchLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.matchComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ignoreCaseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.previousSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.nextSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.replaceWithLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.replaceWithComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.replaceWholeCellCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.replaceSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.replaceAllSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();            
            ((System.ComponentModel.ISupportInitialize)(this.textToFindComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findInComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.matchComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ignoreCaseCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replaceWithComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replaceWholeCellCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();            
            this.panelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // textToFindLabelControl
            // 
            this.textToFindLabelControl.Location = new System.Drawing.Point(1, 5);
            this.textToFindLabelControl.Name = "textToFindLabelControl";
            this.textToFindLabelControl.Size = new System.Drawing.Size(60, 13);
            this.textToFindLabelControl.TabIndex = 0;
            this.textToFindLabelControl.Text = "Text to find:";
            // 
            // textToFindComboBoxEdit
            // 
            this.textToFindComboBoxEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textToFindComboBoxEdit.Location = new System.Drawing.Point(1, 24);
            this.textToFindComboBoxEdit.Name = "textToFindComboBoxEdit";
            this.textToFindComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textToFindComboBoxEdit.Size = new System.Drawing.Size(207, 20);
            this.textToFindComboBoxEdit.TabIndex = 1;
            // 
            // findInLabelControl
            // 
            this.findInLabelControl.Location = new System.Drawing.Point(1, 50);
            this.findInLabelControl.Name = "findInLabelControl";
            this.findInLabelControl.Size = new System.Drawing.Size(35, 13);
            this.findInLabelControl.TabIndex = 2;
            this.findInLabelControl.Text = "Find in:";
            // 
            // findInComboBoxEdit
            // 
            this.findInComboBoxEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.findInComboBoxEdit.EditValue = "Current Column";
            this.findInComboBoxEdit.Location = new System.Drawing.Point(1, 69);
            this.findInComboBoxEdit.Name = "findInComboBoxEdit";
            this.findInComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.findInComboBoxEdit.Properties.Items.AddRange(new object[] { "Current Column", "Any Column" });
            this.findInComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.findInComboBoxEdit.Size = new System.Drawing.Size(207, 20);
            this.findInComboBoxEdit.TabIndex = 3;
            // 
            // matchLabelControl
            // 
            this.matchLabelControl.Location = new System.Drawing.Point(1, 95);
            this.matchLabelControl.Name = "matchLabelControl";
            this.matchLabelControl.Size = new System.Drawing.Size(33, 13);
            this.matchLabelControl.TabIndex = 4;
            this.matchLabelControl.Text = "Match:";
            // 
            // matchComboBoxEdit
            // 
            this.matchComboBoxEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.matchComboBoxEdit.EditValue = "Any part of field";
            this.matchComboBoxEdit.Location = new System.Drawing.Point(1, 114);
            this.matchComboBoxEdit.Name = "matchComboBoxEdit";
            this.matchComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.matchComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Any part of field",
            "Whole field",
            "Start of field",
            "End of field"});
            this.matchComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.matchComboBoxEdit.Size = new System.Drawing.Size(207, 20);
            this.matchComboBoxEdit.TabIndex = 5;
            // 
            // ignoreCaseCheckEdit
            // 
            this.ignoreCaseCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ignoreCaseCheckEdit.EditValue = true;
            this.ignoreCaseCheckEdit.Location = new System.Drawing.Point(1, 140);
            this.ignoreCaseCheckEdit.Name = "ignoreCaseCheckEdit";
            this.ignoreCaseCheckEdit.Properties.Caption = "Ignore case";
            this.ignoreCaseCheckEdit.Size = new System.Drawing.Size(207, 18);
            this.ignoreCaseCheckEdit.TabIndex = 6;
            // 
            // previousSimpleButton
            // 
            this.previousSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.previousSimpleButton.Location = new System.Drawing.Point(52, 165);
            this.previousSimpleButton.Name = "previousSimpleButton";
            this.previousSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.previousSimpleButton.TabIndex = 7;
            this.previousSimpleButton.Text = "Previous";
            this.previousSimpleButton.Click += new System.EventHandler(this.previousSimpleButton_Click);
            // 
            // nextSimpleButton
            // 
            this.nextSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nextSimpleButton.Location = new System.Drawing.Point(133, 165);
            this.nextSimpleButton.Name = "nextSimpleButton";
            this.nextSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.nextSimpleButton.TabIndex = 8;
            this.nextSimpleButton.Text = "Next";
            this.nextSimpleButton.Click += new System.EventHandler(this.nextSimpleButton_Click);
            // 
            // replaceWithLabelControl
            // 
            this.replaceWithLabelControl.Location = new System.Drawing.Point(3, 198);
            this.replaceWithLabelControl.Name = "replaceWithLabelControl";
            this.replaceWithLabelControl.Size = new System.Drawing.Size(65, 13);
            this.replaceWithLabelControl.TabIndex = 9;
            this.replaceWithLabelControl.Text = "Replace with:";
            // 
            // replaceWithComboBoxEdit
            // 
            this.replaceWithComboBoxEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.replaceWithComboBoxEdit.Location = new System.Drawing.Point(3, 217);
            this.replaceWithComboBoxEdit.Name = "replaceWithComboBoxEdit";
            this.replaceWithComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.replaceWithComboBoxEdit.Size = new System.Drawing.Size(205, 20);
            this.replaceWithComboBoxEdit.TabIndex = 10;
            // 
            // replaceWholeCellCheckEdit
            // 
            this.replaceWholeCellCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.replaceWholeCellCheckEdit.Location = new System.Drawing.Point(1, 243);
            this.replaceWholeCellCheckEdit.Name = "replaceWholeCellCheckEdit";
            this.replaceWholeCellCheckEdit.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.replaceWholeCellCheckEdit.Properties.Appearance.Options.UseForeColor = true;
            this.replaceWholeCellCheckEdit.Properties.Caption = "Replace whole cell";
            this.replaceWholeCellCheckEdit.Size = new System.Drawing.Size(207, 18);
            this.replaceWholeCellCheckEdit.TabIndex = 11;
            // 
            // replaceSimpleButton
            // 
            this.replaceSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.replaceSimpleButton.Location = new System.Drawing.Point(52, 268);
            this.replaceSimpleButton.Name = "replaceSimpleButton";
            this.replaceSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.replaceSimpleButton.TabIndex = 12;
            this.replaceSimpleButton.Text = "Replace";
            this.replaceSimpleButton.Click += new System.EventHandler(this.replaceSimpleButton_Click);
            // 
            // replaceAllSimpleButton
            // 
            this.replaceAllSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.replaceAllSimpleButton.Location = new System.Drawing.Point(133, 268);
            this.replaceAllSimpleButton.Name = "replaceAllSimpleButton";
            this.replaceAllSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.replaceAllSimpleButton.TabIndex = 13;
            this.replaceAllSimpleButton.Text = "Replace All";
            this.replaceAllSimpleButton.Click += new System.EventHandler(this.replaceAllSimpleButton_Click);
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.textToFindLabelControl);
            this.panelControl.Controls.Add(this.replaceAllSimpleButton);
            this.panelControl.Controls.Add(this.textToFindComboBoxEdit);
            this.panelControl.Controls.Add(this.nextSimpleButton);
            this.panelControl.Controls.Add(this.findInLabelControl);
            this.panelControl.Controls.Add(this.replaceSimpleButton);
            this.panelControl.Controls.Add(this.findInComboBoxEdit);
            this.panelControl.Controls.Add(this.previousSimpleButton);
            this.panelControl.Controls.Add(this.matchLabelControl);
            this.panelControl.Controls.Add(this.replaceWholeCellCheckEdit);
            this.panelControl.Controls.Add(this.replaceWithLabelControl);
            this.panelControl.Controls.Add(this.ignoreCaseCheckEdit);
            this.panelControl.Controls.Add(this.matchComboBoxEdit);
            this.panelControl.Controls.Add(this.replaceWithComboBoxEdit);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl.Location = new System.Drawing.Point(0, 0);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(210, 860);
            this.panelControl.TabIndex = 14;
            // 
            // FindReplacePanel
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl);
            this.Enabled = false;
            this.Name = "FindReplacePanel";
            this.Size = new System.Drawing.Size(210, 860);
            this.Load += new System.EventHandler(this.FindReplacePanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textToFindComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findInComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.matchComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ignoreCaseCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.replaceWithComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.replaceWholeCellCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();            
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl textToFindLabelControl;
        private DevExpress.XtraEditors.ComboBoxEdit textToFindComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl findInLabelControl;
        private DevExpress.XtraEditors.ComboBoxEdit findInComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl matchLabelControl;
        private DevExpress.XtraEditors.ComboBoxEdit matchComboBoxEdit;
        private DevExpress.XtraEditors.CheckEdit ignoreCaseCheckEdit;
        private DevExpress.XtraEditors.SimpleButton previousSimpleButton;
        private DevExpress.XtraEditors.SimpleButton nextSimpleButton;
        private DevExpress.XtraEditors.LabelControl replaceWithLabelControl;
        private DevExpress.XtraEditors.ComboBoxEdit replaceWithComboBoxEdit;
        private DevExpress.XtraEditors.CheckEdit replaceWholeCellCheckEdit;
        private DevExpress.XtraEditors.SimpleButton replaceSimpleButton;
        private DevExpress.XtraEditors.SimpleButton replaceAllSimpleButton;
        private DevExpress.XtraEditors.PanelControl panelControl;        
    }
}
