#pragma warning disable 1591
namespace SyneLia.DataTools.PostcodeAnywhere.Banking
{
    partial class GetBankAccountPreDialog
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">Pass <c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        // <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sortCodeComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.bankComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.bankBicComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.branchComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.branchBicComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.addressLine1ComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.addressLine2ComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.postTownComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.accountNumberComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.postcodeComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.phoneComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.faxComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ibanComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.isCorrectComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.correctedSortCodeComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.correctedAccountNumberComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.directDebitCompatibleComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.statusInformationComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.sortCodeComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankBicComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchBicComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressLine1ComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressLine2ComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postTownComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountNumberComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postcodeComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faxComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibanComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isCorrectComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.correctedSortCodeComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.correctedAccountNumberComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.directDebitCompatibleComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusInformationComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(399, 24);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 32;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(34, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Sort Code:";
            // 
            // sortCodeComboBoxEdit
            // 
            this.sortCodeComboBoxEdit.Location = new System.Drawing.Point(184, 41);
            this.sortCodeComboBoxEdit.Name = "sortCodeComboBoxEdit";
            this.sortCodeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sortCodeComboBoxEdit.Properties.DropDownRows = 20;
            this.sortCodeComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.sortCodeComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.sortCodeComboBoxEdit.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(362, 23);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Source ";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(12, 106);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(362, 23);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Destinations ";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(34, 138);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(23, 13);
            this.labelControl11.TabIndex = 16;
            this.labelControl11.Text = "Bank";
            // 
            // bankComboBoxEdit
            // 
            this.bankComboBoxEdit.Location = new System.Drawing.Point(184, 135);
            this.bankComboBoxEdit.Name = "bankComboBoxEdit";
            this.bankComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bankComboBoxEdit.Properties.DropDownRows = 20;
            this.bankComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bankComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.bankComboBoxEdit.TabIndex = 17;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(34, 164);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(43, 13);
            this.labelControl12.TabIndex = 18;
            this.labelControl12.Text = "Bank BIC";
            // 
            // bankBicComboBoxEdit
            // 
            this.bankBicComboBoxEdit.Location = new System.Drawing.Point(184, 161);
            this.bankBicComboBoxEdit.Name = "bankBicComboBoxEdit";
            this.bankBicComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bankBicComboBoxEdit.Properties.DropDownRows = 20;
            this.bankBicComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bankBicComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.bankBicComboBoxEdit.TabIndex = 19;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(34, 190);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(33, 13);
            this.labelControl13.TabIndex = 20;
            this.labelControl13.Text = "Branch";
            // 
            // branchComboBoxEdit
            // 
            this.branchComboBoxEdit.Location = new System.Drawing.Point(184, 187);
            this.branchComboBoxEdit.Name = "branchComboBoxEdit";
            this.branchComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.branchComboBoxEdit.Properties.DropDownRows = 20;
            this.branchComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.branchComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.branchComboBoxEdit.TabIndex = 21;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(34, 216);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(53, 13);
            this.labelControl14.TabIndex = 22;
            this.labelControl14.Text = "Branch BIC";
            // 
            // branchBicComboBoxEdit
            // 
            this.branchBicComboBoxEdit.Location = new System.Drawing.Point(184, 213);
            this.branchBicComboBoxEdit.Name = "branchBicComboBoxEdit";
            this.branchBicComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.branchBicComboBoxEdit.Properties.DropDownRows = 20;
            this.branchBicComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.branchBicComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.branchBicComboBoxEdit.TabIndex = 23;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(34, 242);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(70, 13);
            this.labelControl15.TabIndex = 24;
            this.labelControl15.Text = "Address Line 1";
            // 
            // addressLine1ComboBoxEdit
            // 
            this.addressLine1ComboBoxEdit.Location = new System.Drawing.Point(184, 239);
            this.addressLine1ComboBoxEdit.Name = "addressLine1ComboBoxEdit";
            this.addressLine1ComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.addressLine1ComboBoxEdit.Properties.DropDownRows = 20;
            this.addressLine1ComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressLine1ComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.addressLine1ComboBoxEdit.TabIndex = 25;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(34, 268);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(70, 13);
            this.labelControl16.TabIndex = 26;
            this.labelControl16.Text = "Address Line 2";
            // 
            // addressLine2ComboBoxEdit
            // 
            this.addressLine2ComboBoxEdit.Location = new System.Drawing.Point(184, 265);
            this.addressLine2ComboBoxEdit.Name = "addressLine2ComboBoxEdit";
            this.addressLine2ComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.addressLine2ComboBoxEdit.Properties.DropDownRows = 20;
            this.addressLine2ComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.addressLine2ComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.addressLine2ComboBoxEdit.TabIndex = 27;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(34, 294);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(50, 13);
            this.labelControl17.TabIndex = 28;
            this.labelControl17.Text = "Post Town";
            // 
            // postTownComboBoxEdit
            // 
            this.postTownComboBoxEdit.Location = new System.Drawing.Point(184, 291);
            this.postTownComboBoxEdit.Name = "postTownComboBoxEdit";
            this.postTownComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.postTownComboBoxEdit.Properties.DropDownRows = 20;
            this.postTownComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.postTownComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.postTownComboBoxEdit.TabIndex = 29;
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(399, 53);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 33;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(34, 70);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(83, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Account Number:";
            // 
            // accountNumberComboBoxEdit
            // 
            this.accountNumberComboBoxEdit.Location = new System.Drawing.Point(184, 67);
            this.accountNumberComboBoxEdit.Name = "accountNumberComboBoxEdit";
            this.accountNumberComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.accountNumberComboBoxEdit.Properties.DropDownRows = 20;
            this.accountNumberComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.accountNumberComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.accountNumberComboBoxEdit.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(34, 320);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(44, 13);
            this.labelControl5.TabIndex = 16;
            this.labelControl5.Text = "Postcode";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(34, 346);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(30, 13);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "Phone";
            // 
            // postcodeComboBoxEdit
            // 
            this.postcodeComboBoxEdit.Location = new System.Drawing.Point(184, 317);
            this.postcodeComboBoxEdit.Name = "postcodeComboBoxEdit";
            this.postcodeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.postcodeComboBoxEdit.Properties.DropDownRows = 20;
            this.postcodeComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.postcodeComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.postcodeComboBoxEdit.TabIndex = 17;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(34, 372);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(18, 13);
            this.labelControl7.TabIndex = 20;
            this.labelControl7.Text = "Fax";
            // 
            // phoneComboBoxEdit
            // 
            this.phoneComboBoxEdit.Location = new System.Drawing.Point(184, 343);
            this.phoneComboBoxEdit.Name = "phoneComboBoxEdit";
            this.phoneComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.phoneComboBoxEdit.Properties.DropDownRows = 20;
            this.phoneComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.phoneComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.phoneComboBoxEdit.TabIndex = 19;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(34, 398);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 13);
            this.labelControl8.TabIndex = 22;
            this.labelControl8.Text = "IBAN";
            // 
            // faxComboBoxEdit
            // 
            this.faxComboBoxEdit.Location = new System.Drawing.Point(184, 369);
            this.faxComboBoxEdit.Name = "faxComboBoxEdit";
            this.faxComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.faxComboBoxEdit.Properties.DropDownRows = 20;
            this.faxComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.faxComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.faxComboBoxEdit.TabIndex = 21;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(34, 424);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 13);
            this.labelControl9.TabIndex = 24;
            this.labelControl9.Text = "Is Correct";
            // 
            // ibanComboBoxEdit
            // 
            this.ibanComboBoxEdit.Location = new System.Drawing.Point(184, 395);
            this.ibanComboBoxEdit.Name = "ibanComboBoxEdit";
            this.ibanComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ibanComboBoxEdit.Properties.DropDownRows = 20;
            this.ibanComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ibanComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.ibanComboBoxEdit.TabIndex = 23;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(34, 450);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(99, 13);
            this.labelControl10.TabIndex = 26;
            this.labelControl10.Text = "Corrected Sort Code";
            // 
            // isCorrectComboBoxEdit
            // 
            this.isCorrectComboBoxEdit.Location = new System.Drawing.Point(184, 421);
            this.isCorrectComboBoxEdit.Name = "isCorrectComboBoxEdit";
            this.isCorrectComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.isCorrectComboBoxEdit.Properties.DropDownRows = 20;
            this.isCorrectComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.isCorrectComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.isCorrectComboBoxEdit.TabIndex = 25;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(34, 476);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(118, 13);
            this.labelControl18.TabIndex = 28;
            this.labelControl18.Text = "Correct Account Number";
            // 
            // correctedSortCodeComboBoxEdit
            // 
            this.correctedSortCodeComboBoxEdit.Location = new System.Drawing.Point(184, 447);
            this.correctedSortCodeComboBoxEdit.Name = "correctedSortCodeComboBoxEdit";
            this.correctedSortCodeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.correctedSortCodeComboBoxEdit.Properties.DropDownRows = 20;
            this.correctedSortCodeComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.correctedSortCodeComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.correctedSortCodeComboBoxEdit.TabIndex = 27;
            // 
            // correctedAccountNumberComboBoxEdit
            // 
            this.correctedAccountNumberComboBoxEdit.Location = new System.Drawing.Point(184, 473);
            this.correctedAccountNumberComboBoxEdit.Name = "correctedAccountNumberComboBoxEdit";
            this.correctedAccountNumberComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.correctedAccountNumberComboBoxEdit.Properties.DropDownRows = 20;
            this.correctedAccountNumberComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.correctedAccountNumberComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.correctedAccountNumberComboBoxEdit.TabIndex = 29;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(34, 502);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(98, 13);
            this.labelControl19.TabIndex = 26;
            this.labelControl19.Text = "Direct Debit Capable";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(34, 528);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(90, 13);
            this.labelControl20.TabIndex = 28;
            this.labelControl20.Text = "Status Information";
            // 
            // directDebitCompatibleComboBoxEdit
            // 
            this.directDebitCompatibleComboBoxEdit.Location = new System.Drawing.Point(184, 499);
            this.directDebitCompatibleComboBoxEdit.Name = "directDebitCompatibleComboBoxEdit";
            this.directDebitCompatibleComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.directDebitCompatibleComboBoxEdit.Properties.DropDownRows = 20;
            this.directDebitCompatibleComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.directDebitCompatibleComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.directDebitCompatibleComboBoxEdit.TabIndex = 27;
            // 
            // statusInformationComboBoxEdit
            // 
            this.statusInformationComboBoxEdit.Location = new System.Drawing.Point(184, 525);
            this.statusInformationComboBoxEdit.Name = "statusInformationComboBoxEdit";
            this.statusInformationComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.statusInformationComboBoxEdit.Properties.DropDownRows = 20;
            this.statusInformationComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.statusInformationComboBoxEdit.Size = new System.Drawing.Size(190, 20);
            this.statusInformationComboBoxEdit.TabIndex = 29;
            // 
            // GetBankAccountPreDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(487, 560);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.statusInformationComboBoxEdit);
            this.Controls.Add(this.correctedAccountNumberComboBoxEdit);
            this.Controls.Add(this.postTownComboBoxEdit);
            this.Controls.Add(this.directDebitCompatibleComboBoxEdit);
            this.Controls.Add(this.correctedSortCodeComboBoxEdit);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.addressLine2ComboBoxEdit);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.isCorrectComboBoxEdit);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.addressLine1ComboBoxEdit);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.ibanComboBoxEdit);
            this.Controls.Add(this.branchBicComboBoxEdit);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.faxComboBoxEdit);
            this.Controls.Add(this.branchComboBoxEdit);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.phoneComboBoxEdit);
            this.Controls.Add(this.bankBicComboBoxEdit);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.postcodeComboBoxEdit);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.bankComboBoxEdit);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.accountNumberComboBoxEdit);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.sortCodeComboBoxEdit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Name = "GetBankAccountPreDialog";
            this.Text = "Get Bank Details - Field Setup";
            this.Load += new System.EventHandler(this.ChooseAddressPreDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.sortCodeComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankBicComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchBicComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressLine1ComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressLine2ComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postTownComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountNumberComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postcodeComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faxComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ibanComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isCorrectComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.correctedSortCodeComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.correctedAccountNumberComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.directDebitCompatibleComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusInformationComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit sortCodeComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit bankComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit bankBicComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit branchComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit branchBicComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ComboBoxEdit addressLine1ComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit addressLine2ComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.ComboBoxEdit postTownComboBoxEdit;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit accountNumberComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit postcodeComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit phoneComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit faxComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit ibanComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit isCorrectComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.ComboBoxEdit correctedSortCodeComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit correctedAccountNumberComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.ComboBoxEdit directDebitCompatibleComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit statusInformationComboBoxEdit;

        private SyneLia.DataTools.Interfaces.HostApplication.IWorksheet _worksheet;

        public SyneLia.DataTools.Interfaces.HostApplication.IWorksheet Worksheet
        {
            get { return _worksheet; }
            set { _worksheet = value; }
        }
    }
}
#pragma warning restore 1591
