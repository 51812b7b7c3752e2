/*
 * Builds the row-count and replacement-mode options and the OK/Cancel buttons shared by generator
 * dialogs, and exposes the choices as NumberOfIterations and ReplaceMode. OK calls the overridable
 * ValidateInput and closes only when it does not throw an ApplicationException.
 */
using System;
using System.Windows.Forms;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Engine.Generators;

namespace SyneLia.DataTools.Generators
{
    /// <summary>
    /// Base of the generator dialogs: how many rows to fill, whether to replace values or fill
    /// blanks only, and OK/Cancel. Subclasses place the two groups and the buttons and add their
    /// own checks by overriding ValidateInput.
    /// </summary>
    public class BaseGeneratorDialog : BaseDialog
    {
        protected DevExpress.XtraEditors.SimpleButton okSimpleButton;
        protected DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        protected System.Windows.Forms.GroupBox iterationsGroupBox;
        protected System.Windows.Forms.GroupBox replacementModeGroupBox;
        private DevExpress.XtraEditors.CheckEdit allRowsCheckEdit;
        private DevExpress.XtraEditors.CheckEdit numberOfRowsCheckEdit;
        private DevExpress.XtraEditors.SpinEdit numberOfRowsSpinEdit;
        private DevExpress.XtraEditors.CheckEdit replaceAllCheckEdit;
        private DevExpress.XtraEditors.CheckEdit blanksOnlyCheckEdit;

        #region Windows Form Designer generated code

        /// <summary>
        /// The two radio pairs use different RadioGroupIndex values so each pair toggles on its
        /// own. The spin edit accepts whole numbers from 1 to 1,000,000 and stays disabled while
        /// every row is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.iterationsGroupBox = new System.Windows.Forms.GroupBox();
            this.allRowsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.numberOfRowsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.numberOfRowsSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.replacementModeGroupBox = new System.Windows.Forms.GroupBox();
            this.replaceAllCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.blanksOnlyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.iterationsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.allRowsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberOfRowsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberOfRowsSpinEdit.Properties)).BeginInit();
            this.replacementModeGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.replaceAllCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blanksOnlyCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.Text = "&OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.Text = "&Cancel";
            // 
            // iterationsGroupBox
            // 
            this.iterationsGroupBox.Controls.Add(this.allRowsCheckEdit);
            this.iterationsGroupBox.Controls.Add(this.numberOfRowsCheckEdit);
            this.iterationsGroupBox.Controls.Add(this.numberOfRowsSpinEdit);
            this.iterationsGroupBox.Name = "iterationsGroupBox";
            this.iterationsGroupBox.Size = new System.Drawing.Size(300, 94);
            this.iterationsGroupBox.TabStop = false;
            this.iterationsGroupBox.Text = " Rows ";
            // 
            // allRowsCheckEdit
            // 
            this.allRowsCheckEdit.EditValue = true;
            this.allRowsCheckEdit.Location = new System.Drawing.Point(19, 25);
            this.allRowsCheckEdit.Name = "allRowsCheckEdit";
            this.allRowsCheckEdit.Properties.Caption = "Every row of the worksheet";
            this.allRowsCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.allRowsCheckEdit.Properties.RadioGroupIndex = 98;
            this.allRowsCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.allRowsCheckEdit.TabIndex = 0;
            this.allRowsCheckEdit.CheckedChanged += new System.EventHandler(this.allRowsCheckEdit_CheckedChanged);
            // 
            // numberOfRowsCheckEdit
            // 
            this.numberOfRowsCheckEdit.Location = new System.Drawing.Point(19, 55);
            this.numberOfRowsCheckEdit.Name = "numberOfRowsCheckEdit";
            this.numberOfRowsCheckEdit.Properties.Caption = "This number of rows:";
            this.numberOfRowsCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.numberOfRowsCheckEdit.Properties.RadioGroupIndex = 98;
            this.numberOfRowsCheckEdit.Size = new System.Drawing.Size(150, 19);
            this.numberOfRowsCheckEdit.TabIndex = 1;
            this.numberOfRowsCheckEdit.TabStop = false;
            // 
            // numberOfRowsSpinEdit
            // 
            this.numberOfRowsSpinEdit.EditValue = new decimal(100);
            this.numberOfRowsSpinEdit.Enabled = false;
            this.numberOfRowsSpinEdit.Location = new System.Drawing.Point(175, 55);
            this.numberOfRowsSpinEdit.Name = "numberOfRowsSpinEdit";
            this.numberOfRowsSpinEdit.Properties.IsFloatValue = false;
            this.numberOfRowsSpinEdit.Properties.MaxValue = new decimal(1000000);
            this.numberOfRowsSpinEdit.Properties.MinValue = new decimal(1);
            this.numberOfRowsSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.numberOfRowsSpinEdit.TabIndex = 2;
            // 
            // replacementModeGroupBox
            // 
            this.replacementModeGroupBox.Controls.Add(this.replaceAllCheckEdit);
            this.replacementModeGroupBox.Controls.Add(this.blanksOnlyCheckEdit);
            this.replacementModeGroupBox.Name = "replacementModeGroupBox";
            this.replacementModeGroupBox.Size = new System.Drawing.Size(300, 94);
            this.replacementModeGroupBox.TabStop = false;
            this.replacementModeGroupBox.Text = " Existing Values ";
            // 
            // replaceAllCheckEdit
            // 
            this.replaceAllCheckEdit.EditValue = true;
            this.replaceAllCheckEdit.Location = new System.Drawing.Point(19, 25);
            this.replaceAllCheckEdit.Name = "replaceAllCheckEdit";
            this.replaceAllCheckEdit.Properties.Caption = "Replace existing values";
            this.replaceAllCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.replaceAllCheckEdit.Properties.RadioGroupIndex = 99;
            this.replaceAllCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.replaceAllCheckEdit.TabIndex = 0;
            // 
            // blanksOnlyCheckEdit
            // 
            this.blanksOnlyCheckEdit.Location = new System.Drawing.Point(19, 55);
            this.blanksOnlyCheckEdit.Name = "blanksOnlyCheckEdit";
            this.blanksOnlyCheckEdit.Properties.Caption = "Fill blank cells only";
            this.blanksOnlyCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.blanksOnlyCheckEdit.Properties.RadioGroupIndex = 99;
            this.blanksOnlyCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.blanksOnlyCheckEdit.TabIndex = 1;
            this.blanksOnlyCheckEdit.TabStop = false;
            // 
            // BaseGeneratorDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.CancelButton = this.cancelSimpleButton;
            this.Controls.Add(this.iterationsGroupBox);
            this.Controls.Add(this.replacementModeGroupBox);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.cancelSimpleButton);
            this.Name = "BaseGeneratorDialog";
            this.iterationsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.allRowsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberOfRowsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberOfRowsSpinEdit.Properties)).EndInit();
            this.replacementModeGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.replaceAllCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blanksOnlyCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public BaseGeneratorDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// -1 fills every row; otherwise the number of rows to fill from the top.
        /// </summary>
        public int NumberOfIterations
        {
            // E.g. 250 when the second option is checked with 250 entered. The spin value is not
            // read while every row is chosen.
            get { return allRowsCheckEdit.Checked ? -1 : (int)numberOfRowsSpinEdit.Value; }
        }

        public GeneratorManager.ReplaceModeEnum ReplaceMode
        {
            // ReplaceAll is the default, as replaceAllCheckEdit starts checked.
            get { return blanksOnlyCheckEdit.Checked ? GeneratorManager.ReplaceModeEnum.BlanksOnly : GeneratorManager.ReplaceModeEnum.ReplaceAll; }
        }

        /// <summary>
        /// Throws an ApplicationException whose message tells the user what to correct; the
        /// dialog then stays open.
        /// </summary>
        protected virtual void ValidateInput()
        {
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                ValidateInput();
            }
            catch (ApplicationException ex)
            {
                // Only ApplicationException is caught; any other exception from ValidateInput
                // leaves the handler.
                Host.ShowMessage(ex.Message);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void allRowsCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            numberOfRowsSpinEdit.Enabled = !allRowsCheckEdit.Checked;
        }
    }
}
