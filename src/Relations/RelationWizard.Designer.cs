namespace SyneLia.DataTools.Relations
{
    partial class RelationWizard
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.relationshipWizardPage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.aXorBPictureBox = new System.Windows.Forms.PictureBox();
            this.aXorBCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.aNotBPictureBox = new System.Windows.Forms.PictureBox();
            this.aNotBCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.aAndBPictureBox = new System.Windows.Forms.PictureBox();
            this.aAndBCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.aOrBPictureBox = new System.Windows.Forms.PictureBox();
            this.aOrBCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.worksheetSelectionWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.descriptionLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.relationshipLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.relationshipPictureBox = new System.Windows.Forms.PictureBox();
            this.worksheetBComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.worksheetAComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.worksheetBLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.worksheetALabelControl = new DevExpress.XtraEditors.LabelControl();
            this.completionWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.summaryLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.matchOptionsWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.caseSensitiveMatchCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.worksheetBKeyFieldComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.worksheetBKeyFieldLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.worksheetAKeyFieldComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.worksheetAKeyFieldLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.keyFieldMatchCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.exactMatchCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.relationshipWizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aXorBPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aXorBCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aNotBPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aNotBCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAndBPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAndBCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aOrBPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aOrBCheckEdit.Properties)).BeginInit();
            this.worksheetSelectionWizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.relationshipPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.worksheetBComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.worksheetAComboBoxEdit.Properties)).BeginInit();
            this.completionWizardPage.SuspendLayout();
            this.matchOptionsWizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.caseSensitiveMatchCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.worksheetBKeyFieldComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.worksheetAKeyFieldComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyFieldMatchCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exactMatchCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.relationshipWizardPage);
            this.wizardControl.Controls.Add(this.worksheetSelectionWizardPage);
            this.wizardControl.Controls.Add(this.completionWizardPage);
            this.wizardControl.Controls.Add(this.matchOptionsWizardPage);
            this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl.Location = new System.Drawing.Point(0, 0);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.relationshipWizardPage,
            this.worksheetSelectionWizardPage,
            this.matchOptionsWizardPage,
            this.completionWizardPage});
            this.wizardControl.Size = new System.Drawing.Size(602, 433);
            this.wizardControl.Text = "Relationship Wizard";
            this.wizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            // 
            // relationshipWizardPage
            // 
            this.relationshipWizardPage.Controls.Add(this.labelControl4);
            this.relationshipWizardPage.Controls.Add(this.labelControl3);
            this.relationshipWizardPage.Controls.Add(this.labelControl2);
            this.relationshipWizardPage.Controls.Add(this.labelControl1);
            this.relationshipWizardPage.Controls.Add(this.aXorBPictureBox);
            this.relationshipWizardPage.Controls.Add(this.aXorBCheckEdit);
            this.relationshipWizardPage.Controls.Add(this.aNotBPictureBox);
            this.relationshipWizardPage.Controls.Add(this.aNotBCheckEdit);
            this.relationshipWizardPage.Controls.Add(this.aAndBPictureBox);
            this.relationshipWizardPage.Controls.Add(this.aAndBCheckEdit);
            this.relationshipWizardPage.Controls.Add(this.aOrBPictureBox);
            this.relationshipWizardPage.Controls.Add(this.aOrBCheckEdit);
            this.relationshipWizardPage.Name = "relationshipWizardPage";
            this.relationshipWizardPage.Size = new System.Drawing.Size(542, 271);
            this.relationshipWizardPage.Text = "What type of relationship do you want to use?";
            this.relationshipWizardPage.PageCommit += new System.EventHandler(this.relationshipWizardPage_PageCommit);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(59, 230);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(442, 35);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Find items that are in Worksheet A or Worksheet B but not both. Any items that ar" +
                "e in both worksheets are removed.";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(59, 163);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(442, 35);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Find items that exist exclusively in Worksheet A. Any items that are in both Work" +
                "sheet A and B are removed.";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(59, 96);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(442, 35);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Find items that are in both Worksheet A and Worksheet B. Only items that exist in" +
                " both worksheets are included.";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(59, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(442, 35);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Merge items from both Worksheet A and Worksheet B. If any duplicates exist, this " +
                "operation will remove them.";
            // 
            // aXorBPictureBox
            // 
            this.aXorBPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.aXorBPictureBox.Image = global::SyneLia.DataTools.Relations.Properties.Resources.logic_xor1;
            this.aXorBPictureBox.Location = new System.Drawing.Point(3, 204);
            this.aXorBPictureBox.Name = "aXorBPictureBox";
            this.aXorBPictureBox.Size = new System.Drawing.Size(32, 32);
            this.aXorBPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.aXorBPictureBox.TabIndex = 1;
            this.aXorBPictureBox.TabStop = false;
            // 
            // aXorBCheckEdit
            // 
            this.aXorBCheckEdit.Location = new System.Drawing.Point(41, 212);
            this.aXorBCheckEdit.Name = "aXorBCheckEdit";
            this.aXorBCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.aXorBCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.aXorBCheckEdit.Properties.Caption = "A &xor B";
            this.aXorBCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.aXorBCheckEdit.Properties.RadioGroupIndex = 1;
            this.aXorBCheckEdit.Size = new System.Drawing.Size(75, 18);
            this.aXorBCheckEdit.TabIndex = 6;
            this.aXorBCheckEdit.TabStop = false;
            // 
            // aNotBPictureBox
            // 
            this.aNotBPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.aNotBPictureBox.Image = global::SyneLia.DataTools.Relations.Properties.Resources.logic_not;
            this.aNotBPictureBox.Location = new System.Drawing.Point(3, 137);
            this.aNotBPictureBox.Name = "aNotBPictureBox";
            this.aNotBPictureBox.Size = new System.Drawing.Size(32, 32);
            this.aNotBPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.aNotBPictureBox.TabIndex = 1;
            this.aNotBPictureBox.TabStop = false;
            // 
            // aNotBCheckEdit
            // 
            this.aNotBCheckEdit.Location = new System.Drawing.Point(41, 145);
            this.aNotBCheckEdit.Name = "aNotBCheckEdit";
            this.aNotBCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.aNotBCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.aNotBCheckEdit.Properties.Caption = "A &not B";
            this.aNotBCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.aNotBCheckEdit.Properties.RadioGroupIndex = 1;
            this.aNotBCheckEdit.Size = new System.Drawing.Size(75, 18);
            this.aNotBCheckEdit.TabIndex = 4;
            this.aNotBCheckEdit.TabStop = false;
            // 
            // aAndBPictureBox
            // 
            this.aAndBPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.aAndBPictureBox.Image = global::SyneLia.DataTools.Relations.Properties.Resources.logic_and;
            this.aAndBPictureBox.Location = new System.Drawing.Point(3, 70);
            this.aAndBPictureBox.Name = "aAndBPictureBox";
            this.aAndBPictureBox.Size = new System.Drawing.Size(32, 32);
            this.aAndBPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.aAndBPictureBox.TabIndex = 1;
            this.aAndBPictureBox.TabStop = false;
            // 
            // aAndBCheckEdit
            // 
            this.aAndBCheckEdit.Location = new System.Drawing.Point(41, 78);
            this.aAndBCheckEdit.Name = "aAndBCheckEdit";
            this.aAndBCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.aAndBCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.aAndBCheckEdit.Properties.Caption = "A &and B";
            this.aAndBCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.aAndBCheckEdit.Properties.RadioGroupIndex = 1;
            this.aAndBCheckEdit.Size = new System.Drawing.Size(75, 18);
            this.aAndBCheckEdit.TabIndex = 2;
            this.aAndBCheckEdit.TabStop = false;
            // 
            // aOrBPictureBox
            // 
            this.aOrBPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.aOrBPictureBox.Image = global::SyneLia.DataTools.Relations.Properties.Resources.logic_or;
            this.aOrBPictureBox.Location = new System.Drawing.Point(3, 3);
            this.aOrBPictureBox.Name = "aOrBPictureBox";
            this.aOrBPictureBox.Size = new System.Drawing.Size(32, 32);
            this.aOrBPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.aOrBPictureBox.TabIndex = 1;
            this.aOrBPictureBox.TabStop = false;
            // 
            // aOrBCheckEdit
            // 
            this.aOrBCheckEdit.EditValue = true;
            this.aOrBCheckEdit.Location = new System.Drawing.Point(41, 11);
            this.aOrBCheckEdit.Name = "aOrBCheckEdit";
            this.aOrBCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.aOrBCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.aOrBCheckEdit.Properties.Caption = "A &or B";
            this.aOrBCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.aOrBCheckEdit.Properties.RadioGroupIndex = 1;
            this.aOrBCheckEdit.Size = new System.Drawing.Size(75, 18);
            this.aOrBCheckEdit.TabIndex = 0;
            // 
            // worksheetSelectionWizardPage
            // 
            this.worksheetSelectionWizardPage.Controls.Add(this.descriptionLabelControl);
            this.worksheetSelectionWizardPage.Controls.Add(this.relationshipLabelControl);
            this.worksheetSelectionWizardPage.Controls.Add(this.relationshipPictureBox);
            this.worksheetSelectionWizardPage.Controls.Add(this.worksheetBComboBoxEdit);
            this.worksheetSelectionWizardPage.Controls.Add(this.worksheetAComboBoxEdit);
            this.worksheetSelectionWizardPage.Controls.Add(this.worksheetBLabelControl);
            this.worksheetSelectionWizardPage.Controls.Add(this.worksheetALabelControl);
            this.worksheetSelectionWizardPage.Name = "worksheetSelectionWizardPage";
            this.worksheetSelectionWizardPage.Size = new System.Drawing.Size(542, 271);
            this.worksheetSelectionWizardPage.Text = "Which worksheets do you want to use?";
            this.worksheetSelectionWizardPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.worksheetSelectionWizardPage_PageValidating);
            this.worksheetSelectionWizardPage.PageCommit += new System.EventHandler(this.worksheetSelectionWizardPage_PageCommit);
            // 
            // descriptionLabelControl
            // 
            this.descriptionLabelControl.Appearance.Options.UseTextOptions = true;
            this.descriptionLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.descriptionLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.descriptionLabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.descriptionLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.descriptionLabelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.descriptionLabelControl.Location = new System.Drawing.Point(342, 51);
            this.descriptionLabelControl.Name = "descriptionLabelControl";
            this.descriptionLabelControl.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.descriptionLabelControl.Size = new System.Drawing.Size(175, 140);
            this.descriptionLabelControl.TabIndex = 5;
            this.descriptionLabelControl.Text = "[ description ]";
            // 
            // relationshipLabelControl
            // 
            this.relationshipLabelControl.Location = new System.Drawing.Point(130, 106);
            this.relationshipLabelControl.Name = "relationshipLabelControl";
            this.relationshipLabelControl.Size = new System.Drawing.Size(29, 13);
            this.relationshipLabelControl.TabIndex = 2;
            this.relationshipLabelControl.Text = "A or B";
            // 
            // relationshipPictureBox
            // 
            this.relationshipPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.relationshipPictureBox.Image = global::SyneLia.DataTools.Relations.Properties.Resources.logic_or;
            this.relationshipPictureBox.Location = new System.Drawing.Point(91, 96);
            this.relationshipPictureBox.Name = "relationshipPictureBox";
            this.relationshipPictureBox.Size = new System.Drawing.Size(32, 32);
            this.relationshipPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.relationshipPictureBox.TabIndex = 2;
            this.relationshipPictureBox.TabStop = false;
            // 
            // worksheetBComboBoxEdit
            // 
            this.worksheetBComboBoxEdit.Location = new System.Drawing.Point(41, 171);
            this.worksheetBComboBoxEdit.Name = "worksheetBComboBoxEdit";
            this.worksheetBComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.worksheetBComboBoxEdit.Properties.DropDownRows = 20;
            this.worksheetBComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.worksheetBComboBoxEdit.Size = new System.Drawing.Size(276, 20);
            this.worksheetBComboBoxEdit.TabIndex = 4;
            this.worksheetBComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.worksheetBComboBoxEdit_SelectedIndexChanged);
            // 
            // worksheetAComboBoxEdit
            // 
            this.worksheetAComboBoxEdit.Location = new System.Drawing.Point(41, 51);
            this.worksheetAComboBoxEdit.Name = "worksheetAComboBoxEdit";
            this.worksheetAComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.worksheetAComboBoxEdit.Properties.DropDownRows = 20;
            this.worksheetAComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.worksheetAComboBoxEdit.Size = new System.Drawing.Size(276, 20);
            this.worksheetAComboBoxEdit.TabIndex = 1;
            this.worksheetAComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.worksheetAComboBoxEdit_SelectedIndexChanged);
            // 
            // worksheetBLabelControl
            // 
            this.worksheetBLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.worksheetBLabelControl.Appearance.Options.UseFont = true;
            this.worksheetBLabelControl.Location = new System.Drawing.Point(41, 152);
            this.worksheetBLabelControl.Name = "worksheetBLabelControl";
            this.worksheetBLabelControl.Size = new System.Drawing.Size(72, 13);
            this.worksheetBLabelControl.TabIndex = 3;
            this.worksheetBLabelControl.Text = "Worksheet &B";
            // 
            // worksheetALabelControl
            // 
            this.worksheetALabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.worksheetALabelControl.Appearance.Options.UseFont = true;
            this.worksheetALabelControl.Location = new System.Drawing.Point(41, 32);
            this.worksheetALabelControl.Name = "worksheetALabelControl";
            this.worksheetALabelControl.Size = new System.Drawing.Size(73, 13);
            this.worksheetALabelControl.TabIndex = 0;
            this.worksheetALabelControl.Text = "Worksheet &A";
            // 
            // completionWizardPage
            // 
            this.completionWizardPage.Controls.Add(this.summaryLabelControl);
            this.completionWizardPage.Name = "completionWizardPage";
            this.completionWizardPage.Size = new System.Drawing.Size(542, 271);
            this.completionWizardPage.Text = "That\'s all the information we need";
            this.completionWizardPage.PageCommit += new System.EventHandler(this.completionWizardPage_PageCommit);
            // 
            // summaryLabelControl
            // 
            this.summaryLabelControl.Appearance.Options.UseTextOptions = true;
            this.summaryLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.summaryLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.summaryLabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.summaryLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.summaryLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.summaryLabelControl.Location = new System.Drawing.Point(0, 0);
            this.summaryLabelControl.Name = "summaryLabelControl";
            this.summaryLabelControl.Padding = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.summaryLabelControl.Size = new System.Drawing.Size(542, 271);
            this.summaryLabelControl.TabIndex = 0;
            this.summaryLabelControl.Text = "[ summary ]";
            // 
            // matchOptionsWizardPage
            // 
            this.matchOptionsWizardPage.Controls.Add(this.caseSensitiveMatchCheckEdit);
            this.matchOptionsWizardPage.Controls.Add(this.worksheetBKeyFieldComboBoxEdit);
            this.matchOptionsWizardPage.Controls.Add(this.worksheetBKeyFieldLabelControl);
            this.matchOptionsWizardPage.Controls.Add(this.worksheetAKeyFieldComboBoxEdit);
            this.matchOptionsWizardPage.Controls.Add(this.worksheetAKeyFieldLabelControl);
            this.matchOptionsWizardPage.Controls.Add(this.labelControl10);
            this.matchOptionsWizardPage.Controls.Add(this.labelControl9);
            this.matchOptionsWizardPage.Controls.Add(this.keyFieldMatchCheckEdit);
            this.matchOptionsWizardPage.Controls.Add(this.exactMatchCheckEdit);
            this.matchOptionsWizardPage.Name = "matchOptionsWizardPage";
            this.matchOptionsWizardPage.Size = new System.Drawing.Size(542, 271);
            this.matchOptionsWizardPage.Text = "How do you want to compare rows in the worksheets?";
            this.matchOptionsWizardPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.matchOptionsWizardPage_PageValidating);
            this.matchOptionsWizardPage.PageCommit += new System.EventHandler(this.matchOptionsWizardPage_PageCommit);
            // 
            // caseSensitiveMatchCheckEdit
            // 
            this.caseSensitiveMatchCheckEdit.Location = new System.Drawing.Point(41, 250);
            this.caseSensitiveMatchCheckEdit.Name = "caseSensitiveMatchCheckEdit";
            this.caseSensitiveMatchCheckEdit.Properties.Caption = "&Case sensitive match";
            this.caseSensitiveMatchCheckEdit.Size = new System.Drawing.Size(318, 18);
            this.caseSensitiveMatchCheckEdit.TabIndex = 8;
            // 
            // worksheetBKeyFieldComboBoxEdit
            // 
            this.worksheetBKeyFieldComboBoxEdit.Enabled = false;
            this.worksheetBKeyFieldComboBoxEdit.Location = new System.Drawing.Point(203, 197);
            this.worksheetBKeyFieldComboBoxEdit.Name = "worksheetBKeyFieldComboBoxEdit";
            this.worksheetBKeyFieldComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.worksheetBKeyFieldComboBoxEdit.Size = new System.Drawing.Size(156, 20);
            this.worksheetBKeyFieldComboBoxEdit.TabIndex = 7;
            // 
            // worksheetBKeyFieldLabelControl
            // 
            this.worksheetBKeyFieldLabelControl.Enabled = false;
            this.worksheetBKeyFieldLabelControl.Location = new System.Drawing.Point(75, 200);
            this.worksheetBKeyFieldLabelControl.Name = "worksheetBKeyFieldLabelControl";
            this.worksheetBKeyFieldLabelControl.Size = new System.Drawing.Size(108, 13);
            this.worksheetBKeyFieldLabelControl.TabIndex = 6;
            this.worksheetBKeyFieldLabelControl.Text = "Worksheet &B key field:";
            // 
            // worksheetAKeyFieldComboBoxEdit
            // 
            this.worksheetAKeyFieldComboBoxEdit.Enabled = false;
            this.worksheetAKeyFieldComboBoxEdit.Location = new System.Drawing.Point(203, 167);
            this.worksheetAKeyFieldComboBoxEdit.Name = "worksheetAKeyFieldComboBoxEdit";
            this.worksheetAKeyFieldComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.worksheetAKeyFieldComboBoxEdit.Size = new System.Drawing.Size(156, 20);
            this.worksheetAKeyFieldComboBoxEdit.TabIndex = 5;
            // 
            // worksheetAKeyFieldLabelControl
            // 
            this.worksheetAKeyFieldLabelControl.Enabled = false;
            this.worksheetAKeyFieldLabelControl.Location = new System.Drawing.Point(75, 170);
            this.worksheetAKeyFieldLabelControl.Name = "worksheetAKeyFieldLabelControl";
            this.worksheetAKeyFieldLabelControl.Size = new System.Drawing.Size(109, 13);
            this.worksheetAKeyFieldLabelControl.TabIndex = 4;
            this.worksheetAKeyFieldLabelControl.Text = "Worksheet &A key field:";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl10.Location = new System.Drawing.Point(59, 117);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(442, 35);
            this.labelControl10.TabIndex = 3;
            this.labelControl10.Text = "Compares a single key field in each worksheet. All other fields are ignored. Use" +
                " this option if the rows have a unique key.";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl9.Location = new System.Drawing.Point(59, 29);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(442, 35);
            this.labelControl9.TabIndex = 1;
            this.labelControl9.Text = "Compares all the fields in both worksheets. Only rows with the same fields are ma" +
                "tched. (Fields that appear in only one worksheet are ignored)";
            // 
            // keyFieldMatchCheckEdit
            // 
            this.keyFieldMatchCheckEdit.Location = new System.Drawing.Point(41, 99);
            this.keyFieldMatchCheckEdit.Name = "keyFieldMatchCheckEdit";
            this.keyFieldMatchCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.keyFieldMatchCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.keyFieldMatchCheckEdit.Properties.Caption = "&Key Field Match";
            this.keyFieldMatchCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.keyFieldMatchCheckEdit.Properties.RadioGroupIndex = 2;
            this.keyFieldMatchCheckEdit.Size = new System.Drawing.Size(197, 18);
            this.keyFieldMatchCheckEdit.TabIndex = 2;
            this.keyFieldMatchCheckEdit.TabStop = false;
            this.keyFieldMatchCheckEdit.CheckedChanged += new System.EventHandler(this.keyFieldMatchCheckEdit_CheckedChanged);
            // 
            // exactMatchCheckEdit
            // 
            this.exactMatchCheckEdit.EditValue = true;
            this.exactMatchCheckEdit.Location = new System.Drawing.Point(41, 11);
            this.exactMatchCheckEdit.Name = "exactMatchCheckEdit";
            this.exactMatchCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.exactMatchCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.exactMatchCheckEdit.Properties.Caption = "&Exact Match";
            this.exactMatchCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.exactMatchCheckEdit.Properties.RadioGroupIndex = 2;
            this.exactMatchCheckEdit.Size = new System.Drawing.Size(197, 18);
            this.exactMatchCheckEdit.TabIndex = 0;
            this.exactMatchCheckEdit.CheckedChanged += new System.EventHandler(this.exactMatchCheckEdit_CheckedChanged);
            // 
            // RelationWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(602, 433);
            this.Controls.Add(this.wizardControl);
            this.Name = "RelationWizard";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.relationshipWizardPage.ResumeLayout(false);
            this.relationshipWizardPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aXorBPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aXorBCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aNotBPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aNotBCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAndBPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAndBCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aOrBPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aOrBCheckEdit.Properties)).EndInit();
            this.worksheetSelectionWizardPage.ResumeLayout(false);
            this.worksheetSelectionWizardPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.relationshipPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.worksheetBComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.worksheetAComboBoxEdit.Properties)).EndInit();
            this.completionWizardPage.ResumeLayout(false);
            this.matchOptionsWizardPage.ResumeLayout(false);
            this.matchOptionsWizardPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.caseSensitiveMatchCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.worksheetBKeyFieldComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.worksheetAKeyFieldComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyFieldMatchCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exactMatchCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage relationshipWizardPage;
        private DevExpress.XtraWizard.WizardPage worksheetSelectionWizardPage;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.PictureBox aOrBPictureBox;
        private DevExpress.XtraEditors.CheckEdit aOrBCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.PictureBox aXorBPictureBox;
        private DevExpress.XtraEditors.CheckEdit aXorBCheckEdit;
        private System.Windows.Forms.PictureBox aNotBPictureBox;
        private DevExpress.XtraEditors.CheckEdit aNotBCheckEdit;
        private System.Windows.Forms.PictureBox aAndBPictureBox;
        private DevExpress.XtraEditors.CheckEdit aAndBCheckEdit;
        private DevExpress.XtraEditors.LabelControl worksheetALabelControl;
        private DevExpress.XtraEditors.ComboBoxEdit worksheetBComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit worksheetAComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl worksheetBLabelControl;
        private System.Windows.Forms.PictureBox relationshipPictureBox;
        private DevExpress.XtraEditors.LabelControl descriptionLabelControl;
        private DevExpress.XtraEditors.LabelControl relationshipLabelControl;
        private DevExpress.XtraWizard.WizardPage matchOptionsWizardPage;
        private DevExpress.XtraEditors.CheckEdit exactMatchCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit keyFieldMatchCheckEdit;
        private DevExpress.XtraEditors.ComboBoxEdit worksheetAKeyFieldComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl worksheetAKeyFieldLabelControl;
        private DevExpress.XtraEditors.ComboBoxEdit worksheetBKeyFieldComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl worksheetBKeyFieldLabelControl;
        private DevExpress.XtraEditors.CheckEdit caseSensitiveMatchCheckEdit;
        private DevExpress.XtraEditors.LabelControl summaryLabelControl;

    }
}
