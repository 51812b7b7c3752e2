using System;
using System.Collections.Generic;

using SyneLia.DataTools.Interfaces.HostApplication;
namespace SyneLia.DataTools.PostcodeAnywhere.Profiling
{
    public partial class GetAcornPreDialog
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


        public const string STRING_SKIP = "[Skip this field]";

        public const string STRING_NEW = "[Create new field]";
        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit postcodeComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit categoryComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit categoryNameComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit groupComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit groupNameComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ComboBoxEdit typeComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit typeNameComboBoxEdit;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private string[] _columnNames;
        private IWorksheet _worksheet;
        private string _postcode;
        private string _acornCategory;
        private string _acornCategoryName;
        private string _acornGroup;
        private string _acornGroupName;
        private string _acornType;
        private string _acornTypeName;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            postcodeComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            categoryComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            categoryNameComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            groupComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            groupNameComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            typeComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            typeNameComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)postcodeComboBoxEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)categoryComboBoxEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)categoryNameComboBoxEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupComboBoxEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupNameComboBoxEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)typeComboBoxEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)typeNameComboBoxEdit.Properties).BeginInit();
            SuspendLayout();
            // 
            // okSimpleButton
            // 
            okSimpleButton.Location = new System.Drawing.Point(399, 24);
            okSimpleButton.Name = "okSimpleButton";
            okSimpleButton.Size = new System.Drawing.Size(75, 23);
            okSimpleButton.TabIndex = 32;
            okSimpleButton.Text = "OK";
            okSimpleButton.Click += new EventHandler(okSimpleButton_Click);

            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(34, 44);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(48, 13);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "Postcode:";
            // 
            // postcodeComboBoxEdit
            // 
            postcodeComboBoxEdit.Location = new System.Drawing.Point(184, 41);
            postcodeComboBoxEdit.Name = "postcodeComboBoxEdit";
            postcodeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            postcodeComboBoxEdit.Properties.DropDownRows = 20;
            postcodeComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            postcodeComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            postcodeComboBoxEdit.TabIndex = 2;
            // 
            // labelControl2
            // 
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            labelControl2.LineVisible = true;
            labelControl2.Location = new System.Drawing.Point(12, 12);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(362, 23);
            labelControl2.TabIndex = 0;
            labelControl2.Text = "Source ";
            // 
            // labelControl4
            // 
            labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            labelControl4.LineVisible = true;
            labelControl4.Location = new System.Drawing.Point(12, 83);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(362, 23);
            labelControl4.TabIndex = 3;
            labelControl4.Text = "Destinations ";
            // 
            // labelControl11
            // 
            labelControl11.Location = new System.Drawing.Point(34, 115);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(45, 13);
            labelControl11.TabIndex = 16;
            labelControl11.Text = "Category";
            // 
            // categoryComboBoxEdit
            // 
            categoryComboBoxEdit.Location = new System.Drawing.Point(184, 112);
            categoryComboBoxEdit.Name = "categoryComboBoxEdit";
            categoryComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            categoryComboBoxEdit.Properties.DropDownRows = 20;
            categoryComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            categoryComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            categoryComboBoxEdit.TabIndex = 17;
            // 
            // labelControl12
            // 
            labelControl12.Location = new System.Drawing.Point(34, 141);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(75, 13);
            labelControl12.TabIndex = 18;
            labelControl12.Text = "Category Name";
            // 
            // categoryNameComboBoxEdit
            // 
            categoryNameComboBoxEdit.Location = new System.Drawing.Point(184, 138);
            categoryNameComboBoxEdit.Name = "categoryNameComboBoxEdit";
            categoryNameComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            categoryNameComboBoxEdit.Properties.DropDownRows = 20;
            categoryNameComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            categoryNameComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            categoryNameComboBoxEdit.TabIndex = 19;
            // 
            // labelControl13
            // 
            labelControl13.Location = new System.Drawing.Point(34, 167);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(29, 13);
            labelControl13.TabIndex = 20;
            labelControl13.Text = "Group";
            // 
            // groupComboBoxEdit
            // 
            groupComboBoxEdit.Location = new System.Drawing.Point(184, 164);
            groupComboBoxEdit.Name = "groupComboBoxEdit";
            groupComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            groupComboBoxEdit.Properties.DropDownRows = 20;
            groupComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            groupComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            groupComboBoxEdit.TabIndex = 21;
            // 
            // labelControl14
            // 
            labelControl14.Location = new System.Drawing.Point(34, 193);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(59, 13);
            labelControl14.TabIndex = 22;
            labelControl14.Text = "Group Name";
            // 
            // groupNameComboBoxEdit
            // 
            groupNameComboBoxEdit.Location = new System.Drawing.Point(184, 190);
            groupNameComboBoxEdit.Name = "groupNameComboBoxEdit";
            groupNameComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            groupNameComboBoxEdit.Properties.DropDownRows = 20;
            groupNameComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            groupNameComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            groupNameComboBoxEdit.TabIndex = 23;
            // 
            // labelControl15
            // 
            labelControl15.Location = new System.Drawing.Point(34, 219);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(24, 13);
            labelControl15.TabIndex = 24;
            labelControl15.Text = "Type";
            // 
            // typeComboBoxEdit
            // 
            typeComboBoxEdit.Location = new System.Drawing.Point(184, 216);
            typeComboBoxEdit.Name = "typeComboBoxEdit";
            typeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            typeComboBoxEdit.Properties.DropDownRows = 20;
            typeComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            typeComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            typeComboBoxEdit.TabIndex = 25;
            // 
            // labelControl16
            // 
            labelControl16.Location = new System.Drawing.Point(34, 245);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(54, 13);
            labelControl16.TabIndex = 26;
            labelControl16.Text = "Type Name";
            // 
            // typeNameComboBoxEdit
            // 
            typeNameComboBoxEdit.Location = new System.Drawing.Point(184, 242);
            typeNameComboBoxEdit.Name = "typeNameComboBoxEdit";
            typeNameComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            typeNameComboBoxEdit.Properties.DropDownRows = 20;
            typeNameComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            typeNameComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            typeNameComboBoxEdit.TabIndex = 27;
            // 
            // cancelSimpleButton
            // 
            cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelSimpleButton.Location = new System.Drawing.Point(399, 53);
            cancelSimpleButton.Name = "cancelSimpleButton";
            cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            cancelSimpleButton.TabIndex = 33;
            cancelSimpleButton.Text = "Cancel";
            // 
            // GetAcornPreDialog
            // 
            AcceptButton = okSimpleButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cancelSimpleButton;
            ClientSize = new System.Drawing.Size(487, 282);
            Controls.Add(labelControl4);
            Controls.Add(labelControl2);
            Controls.Add(typeNameComboBoxEdit);
            Controls.Add(typeComboBoxEdit);
            Controls.Add(labelControl16);
            Controls.Add(groupNameComboBoxEdit);
            Controls.Add(labelControl15);
            Controls.Add(groupComboBoxEdit);
            Controls.Add(labelControl14);
            Controls.Add(categoryNameComboBoxEdit);
            Controls.Add(labelControl13);
            Controls.Add(categoryComboBoxEdit);
            Controls.Add(labelControl12);
            Controls.Add(labelControl11);
            Controls.Add(postcodeComboBoxEdit);
            Controls.Add(labelControl1);
            Controls.Add(cancelSimpleButton);
            Controls.Add(okSimpleButton);
            Name = "GetAcornPreDialog";
            Text = "Acorn Profiling - Field Setup";
            Load += new EventHandler(ChooseAddressPreDialog_Load);
            ((System.ComponentModel.ISupportInitialize)postcodeComboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)categoryComboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)categoryNameComboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupComboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupNameComboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)typeComboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)typeNameComboBoxEdit.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        public IWorksheet Worksheet
        {
            get
            {
                return _worksheet;
            }

            set
            {
                _worksheet = value;
            }
        }
    }
}
