/*
 * Lets the user pick a saved custom pattern by name and keeps that list in step with
 * CustomPatternSettings. New and Edit open GenericPatternEditorDialog modally, Delete removes the
 * chosen entry straight away, and all three then call RefreshList so the combo box shows what is
 * stored now. The combo box text is the only state the dialog holds. ValidateInput refuses to
 * accept the dialog while it is empty.
 */
using System;
using SyneLia.DataTools.Generators.Generic;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Generators.Custom
{
    /// <summary>
    /// Dialog for generating values from a saved custom pattern; New, Edit and Delete maintain the
    /// saved patterns through GenericPatternEditorDialog and CustomPatternSettings.
    /// </summary>
    public class CustomPatternGeneratorDialog : BaseSingleColumnGeneratorDialog
    {
        private System.Windows.Forms.GroupBox patternGroupBox;
        private DevExpress.XtraEditors.ComboBoxEdit patternComboBoxEdit;
        private DevExpress.XtraEditors.SimpleButton newSimpleButton;
        private DevExpress.XtraEditors.SimpleButton editSimpleButton;
        private DevExpress.XtraEditors.SimpleButton deleteSimpleButton;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.patternGroupBox = new System.Windows.Forms.GroupBox();
            this.patternComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.newSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.editSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.patternGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patternComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(156, 389);
            this.okSimpleButton.TabIndex = 4;
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Location = new System.Drawing.Point(237, 389);
            this.cancelSimpleButton.TabIndex = 5;
            // 
            // iterationsGroupBox
            // 
            this.iterationsGroupBox.Location = new System.Drawing.Point(18, 183);
            this.iterationsGroupBox.TabIndex = 2;
            // 
            // replacementModeGroupBox
            // 
            this.replacementModeGroupBox.Location = new System.Drawing.Point(18, 283);
            this.replacementModeGroupBox.TabIndex = 3;
            // 
            // patternGroupBox
            // 
            this.patternGroupBox.Controls.Add(this.patternComboBoxEdit);
            this.patternGroupBox.Controls.Add(this.newSimpleButton);
            this.patternGroupBox.Controls.Add(this.editSimpleButton);
            this.patternGroupBox.Controls.Add(this.deleteSimpleButton);
            this.patternGroupBox.Location = new System.Drawing.Point(18, 87);
            this.patternGroupBox.Name = "patternGroupBox";
            this.patternGroupBox.Size = new System.Drawing.Size(300, 90);
            this.patternGroupBox.TabIndex = 1;
            this.patternGroupBox.TabStop = false;
            this.patternGroupBox.Text = " Pattern ";
            // 
            // patternComboBoxEdit
            // 
            this.patternComboBoxEdit.Location = new System.Drawing.Point(19, 27);
            this.patternComboBoxEdit.Name = "patternComboBoxEdit";
            this.patternComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.patternComboBoxEdit.Properties.Sorted = true;
            this.patternComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.patternComboBoxEdit.Size = new System.Drawing.Size(255, 20);
            this.patternComboBoxEdit.TabIndex = 0;
            // 
            // newSimpleButton
            // 
            this.newSimpleButton.Location = new System.Drawing.Point(19, 56);
            this.newSimpleButton.Name = "newSimpleButton";
            this.newSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.newSimpleButton.TabIndex = 1;
            this.newSimpleButton.Text = "&New...";
            this.newSimpleButton.Click += new System.EventHandler(this.newSimpleButton_Click);
            // 
            // editSimpleButton
            // 
            this.editSimpleButton.Location = new System.Drawing.Point(109, 56);
            this.editSimpleButton.Name = "editSimpleButton";
            this.editSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.editSimpleButton.TabIndex = 2;
            this.editSimpleButton.Text = "&Edit...";
            this.editSimpleButton.Click += new System.EventHandler(this.editSimpleButton_Click);
            // 
            // deleteSimpleButton
            // 
            this.deleteSimpleButton.Location = new System.Drawing.Point(199, 56);
            this.deleteSimpleButton.Name = "deleteSimpleButton";
            this.deleteSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.deleteSimpleButton.TabIndex = 3;
            this.deleteSimpleButton.Text = "&Delete";
            this.deleteSimpleButton.Click += new System.EventHandler(this.deleteSimpleButton_Click);
            // 
            // CustomPatternGeneratorDialog
            // 
            this.ClientSize = new System.Drawing.Size(330, 424);
            this.Controls.Add(this.patternGroupBox);
            this.Name = "CustomPatternGeneratorDialog";
            this.Text = "Custom Pattern Generator";
            this.Load += new System.EventHandler(this.CustomPatternGeneratorDialog_Load);
            this.Controls.SetChildIndex(this.patternGroupBox, 0);
            this.patternGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.patternComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public CustomPatternGeneratorDialog()
            : base()
        {
            InitializeComponent();
        }

        public CustomPatternGeneratorDialog(IWorksheet worksheet)
            : base(worksheet)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Because the combo box disables free typing, a user can only pick a listed name, but a
        /// caller can assign any string through the setter.
        /// </summary>
        public string NameOfPattern
        {
            get { return patternComboBoxEdit.Text; }
            set { patternComboBoxEdit.Text = value; }
        }

        /// <summary>
        /// Refills the names of the saved patterns, keeping the chosen one when it still exists.
        /// </summary>
        private void RefreshList()
        {
            // The choice is read before the items are cleared, so it can be restored afterwards.
            string current = NameOfPattern;
            patternComboBoxEdit.Properties.Items.Clear();
            foreach (string name in CustomPatternSettings.Names)
                patternComboBoxEdit.Properties.Items.Add(name);
            // If the chosen name was deleted, no item is selected and ValidateInput will then
            // demand a new choice.
            patternComboBoxEdit.SelectedItem = CustomPatternSettings.Names.Contains(current) ? current : null;
        }

        private void CustomPatternGeneratorDialog_Load(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void newSimpleButton_Click(object sender, EventArgs e)
        {
            // The list is reloaded whether the editor was confirmed or cancelled, and the using
            // block disposes the editor once it closes.
            using (GenericPatternEditorDialog dialog = new GenericPatternEditorDialog())
                dialog.ShowDialog(this);
            RefreshList();
        }

        private void editSimpleButton_Click(object sender, EventArgs e)
        {
            // Edit and Delete do nothing until a pattern is chosen.
            if (string.IsNullOrEmpty(NameOfPattern)) return;
            // The editor is seeded with both the name and the stored pattern looked up under that
            // name.
            using (GenericPatternEditorDialog dialog = new GenericPatternEditorDialog(NameOfPattern, CustomPatternSettings.Item(NameOfPattern)))
                dialog.ShowDialog(this);
            RefreshList();
        }

        private void deleteSimpleButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(NameOfPattern)) return;
            // There is no confirmation step, so the pattern is removed as soon as the button is
            // clicked.
            CustomPatternSettings.Delete(NameOfPattern);
            RefreshList();
        }

        protected override void ValidateInput()
        {
            // The base checks run first, so their errors are reported before a missing pattern is.
            base.ValidateInput();
            if (string.IsNullOrEmpty(NameOfPattern))
                throw new ApplicationException("You must select a custom pattern, or make one with New.");
        }
    }
}
