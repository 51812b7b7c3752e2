using System.ComponentModel;

namespace SyneLia.DataTools.Queries.Functions
{
    partial class VLookupDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.keyFieldComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.sourceWorksheetComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.sourceKeyFieldComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.fieldMapListBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.sourceFieldComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.destinationFieldComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.addMapSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteMapSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.caseSensitiveCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.autoMatchSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.sopySourceFieldsSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.keyFieldComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceWorksheetComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceKeyFieldComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldMapListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceFieldComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.caseSensitiveCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(45, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Key field:";
            // 
            // keyFieldComboBoxEdit
            // 
            this.keyFieldComboBoxEdit.Location = new System.Drawing.Point(157, 9);
            this.keyFieldComboBoxEdit.Name = "keyFieldComboBoxEdit";
            this.keyFieldComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.keyFieldComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.keyFieldComboBoxEdit.Size = new System.Drawing.Size(231, 20);
            this.keyFieldComboBoxEdit.TabIndex = 1;
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(404, 357);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(118, 23);
            this.cancelSimpleButton.TabIndex = 16;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(404, 328);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(118, 23);
            this.okSimpleButton.TabIndex = 15;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(90, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Source worksheet:";
            // 
            // sourceWorksheetComboBoxEdit
            // 
            this.sourceWorksheetComboBoxEdit.Location = new System.Drawing.Point(157, 52);
            this.sourceWorksheetComboBoxEdit.Name = "sourceWorksheetComboBoxEdit";
            this.sourceWorksheetComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sourceWorksheetComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.sourceWorksheetComboBoxEdit.Size = new System.Drawing.Size(231, 20);
            this.sourceWorksheetComboBoxEdit.TabIndex = 3;
            this.sourceWorksheetComboBoxEdit.SelectedValueChanged += new System.EventHandler(this.sourceWorksheetComboBoxEdit_SelectedValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 81);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Source key field:";
            // 
            // sourceKeyFieldComboBoxEdit
            // 
            this.sourceKeyFieldComboBoxEdit.Location = new System.Drawing.Point(157, 78);
            this.sourceKeyFieldComboBoxEdit.Name = "sourceKeyFieldComboBoxEdit";
            this.sourceKeyFieldComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sourceKeyFieldComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.sourceKeyFieldComboBoxEdit.Size = new System.Drawing.Size(231, 20);
            this.sourceKeyFieldComboBoxEdit.TabIndex = 5;
            this.sourceKeyFieldComboBoxEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.sourceKeyFieldComboBoxEdit_QueryPopUp);
            // 
            // fieldMapListBoxControl
            // 
            this.fieldMapListBoxControl.Location = new System.Drawing.Point(12, 192);
            this.fieldMapListBoxControl.Name = "fieldMapListBoxControl";
            this.fieldMapListBoxControl.Size = new System.Drawing.Size(376, 188);
            this.fieldMapListBoxControl.TabIndex = 10;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 147);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Field map";
            // 
            // sourceFieldComboBoxEdit
            // 
            this.sourceFieldComboBoxEdit.Location = new System.Drawing.Point(12, 166);
            this.sourceFieldComboBoxEdit.Name = "sourceFieldComboBoxEdit";
            this.sourceFieldComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sourceFieldComboBoxEdit.Properties.DropDownRows = 20;
            this.sourceFieldComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.sourceFieldComboBoxEdit.Size = new System.Drawing.Size(153, 20);
            this.sourceFieldComboBoxEdit.TabIndex = 8;
            this.sourceFieldComboBoxEdit.SelectedValueChanged += new System.EventHandler(this.sourceFieldComboBoxEdit_SelectedValueChanged);
            // 
            // destinationFieldComboBoxEdit
            // 
            this.destinationFieldComboBoxEdit.Location = new System.Drawing.Point(197, 166);
            this.destinationFieldComboBoxEdit.Name = "destinationFieldComboBoxEdit";
            this.destinationFieldComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.destinationFieldComboBoxEdit.Properties.DropDownRows = 30;
            this.destinationFieldComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.destinationFieldComboBoxEdit.Size = new System.Drawing.Size(191, 20);
            this.destinationFieldComboBoxEdit.TabIndex = 9;
            this.destinationFieldComboBoxEdit.SelectedValueChanged += new System.EventHandler(this.destinationFieldComboBoxEdit_SelectedValueChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SyneLia.DataTools.Queries.Properties.Resources.arrow_right_green;
            this.pictureBox1.Location = new System.Drawing.Point(172, 169);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // addMapSimpleButton
            // 
            this.addMapSimpleButton.AllowFocus = false;
            this.addMapSimpleButton.Location = new System.Drawing.Point(404, 167);
            this.addMapSimpleButton.Name = "addMapSimpleButton";
            this.addMapSimpleButton.Size = new System.Drawing.Size(118, 23);
            this.addMapSimpleButton.TabIndex = 11;
            this.addMapSimpleButton.Text = "Add Field";
            this.addMapSimpleButton.Click += new System.EventHandler(this.addMapSimpleButton_Click);
            // 
            // deleteMapSimpleButton
            // 
            this.deleteMapSimpleButton.AllowFocus = false;
            this.deleteMapSimpleButton.Location = new System.Drawing.Point(404, 196);
            this.deleteMapSimpleButton.Name = "deleteMapSimpleButton";
            this.deleteMapSimpleButton.Size = new System.Drawing.Size(118, 23);
            this.deleteMapSimpleButton.TabIndex = 12;
            this.deleteMapSimpleButton.Text = "Delete Field";
            this.deleteMapSimpleButton.Click += new System.EventHandler(this.deleteMapSimpleButton_Click);
            // 
            // caseSensitiveCheckEdit
            // 
            this.caseSensitiveCheckEdit.Location = new System.Drawing.Point(155, 104);
            this.caseSensitiveCheckEdit.Name = "caseSensitiveCheckEdit";
            this.caseSensitiveCheckEdit.Properties.Caption = "Case sensitive match";
            this.caseSensitiveCheckEdit.Size = new System.Drawing.Size(233, 18);
            this.caseSensitiveCheckEdit.TabIndex = 6;
            // 
            // autoMatchSimpleButton
            // 
            this.autoMatchSimpleButton.Location = new System.Drawing.Point(404, 225);
            this.autoMatchSimpleButton.Name = "autoMatchSimpleButton";
            this.autoMatchSimpleButton.Size = new System.Drawing.Size(118, 23);
            this.autoMatchSimpleButton.TabIndex = 13;
            this.autoMatchSimpleButton.Text = "AutoMatch";
            this.autoMatchSimpleButton.Click += new System.EventHandler(this.autoMatchSimpleButton_Click);
            // 
            // sopySourceFieldsSimpleButton
            // 
            this.sopySourceFieldsSimpleButton.Location = new System.Drawing.Point(404, 254);
            this.sopySourceFieldsSimpleButton.Name = "sopySourceFieldsSimpleButton";
            this.sopySourceFieldsSimpleButton.Size = new System.Drawing.Size(118, 23);
            this.sopySourceFieldsSimpleButton.TabIndex = 14;
            this.sopySourceFieldsSimpleButton.Text = "Copy Source Fields";
            this.sopySourceFieldsSimpleButton.Click += new System.EventHandler(this.sopySourceFieldsSimpleButton_Click);
            // 
            // VLookupDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(534, 394);
            this.Controls.Add(this.sopySourceFieldsSimpleButton);
            this.Controls.Add(this.autoMatchSimpleButton);
            this.Controls.Add(this.caseSensitiveCheckEdit);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.fieldMapListBoxControl);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.addMapSimpleButton);
            this.Controls.Add(this.deleteMapSimpleButton);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.destinationFieldComboBoxEdit);
            this.Controls.Add(this.sourceFieldComboBoxEdit);
            this.Controls.Add(this.sourceKeyFieldComboBoxEdit);
            this.Controls.Add(this.sourceWorksheetComboBoxEdit);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.keyFieldComboBoxEdit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "VLookupDialog";
            this.Text = "VLookup";
            this.Load += new System.EventHandler(this.VLookupDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.keyFieldComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceWorksheetComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceKeyFieldComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldMapListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceFieldComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.caseSensitiveCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit keyFieldComboBoxEdit;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit sourceWorksheetComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit sourceKeyFieldComboBoxEdit;
        private DevExpress.XtraEditors.ListBoxControl fieldMapListBoxControl;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit sourceFieldComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit destinationFieldComboBoxEdit;
        private DevExpress.XtraEditors.SimpleButton deleteMapSimpleButton;
        private DevExpress.XtraEditors.SimpleButton addMapSimpleButton;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.CheckEdit caseSensitiveCheckEdit;
        private DevExpress.XtraEditors.SimpleButton autoMatchSimpleButton;
        private DevExpress.XtraEditors.SimpleButton sopySourceFieldsSimpleButton;
    }
}
