namespace SyneLia.DataTools.Generators.Numbers
{
    partial class DecimalGeneratorDialog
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.sequencingGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.randomCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descendingOrderCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ascendingOrderCheckEdit.Properties)).BeginInit();
            this.destinationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).BeginInit();
            this.limitsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upperNoLimitCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerNoLimitCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upperLimitSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerLimitSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stepSpinEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // upperLimitSpinEdit
            // 
            this.upperLimitSpinEdit.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // lowerLimitSpinEdit
            // 
            this.lowerLimitSpinEdit.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // stepSpinEdit
            // 
            this.stepSpinEdit.EditValue = new decimal(new int[] {
            11,
            0,
            0,
            65536});
            this.stepSpinEdit.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // DecimalGeneratorDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 595);
            this.Name = "DecimalGeneratorDialog";
            this.Text = "Decimal Sequence";
            this.sequencingGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.randomCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descendingOrderCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ascendingOrderCheckEdit.Properties)).EndInit();
            this.destinationGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).EndInit();
            this.limitsGroupBox.ResumeLayout(false);
            this.limitsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upperNoLimitCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerNoLimitCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upperLimitSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowerLimitSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stepSpinEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
