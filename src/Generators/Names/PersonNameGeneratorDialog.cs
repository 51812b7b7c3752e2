/*
 * A settings dialog for generating person names into worksheet columns. Set Worksheet before the
 * form loads: the Load handler fills the four destination combo boxes with a skip entry followed
 * by that worksheet's columns. The read-only properties then turn the control state into
 * destination columns, enum choices and name counts. ValidateInput runs base validation first and
 * rejects the input when all four destinations are skipped.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Generators.Names
{
    /// <summary>
    /// Dialog for configuring the person name generator.
    /// </summary>
    public class PersonNameGeneratorDialog : BaseGeneratorDialog
    {
        #region Private Properties

        /// <summary>
        /// Holds the worksheet whose columns PopulateComboBoxEdit lists as destinations.
        /// </summary>
        private IWorksheet _worksheet;

        #endregion

        #region Controls

        protected System.Windows.Forms.GroupBox caseGroupBox;
        /// <summary>
        /// The three case check edits share RadioGroupIndex 2, so they behave as one radio group;
        /// the Case property reads them.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit properNounCheckEdit;
        private DevExpress.XtraEditors.CheckEdit lowerCaseCheckEdit;
        private DevExpress.XtraEditors.CheckEdit upperCaseCheckEdit;
        protected System.Windows.Forms.GroupBox destinationGroupBox;
        protected DevExpress.XtraEditors.ComboBoxEdit titleDestinationFieldComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl lastNameLabelControl;
        protected DevExpress.XtraEditors.ComboBoxEdit lastNameDestinationFieldComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl middleNamesLabelControl;
        protected DevExpress.XtraEditors.ComboBoxEdit middleNamesDestinationFieldComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl firstNameLabelControl;
        protected DevExpress.XtraEditors.ComboBoxEdit firstNameDestinationFieldComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl titleLabelControl;
        protected System.Windows.Forms.GroupBox optionsGroupBox;
        private DevExpress.XtraEditors.LabelControl genderLabelControl;
        protected DevExpress.XtraEditors.ComboBoxEdit genderComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl formatLabelControl;
        protected DevExpress.XtraEditors.ComboBoxEdit formatComboBoxEdit;
        protected System.Windows.Forms.GroupBox quantityGroupBox;
        private DevExpress.XtraEditors.LabelControl middleNamesOptionLabelControl;
        private DevExpress.XtraEditors.LabelControl firstNameOptionLabelControl;
        /// <summary>
        /// Each of the four count spin edits takes whole numbers from 1 to 10 and starts at 1.
        /// </summary>
        protected DevExpress.XtraEditors.SpinEdit maxMiddleNamesSpinEdit;
        protected DevExpress.XtraEditors.LabelControl maxMiddleNamesLabelControl;
        protected DevExpress.XtraEditors.SpinEdit minMiddleNamesSpinEdit;
        protected DevExpress.XtraEditors.LabelControl minMiddleNamesLabelControl;
        protected DevExpress.XtraEditors.SpinEdit maxFirstNameSpinEdit;
        protected DevExpress.XtraEditors.LabelControl maxFirstNameLabelControl;
        protected DevExpress.XtraEditors.SpinEdit minFirstNameSpinEdit;
        protected DevExpress.XtraEditors.LabelControl minFirstNameLabelControl;

        #endregion

        #region Form Events

        /// <summary>
        /// Disposes the designer component container, when present, before the base class releases
        /// the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides building the dialog's own groups, this repositions controls inherited from the
        /// base dialog. The combo boxes disable text editing, so only listed items can be chosen,
        /// and the Gender and FormatType index mappings depend on the item order set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.caseGroupBox = new System.Windows.Forms.GroupBox();
            this.properNounCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.lowerCaseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.upperCaseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.destinationGroupBox = new System.Windows.Forms.GroupBox();
            this.lastNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.lastNameDestinationFieldComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.middleNamesLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.middleNamesDestinationFieldComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.firstNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.firstNameDestinationFieldComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.titleLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.titleDestinationFieldComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.optionsGroupBox = new System.Windows.Forms.GroupBox();
            this.formatLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.formatComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.genderLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.genderComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.quantityGroupBox = new System.Windows.Forms.GroupBox();
            this.maxMiddleNamesSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.maxMiddleNamesLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.minMiddleNamesSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.minMiddleNamesLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.maxFirstNameSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.maxFirstNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.minFirstNameSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.minFirstNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.middleNamesOptionLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.firstNameOptionLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.caseGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.properNounCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerCaseCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upperCaseCheckEdit.Properties)).BeginInit();
            this.destinationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lastNameDestinationFieldComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.middleNamesDestinationFieldComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstNameDestinationFieldComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleDestinationFieldComboBoxEdit.Properties)).BeginInit();
            this.optionsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formatComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.genderComboBoxEdit.Properties)).BeginInit();
            this.quantityGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxMiddleNamesSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minMiddleNamesSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxFirstNameSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minFirstNameSpinEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(188, 648);
            this.okSimpleButton.TabIndex = 6;
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Location = new System.Drawing.Point(269, 648);
            this.cancelSimpleButton.TabIndex = 7;
            // 
            // iterationsGroupBox
            // 
            this.iterationsGroupBox.Location = new System.Drawing.Point(12, 432);
            this.iterationsGroupBox.Size = new System.Drawing.Size(332, 85);
            this.iterationsGroupBox.TabIndex = 4;
            // 
            // replacementModeGroupBox
            // 
            this.replacementModeGroupBox.Location = new System.Drawing.Point(12, 523);
            this.replacementModeGroupBox.Size = new System.Drawing.Size(332, 104);
            this.replacementModeGroupBox.TabIndex = 5;
            // 
            // caseGroupBox
            // 
            this.caseGroupBox.Controls.Add(this.properNounCheckEdit);
            this.caseGroupBox.Controls.Add(this.lowerCaseCheckEdit);
            this.caseGroupBox.Controls.Add(this.upperCaseCheckEdit);
            this.caseGroupBox.Location = new System.Drawing.Point(12, 328);
            this.caseGroupBox.Name = "caseGroupBox";
            this.caseGroupBox.Size = new System.Drawing.Size(332, 98);
            this.caseGroupBox.TabIndex = 3;
            this.caseGroupBox.TabStop = false;
            this.caseGroupBox.Text = " Case ";
            // 
            // properNounCheckEdit
            // 
            this.properNounCheckEdit.EditValue = true;
            this.properNounCheckEdit.Location = new System.Drawing.Point(19, 70);
            this.properNounCheckEdit.Name = "properNounCheckEdit";
            this.properNounCheckEdit.Properties.Caption = "Proper Noun";
            this.properNounCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UltraFlat;
            this.properNounCheckEdit.Properties.RadioGroupIndex = 2;
            this.properNounCheckEdit.Size = new System.Drawing.Size(255, 18);
            this.properNounCheckEdit.TabIndex = 2;
            // 
            // lowerCaseCheckEdit
            // 
            this.lowerCaseCheckEdit.Location = new System.Drawing.Point(19, 45);
            this.lowerCaseCheckEdit.Name = "lowerCaseCheckEdit";
            this.lowerCaseCheckEdit.Properties.Caption = "lowercase";
            this.lowerCaseCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UltraFlat;
            this.lowerCaseCheckEdit.Properties.RadioGroupIndex = 2;
            this.lowerCaseCheckEdit.Size = new System.Drawing.Size(255, 18);
            this.lowerCaseCheckEdit.TabIndex = 1;
            this.lowerCaseCheckEdit.TabStop = false;
            // 
            // upperCaseCheckEdit
            // 
            this.upperCaseCheckEdit.Location = new System.Drawing.Point(19, 20);
            this.upperCaseCheckEdit.Name = "upperCaseCheckEdit";
            this.upperCaseCheckEdit.Properties.Caption = "UPPERCASE";
            this.upperCaseCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UltraFlat;
            this.upperCaseCheckEdit.Properties.RadioGroupIndex = 2;
            this.upperCaseCheckEdit.Size = new System.Drawing.Size(255, 18);
            this.upperCaseCheckEdit.TabIndex = 0;
            this.upperCaseCheckEdit.TabStop = false;
            // 
            // destinationGroupBox
            // 
            this.destinationGroupBox.Controls.Add(this.lastNameLabelControl);
            this.destinationGroupBox.Controls.Add(this.lastNameDestinationFieldComboBoxEdit);
            this.destinationGroupBox.Controls.Add(this.middleNamesLabelControl);
            this.destinationGroupBox.Controls.Add(this.middleNamesDestinationFieldComboBoxEdit);
            this.destinationGroupBox.Controls.Add(this.firstNameLabelControl);
            this.destinationGroupBox.Controls.Add(this.firstNameDestinationFieldComboBoxEdit);
            this.destinationGroupBox.Controls.Add(this.titleLabelControl);
            this.destinationGroupBox.Controls.Add(this.titleDestinationFieldComboBoxEdit);
            this.destinationGroupBox.Location = new System.Drawing.Point(12, 12);
            this.destinationGroupBox.Name = "destinationGroupBox";
            this.destinationGroupBox.Size = new System.Drawing.Size(332, 136);
            this.destinationGroupBox.TabIndex = 0;
            this.destinationGroupBox.TabStop = false;
            this.destinationGroupBox.Text = " Destination ";
            // 
            // lastNameLabelControl
            // 
            this.lastNameLabelControl.Location = new System.Drawing.Point(21, 102);
            this.lastNameLabelControl.Name = "lastNameLabelControl";
            this.lastNameLabelControl.Size = new System.Drawing.Size(50, 13);
            this.lastNameLabelControl.TabIndex = 7;
            this.lastNameLabelControl.Text = "Last Name";
            // 
            // lastNameDestinationFieldComboBoxEdit
            // 
            this.lastNameDestinationFieldComboBoxEdit.Location = new System.Drawing.Point(136, 99);
            this.lastNameDestinationFieldComboBoxEdit.Name = "lastNameDestinationFieldComboBoxEdit";
            this.lastNameDestinationFieldComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lastNameDestinationFieldComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lastNameDestinationFieldComboBoxEdit.Size = new System.Drawing.Size(184, 20);
            this.lastNameDestinationFieldComboBoxEdit.TabIndex = 3;
            // 
            // middleNamesLabelControl
            // 
            this.middleNamesLabelControl.Location = new System.Drawing.Point(21, 76);
            this.middleNamesLabelControl.Name = "middleNamesLabelControl";
            this.middleNamesLabelControl.Size = new System.Drawing.Size(65, 13);
            this.middleNamesLabelControl.TabIndex = 5;
            this.middleNamesLabelControl.Text = "Middle Names";
            // 
            // middleNamesDestinationFieldComboBoxEdit
            // 
            this.middleNamesDestinationFieldComboBoxEdit.Location = new System.Drawing.Point(136, 73);
            this.middleNamesDestinationFieldComboBoxEdit.Name = "middleNamesDestinationFieldComboBoxEdit";
            this.middleNamesDestinationFieldComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.middleNamesDestinationFieldComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.middleNamesDestinationFieldComboBoxEdit.Size = new System.Drawing.Size(184, 20);
            this.middleNamesDestinationFieldComboBoxEdit.TabIndex = 2;
            // 
            // firstNameLabelControl
            // 
            this.firstNameLabelControl.Location = new System.Drawing.Point(21, 50);
            this.firstNameLabelControl.Name = "firstNameLabelControl";
            this.firstNameLabelControl.Size = new System.Drawing.Size(51, 13);
            this.firstNameLabelControl.TabIndex = 3;
            this.firstNameLabelControl.Text = "First Name";
            // 
            // firstNameDestinationFieldComboBoxEdit
            // 
            this.firstNameDestinationFieldComboBoxEdit.Location = new System.Drawing.Point(136, 47);
            this.firstNameDestinationFieldComboBoxEdit.Name = "firstNameDestinationFieldComboBoxEdit";
            this.firstNameDestinationFieldComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.firstNameDestinationFieldComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.firstNameDestinationFieldComboBoxEdit.Size = new System.Drawing.Size(184, 20);
            this.firstNameDestinationFieldComboBoxEdit.TabIndex = 1;
            // 
            // titleLabelControl
            // 
            this.titleLabelControl.Location = new System.Drawing.Point(21, 24);
            this.titleLabelControl.Name = "titleLabelControl";
            this.titleLabelControl.Size = new System.Drawing.Size(20, 13);
            this.titleLabelControl.TabIndex = 1;
            this.titleLabelControl.Text = "Title";
            // 
            // titleDestinationFieldComboBoxEdit
            // 
            this.titleDestinationFieldComboBoxEdit.Location = new System.Drawing.Point(136, 21);
            this.titleDestinationFieldComboBoxEdit.Name = "titleDestinationFieldComboBoxEdit";
            this.titleDestinationFieldComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.titleDestinationFieldComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.titleDestinationFieldComboBoxEdit.Size = new System.Drawing.Size(184, 20);
            this.titleDestinationFieldComboBoxEdit.TabIndex = 0;
            // 
            // optionsGroupBox
            // 
            this.optionsGroupBox.Controls.Add(this.formatLabelControl);
            this.optionsGroupBox.Controls.Add(this.formatComboBoxEdit);
            this.optionsGroupBox.Controls.Add(this.genderLabelControl);
            this.optionsGroupBox.Controls.Add(this.genderComboBoxEdit);
            this.optionsGroupBox.Location = new System.Drawing.Point(12, 240);
            this.optionsGroupBox.Name = "optionsGroupBox";
            this.optionsGroupBox.Size = new System.Drawing.Size(332, 82);
            this.optionsGroupBox.TabIndex = 2;
            this.optionsGroupBox.TabStop = false;
            this.optionsGroupBox.Text = " Options ";
            // 
            // formatLabelControl
            // 
            this.formatLabelControl.Location = new System.Drawing.Point(21, 49);
            this.formatLabelControl.Name = "formatLabelControl";
            this.formatLabelControl.Size = new System.Drawing.Size(34, 13);
            this.formatLabelControl.TabIndex = 11;
            this.formatLabelControl.Text = "Format";
            // 
            // formatComboBoxEdit
            // 
            this.formatComboBoxEdit.EditValue = "Names";
            this.formatComboBoxEdit.Location = new System.Drawing.Point(136, 46);
            this.formatComboBoxEdit.Name = "formatComboBoxEdit";
            this.formatComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.formatComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Initials",
            "Names",
            "Names and Initials"});
            this.formatComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.formatComboBoxEdit.Size = new System.Drawing.Size(184, 20);
            this.formatComboBoxEdit.TabIndex = 1;
            // 
            // genderLabelControl
            // 
            this.genderLabelControl.Location = new System.Drawing.Point(21, 23);
            this.genderLabelControl.Name = "genderLabelControl";
            this.genderLabelControl.Size = new System.Drawing.Size(35, 13);
            this.genderLabelControl.TabIndex = 9;
            this.genderLabelControl.Text = "Gender";
            // 
            // genderComboBoxEdit
            // 
            this.genderComboBoxEdit.EditValue = "Male and Female";
            this.genderComboBoxEdit.Location = new System.Drawing.Point(136, 20);
            this.genderComboBoxEdit.Name = "genderComboBoxEdit";
            this.genderComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.genderComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Female",
            "Male",
            "Male and Female"});
            this.genderComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.genderComboBoxEdit.Size = new System.Drawing.Size(184, 20);
            this.genderComboBoxEdit.TabIndex = 0;
            // 
            // quantityGroupBox
            // 
            this.quantityGroupBox.Controls.Add(this.maxMiddleNamesSpinEdit);
            this.quantityGroupBox.Controls.Add(this.maxMiddleNamesLabelControl);
            this.quantityGroupBox.Controls.Add(this.minMiddleNamesSpinEdit);
            this.quantityGroupBox.Controls.Add(this.minMiddleNamesLabelControl);
            this.quantityGroupBox.Controls.Add(this.maxFirstNameSpinEdit);
            this.quantityGroupBox.Controls.Add(this.maxFirstNameLabelControl);
            this.quantityGroupBox.Controls.Add(this.minFirstNameSpinEdit);
            this.quantityGroupBox.Controls.Add(this.minFirstNameLabelControl);
            this.quantityGroupBox.Controls.Add(this.middleNamesOptionLabelControl);
            this.quantityGroupBox.Controls.Add(this.firstNameOptionLabelControl);
            this.quantityGroupBox.Location = new System.Drawing.Point(12, 154);
            this.quantityGroupBox.Name = "quantityGroupBox";
            this.quantityGroupBox.Size = new System.Drawing.Size(332, 82);
            this.quantityGroupBox.TabIndex = 1;
            this.quantityGroupBox.TabStop = false;
            this.quantityGroupBox.Text = " Quantity ";
            // 
            // maxMiddleNamesSpinEdit
            // 
            this.maxMiddleNamesSpinEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxMiddleNamesSpinEdit.Location = new System.Drawing.Point(277, 46);
            this.maxMiddleNamesSpinEdit.Name = "maxMiddleNamesSpinEdit";
            this.maxMiddleNamesSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.maxMiddleNamesSpinEdit.Properties.IsFloatValue = false;
            this.maxMiddleNamesSpinEdit.Properties.Mask.EditMask = "N00";
            this.maxMiddleNamesSpinEdit.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.maxMiddleNamesSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxMiddleNamesSpinEdit.Size = new System.Drawing.Size(43, 20);
            this.maxMiddleNamesSpinEdit.TabIndex = 3;
            // 
            // maxMiddleNamesLabelControl
            // 
            this.maxMiddleNamesLabelControl.Location = new System.Drawing.Point(249, 49);
            this.maxMiddleNamesLabelControl.Name = "maxMiddleNamesLabelControl";
            this.maxMiddleNamesLabelControl.Size = new System.Drawing.Size(20, 13);
            this.maxMiddleNamesLabelControl.TabIndex = 18;
            this.maxMiddleNamesLabelControl.Text = "Max";
            // 
            // minMiddleNamesSpinEdit
            // 
            this.minMiddleNamesSpinEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.minMiddleNamesSpinEdit.Location = new System.Drawing.Point(182, 46);
            this.minMiddleNamesSpinEdit.Name = "minMiddleNamesSpinEdit";
            this.minMiddleNamesSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.minMiddleNamesSpinEdit.Properties.IsFloatValue = false;
            this.minMiddleNamesSpinEdit.Properties.Mask.EditMask = "N00";
            this.minMiddleNamesSpinEdit.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.minMiddleNamesSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.minMiddleNamesSpinEdit.Size = new System.Drawing.Size(45, 20);
            this.minMiddleNamesSpinEdit.TabIndex = 2;
            // 
            // minMiddleNamesLabelControl
            // 
            this.minMiddleNamesLabelControl.Location = new System.Drawing.Point(156, 49);
            this.minMiddleNamesLabelControl.Name = "minMiddleNamesLabelControl";
            this.minMiddleNamesLabelControl.Size = new System.Drawing.Size(16, 13);
            this.minMiddleNamesLabelControl.TabIndex = 16;
            this.minMiddleNamesLabelControl.Text = "Min";
            // 
            // maxFirstNameSpinEdit
            // 
            this.maxFirstNameSpinEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxFirstNameSpinEdit.Location = new System.Drawing.Point(277, 20);
            this.maxFirstNameSpinEdit.Name = "maxFirstNameSpinEdit";
            this.maxFirstNameSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.maxFirstNameSpinEdit.Properties.IsFloatValue = false;
            this.maxFirstNameSpinEdit.Properties.Mask.EditMask = "N00";
            this.maxFirstNameSpinEdit.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.maxFirstNameSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxFirstNameSpinEdit.Size = new System.Drawing.Size(43, 20);
            this.maxFirstNameSpinEdit.TabIndex = 1;
            // 
            // maxFirstNameLabelControl
            // 
            this.maxFirstNameLabelControl.Location = new System.Drawing.Point(249, 23);
            this.maxFirstNameLabelControl.Name = "maxFirstNameLabelControl";
            this.maxFirstNameLabelControl.Size = new System.Drawing.Size(20, 13);
            this.maxFirstNameLabelControl.TabIndex = 14;
            this.maxFirstNameLabelControl.Text = "Max";
            // 
            // minFirstNameSpinEdit
            // 
            this.minFirstNameSpinEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.minFirstNameSpinEdit.Location = new System.Drawing.Point(182, 20);
            this.minFirstNameSpinEdit.Name = "minFirstNameSpinEdit";
            this.minFirstNameSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.minFirstNameSpinEdit.Properties.IsFloatValue = false;
            this.minFirstNameSpinEdit.Properties.Mask.EditMask = "N00";
            this.minFirstNameSpinEdit.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.minFirstNameSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.minFirstNameSpinEdit.Size = new System.Drawing.Size(45, 20);
            this.minFirstNameSpinEdit.TabIndex = 0;
            // 
            // minFirstNameLabelControl
            // 
            this.minFirstNameLabelControl.Location = new System.Drawing.Point(156, 23);
            this.minFirstNameLabelControl.Name = "minFirstNameLabelControl";
            this.minFirstNameLabelControl.Size = new System.Drawing.Size(16, 13);
            this.minFirstNameLabelControl.TabIndex = 12;
            this.minFirstNameLabelControl.Text = "Min";
            // 
            // middleNamesOptionLabelControl
            // 
            this.middleNamesOptionLabelControl.Location = new System.Drawing.Point(21, 49);
            this.middleNamesOptionLabelControl.Name = "middleNamesOptionLabelControl";
            this.middleNamesOptionLabelControl.Size = new System.Drawing.Size(65, 13);
            this.middleNamesOptionLabelControl.TabIndex = 11;
            this.middleNamesOptionLabelControl.Text = "Middle Names";
            // 
            // firstNameOptionLabelControl
            // 
            this.firstNameOptionLabelControl.Location = new System.Drawing.Point(21, 23);
            this.firstNameOptionLabelControl.Name = "firstNameOptionLabelControl";
            this.firstNameOptionLabelControl.Size = new System.Drawing.Size(51, 13);
            this.firstNameOptionLabelControl.TabIndex = 9;
            this.firstNameOptionLabelControl.Text = "First Name";
            // 
            // PersonNameGeneratorDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 13);
            this.ClientSize = new System.Drawing.Size(362, 683);
            this.Controls.Add(this.quantityGroupBox);
            this.Controls.Add(this.optionsGroupBox);
            this.Controls.Add(this.destinationGroupBox);
            this.Controls.Add(this.caseGroupBox);
            this.Name = "PersonNameGeneratorDialog";
            this.Text = "Person Name Generator";
            this.Load += new System.EventHandler(this.PersonNameGeneratorDialog_Load);
            this.Controls.SetChildIndex(this.replacementModeGroupBox, 0);
            this.Controls.SetChildIndex(this.iterationsGroupBox, 0);
            this.Controls.SetChildIndex(this.okSimpleButton, 0);
            this.Controls.SetChildIndex(this.cancelSimpleButton, 0);
            this.Controls.SetChildIndex(this.caseGroupBox, 0);
            this.Controls.SetChildIndex(this.destinationGroupBox, 0);
            this.Controls.SetChildIndex(this.optionsGroupBox, 0);
            this.Controls.SetChildIndex(this.quantityGroupBox, 0);
            this.caseGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.properNounCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerCaseCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upperCaseCheckEdit.Properties)).EndInit();
            this.destinationGroupBox.ResumeLayout(false);
            this.destinationGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lastNameDestinationFieldComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.middleNamesDestinationFieldComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstNameDestinationFieldComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleDestinationFieldComboBoxEdit.Properties)).EndInit();
            this.optionsGroupBox.ResumeLayout(false);
            this.optionsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formatComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.genderComboBoxEdit.Properties)).EndInit();
            this.quantityGroupBox.ResumeLayout(false);
            this.quantityGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxMiddleNamesSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minMiddleNamesSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxFirstNameSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minFirstNameSpinEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Stays null unless something assigns it, which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves Worksheet null, so it must be assigned before the form loads outside design mode.
        /// </summary>
        public PersonNameGeneratorDialog()
        {
            InitializeComponent();
        }

        public PersonNameGeneratorDialog(IWorksheet worksheet)
        {
            InitializeComponent();

            Worksheet = worksheet;
        }

        /// <summary>
        /// In the designer no worksheet exists, so population is skipped there.
        /// </summary>
        private void PersonNameGeneratorDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;

            PopulateColumns();
        }

        #endregion

        #region Populate Methods

        /// <summary>
        /// All four destination lists get identical contents, each starting on the skip entry.
        /// </summary>
        private void PopulateColumns()
        {
            PopulateComboBoxEdit(titleDestinationFieldComboBoxEdit);
            PopulateComboBoxEdit(firstNameDestinationFieldComboBoxEdit);
            PopulateComboBoxEdit(middleNamesDestinationFieldComboBoxEdit);
            PopulateComboBoxEdit(lastNameDestinationFieldComboBoxEdit);
        }

        /// <summary>
        /// Index 0 is always the skip placeholder and indexes 1..n are the worksheet's columns in
        /// AllColumns order; the destination properties rely on this layout. BeginUpdate and
        /// EndUpdate wrap the refill, with EndUpdate in finally so updates resume even if
        /// enumeration throws.
        /// </summary>
        private void PopulateComboBoxEdit(DevExpress.XtraEditors.ComboBoxEdit comboBox)
        {
            comboBox.Properties.BeginUpdate();

            try
            {
                comboBox.Properties.Items.Clear();

                comboBox.Properties.Items.Add("[ skip this element ]");

                foreach (IColumn column in Worksheet.AllColumns)
                {
                    comboBox.Properties.Items.Add(column);
                }

                // Resets the selection, so every reload leaves all destinations skipped.
                comboBox.SelectedIndex = 0;
            }
            finally
            {
                comboBox.Properties.EndUpdate();
            }
        }
        #endregion

        #region Public Properties

        public IWorksheet Worksheet
        {
            get { return _worksheet; }
            set { _worksheet = value; }
        }

        /// <summary>
        /// An index above 0 means a real column was picked; index 0 (skip) or -1 (nothing selected)
        /// yields null.
        /// </summary>
        public IColumn TitleDestinationColumn
        {
            get { return titleDestinationFieldComboBoxEdit.SelectedIndex > 0 ? titleDestinationFieldComboBoxEdit.SelectedItem as IColumn : null; }
        }

        public IColumn FirstNameDestinationColumn
        {
            get { return firstNameDestinationFieldComboBoxEdit.SelectedIndex > 0 ? firstNameDestinationFieldComboBoxEdit.SelectedItem as IColumn : null; }
        }

        public IColumn MiddleNamesDestinationColumn
        {
            get { return middleNamesDestinationFieldComboBoxEdit.SelectedIndex > 0 ? middleNamesDestinationFieldComboBoxEdit.SelectedItem as IColumn : null; }
        }

        public IColumn LastNameDestinationColumn
        {
            get { return lastNameDestinationFieldComboBoxEdit.SelectedIndex > 0 ? lastNameDestinationFieldComboBoxEdit.SelectedItem as IColumn : null; }
        }

        /// <summary>
        /// Maps the list position to the enum: 0 is Female and 1 is Male. Any other index,
        /// including 2 and -1, gives MaleAndFemale.
        /// </summary>
        public Enums.GenderEnum Gender
        {
            get
            {
                switch (genderComboBoxEdit.SelectedIndex)
                {
                    case 0:
                        return Enums.GenderEnum.Female;
                    case 1:
                        return Enums.GenderEnum.Male;
                    default:
                        return Enums.GenderEnum.MaleAndFemale;
                }
            }
        }

        /// <summary>
        /// Index 0 gives Initials and 1 gives Names. Any other index, including 2 and -1, gives
        /// NamesAndInitials.
        /// </summary>
        public Enums.FormatTypeEnum FormatType
        {
            get
            {
                switch (formatComboBoxEdit.SelectedIndex)
                {
                    case 0:
                        return Enums.FormatTypeEnum.Initials;
                    case 1:
                        return Enums.FormatTypeEnum.Names;
                    default:
                        return Enums.FormatTypeEnum.NamesAndInitials;
                }
            }
        }

        /// <summary>
        /// Lowercase is checked first, then uppercase. Proper is the fallback, so it is also
        /// returned if no box is checked.
        /// </summary>
        public Enums.CaseEnum Case
        {
            get
            {
                if (lowerCaseCheckEdit.Checked)
                {
                    return Enums.CaseEnum.Lower;
                }
                else if (upperCaseCheckEdit.Checked)
                {
                    return Enums.CaseEnum.Upper;
                }
                else
                {
                    return Enums.CaseEnum.Proper;
                }
            }
        }

        /// <summary>
        /// Casts the decimal spin value to int; the spin edits are integer-only, so a shown 3 gives
        /// 3.
        /// </summary>
        public int MinFirstName
        {
            get { return (int)minFirstNameSpinEdit.Value; }
        }

        public int MaxFirstName
        {
            get { return (int)maxFirstNameSpinEdit.Value; }
        }

        public int MinMiddleNames
        {
            get { return (int)minMiddleNamesSpinEdit.Value; }
        }

        public int MaxMiddleNames
        {
            get { return (int)maxMiddleNamesSpinEdit.Value; }
        }
        #endregion

        #region Private Methods & Events
        /// <summary>
        /// Runs base validation first, then requires at least one of the four destinations to be a
        /// real column, not the skip entry.
        /// </summary>
        protected override void ValidateInput()
        {
            base.ValidateInput();

            if (TitleDestinationColumn == null && FirstNameDestinationColumn == null && MiddleNamesDestinationColumn == null && LastNameDestinationColumn == null)
                throw new ApplicationException("You must select a destination column for this sequence.");
        }
        #endregion
    }
}
