namespace SyneLia.DataTools.Ui.Bases
{
partial class CharacterSelectorControl {
    private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl;
    private DevExpress.XtraEditors.CheckEdit unicodeCheckEdit;
    private DevExpress.XtraEditors.CheckEdit hexCheckEdit;
    private DevExpress.XtraEditors.PanelControl optionsPanelControl;
    private DevExpress.XtraEditors.ComboBoxEdit unicodeCategoryComboBoxEdit;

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
    private void InitializeComponent() {
            this.checkedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.unicodeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.hexCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.optionsPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.unicodeCategoryComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unicodeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsPanelControl)).BeginInit();
            this.optionsPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unicodeCategoryComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkedListBoxControl
            // 
            this.checkedListBoxControl.CheckOnClick = true;
            this.checkedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxControl.HorizontalScrollbar = true;
            this.checkedListBoxControl.HotTrackItems = true;
            this.checkedListBoxControl.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("00 (NULL)")});
            this.checkedListBoxControl.Location = new System.Drawing.Point(0, 85);
            this.checkedListBoxControl.MultiColumn = true;
            this.checkedListBoxControl.Name = "checkedListBoxControl";
            this.checkedListBoxControl.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.checkedListBoxControl.Size = new System.Drawing.Size(536, 418);
            this.checkedListBoxControl.TabIndex = 0;
            // 
            // unicodeCheckEdit
            // 
            this.unicodeCheckEdit.Location = new System.Drawing.Point(0, 0);
            this.unicodeCheckEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.unicodeCheckEdit.Name = "unicodeCheckEdit";
            this.unicodeCheckEdit.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.unicodeCheckEdit.Properties.Caption = "Show &Unicode characters";
            this.unicodeCheckEdit.Size = new System.Drawing.Size(247, 18);
            this.unicodeCheckEdit.TabIndex = 0;
            this.unicodeCheckEdit.CheckedChanged += new System.EventHandler(this.unicodeCheckEdit_CheckedChanged);
            // 
            // hexCheckEdit
            // 
            this.hexCheckEdit.Location = new System.Drawing.Point(0, 56);
            this.hexCheckEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.hexCheckEdit.Name = "hexCheckEdit";
            this.hexCheckEdit.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.hexCheckEdit.Properties.Caption = "Show &hexadecimal character codes";
            this.hexCheckEdit.Size = new System.Drawing.Size(293, 18);
            this.hexCheckEdit.TabIndex = 2;
            this.hexCheckEdit.CheckedChanged += new System.EventHandler(this.hexCheckEdit_CheckedChanged);
            // 
            // optionsPanelControl
            // 
            this.optionsPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.optionsPanelControl.Controls.Add(this.unicodeCategoryComboBoxEdit);
            this.optionsPanelControl.Controls.Add(this.unicodeCheckEdit);
            this.optionsPanelControl.Controls.Add(this.hexCheckEdit);
            this.optionsPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.optionsPanelControl.Location = new System.Drawing.Point(0, 0);
            this.optionsPanelControl.Name = "optionsPanelControl";
            this.optionsPanelControl.Size = new System.Drawing.Size(536, 85);
            this.optionsPanelControl.TabIndex = 3;
            // 
            // unicodeCategoryComboBoxEdit
            // 
            this.unicodeCategoryComboBoxEdit.Enabled = false;
            this.unicodeCategoryComboBoxEdit.Location = new System.Drawing.Point(17, 19);
            this.unicodeCategoryComboBoxEdit.Name = "unicodeCategoryComboBoxEdit";
            this.unicodeCategoryComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.unicodeCategoryComboBoxEdit.Properties.DropDownRows = 20;
            this.unicodeCategoryComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.unicodeCategoryComboBoxEdit.Size = new System.Drawing.Size(197, 20);
            this.unicodeCategoryComboBoxEdit.TabIndex = 1;
            this.unicodeCategoryComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.unicodeCategoryComboBoxEdit_SelectedIndexChanged);
            // 
            // CharacterSelectorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkedListBoxControl);
            this.Controls.Add(this.optionsPanelControl);
            this.Name = "CharacterSelectorControl";
            this.Size = new System.Drawing.Size(536, 503);
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unicodeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsPanelControl)).EndInit();
            this.optionsPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.unicodeCategoryComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
