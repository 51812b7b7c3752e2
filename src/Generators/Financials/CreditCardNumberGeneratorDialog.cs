/*
 * Adds a card-type radio choice to the base generator dialog and returns that card's pattern from
 * FinancialSettings.Default through Pattern. Both constructors call InitializeComponent, which
 * Pattern relies on because it reads the check boxes.
 */
using System;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Generators.Financials
{
    /// <summary>
    /// Dialog for the credit card number generator: the card type picks one of the card number
    /// patterns in FinancialSettings.
    /// </summary>
    public class CreditCardNumberGeneratorDialog : BaseSingleColumnGeneratorDialog
    {
        private System.Windows.Forms.GroupBox cardTypeGroupBox;
        /// <summary>
        /// The three CheckEdits share RadioGroupIndex 1, so checking one clears the others, and
        /// Visa starts checked.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit visaCheckEdit;
        private DevExpress.XtraEditors.CheckEdit amexCheckEdit;
        private DevExpress.XtraEditors.CheckEdit switchCheckEdit;

        #region Windows Form Designer generated code

        /// <summary>
        /// Also moves the inherited OK, Cancel, iterations and replacement-mode controls down to
        /// make room for the card-type group.
        /// </summary>
        private void InitializeComponent()
        {
            this.cardTypeGroupBox = new System.Windows.Forms.GroupBox();
            this.visaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.amexCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.switchCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.cardTypeGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amexCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(156, 397);
            this.okSimpleButton.TabIndex = 4;
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Location = new System.Drawing.Point(237, 397);
            this.cancelSimpleButton.TabIndex = 5;
            // 
            // iterationsGroupBox
            // 
            this.iterationsGroupBox.Location = new System.Drawing.Point(18, 191);
            this.iterationsGroupBox.TabIndex = 2;
            // 
            // replacementModeGroupBox
            // 
            this.replacementModeGroupBox.Location = new System.Drawing.Point(18, 291);
            this.replacementModeGroupBox.TabIndex = 3;
            // 
            // cardTypeGroupBox
            // 
            this.cardTypeGroupBox.Controls.Add(this.visaCheckEdit);
            this.cardTypeGroupBox.Controls.Add(this.amexCheckEdit);
            this.cardTypeGroupBox.Controls.Add(this.switchCheckEdit);
            this.cardTypeGroupBox.Location = new System.Drawing.Point(18, 87);
            this.cardTypeGroupBox.Name = "cardTypeGroupBox";
            this.cardTypeGroupBox.Size = new System.Drawing.Size(300, 98);
            this.cardTypeGroupBox.TabIndex = 1;
            this.cardTypeGroupBox.TabStop = false;
            this.cardTypeGroupBox.Text = " Card Type ";
            // 
            // visaCheckEdit
            // 
            this.visaCheckEdit.EditValue = true;
            this.visaCheckEdit.Location = new System.Drawing.Point(19, 20);
            this.visaCheckEdit.Name = "visaCheckEdit";
            this.visaCheckEdit.Properties.Caption = "Visa, MasterCard or Discover";
            this.visaCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.visaCheckEdit.Properties.RadioGroupIndex = 1;
            this.visaCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.visaCheckEdit.TabIndex = 0;
            // 
            // amexCheckEdit
            // 
            this.amexCheckEdit.Location = new System.Drawing.Point(19, 45);
            this.amexCheckEdit.Name = "amexCheckEdit";
            this.amexCheckEdit.Properties.Caption = "American Express";
            this.amexCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.amexCheckEdit.Properties.RadioGroupIndex = 1;
            this.amexCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.amexCheckEdit.TabIndex = 1;
            this.amexCheckEdit.TabStop = false;
            // 
            // switchCheckEdit
            // 
            this.switchCheckEdit.Location = new System.Drawing.Point(19, 70);
            this.switchCheckEdit.Name = "switchCheckEdit";
            this.switchCheckEdit.Properties.Caption = "Switch";
            this.switchCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.switchCheckEdit.Properties.RadioGroupIndex = 1;
            this.switchCheckEdit.Size = new System.Drawing.Size(255, 19);
            this.switchCheckEdit.TabIndex = 2;
            this.switchCheckEdit.TabStop = false;
            // 
            // CreditCardNumberGeneratorDialog
            // 
            this.ClientSize = new System.Drawing.Size(330, 432);
            this.Controls.Add(this.cardTypeGroupBox);
            this.Name = "CreditCardNumberGeneratorDialog";
            this.Text = "Credit Card Number Generator";
            this.Controls.SetChildIndex(this.cardTypeGroupBox, 0);
            this.cardTypeGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.visaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amexCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public CreditCardNumberGeneratorDialog()
            : base()
        {
            InitializeComponent();
        }

        public CreditCardNumberGeneratorDialog(IWorksheet worksheet)
            : base(worksheet)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The advanced-mode pattern of the chosen card type.
        /// </summary>
        public string Pattern
        {
            // Amex is tested before Switch, and Visa is the fallback, so if no box is checked the
            // Visa pattern is returned.
            get
            {
                if (amexCheckEdit.Checked) return FinancialSettings.Default.AmexPattern;
                if (switchCheckEdit.Checked) return FinancialSettings.Default.SwitchPattern;
                return FinancialSettings.Default.VisaPattern;
            }
        }
    }
}
