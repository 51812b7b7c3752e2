/*
 * Sets up the number-generator dialog for GUID output: the inherited limits and sequencing group
 * boxes are disabled and hidden, and a Format group offers four mutually exclusive choices. The
 * four check edits share RadioGroupIndex 5, so checking one unchecks the others, and the
 * hyphenated D choice starts checked. On load each choice is labelled with a freshly generated
 * sample GUID in its own format. FormatString turns the checked choice into a standard
 * Guid.ToString format specifier.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyneLia.DataTools.Generators.Numbers
{
    public class GuidGeneratorDialog : BaseNumberGeneratorDialog
    {
        private System.Windows.Forms.GroupBox formatGroupBox;
        private DevExpress.XtraEditors.CheckEdit formatNCheckEdit;
        private DevExpress.XtraEditors.CheckEdit formatDCheckEdit;
        private DevExpress.XtraEditors.CheckEdit formatBCheckEdit;
        private DevExpress.XtraEditors.CheckEdit formatPCheckEdit;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.formatGroupBox = new System.Windows.Forms.GroupBox();
            this.formatNCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.formatDCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.formatBCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.formatPCheckEdit = new DevExpress.XtraEditors.CheckEdit();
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
            this.formatGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formatNCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatDCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatBCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatPCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sequencingGroupBox
            // 
            this.sequencingGroupBox.Enabled = false;
            this.sequencingGroupBox.Location = new System.Drawing.Point(318, 329);
            this.sequencingGroupBox.TabIndex = 7;
            this.sequencingGroupBox.Visible = false;
            // 
            // limitsGroupBox
            // 
            this.limitsGroupBox.Enabled = false;
            this.limitsGroupBox.Location = new System.Drawing.Point(318, 208);
            this.limitsGroupBox.TabIndex = 6;
            this.limitsGroupBox.Visible = false;
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(156, 442);
            this.okSimpleButton.TabIndex = 4;
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Location = new System.Drawing.Point(237, 442);
            this.cancelSimpleButton.TabIndex = 5;
            // 
            // iterationsGroupBox
            // 
            this.iterationsGroupBox.Location = new System.Drawing.Point(12, 217);
            this.iterationsGroupBox.TabIndex = 2;
            // 
            // replacementModeGroupBox
            // 
            this.replacementModeGroupBox.Location = new System.Drawing.Point(12, 317);
            this.replacementModeGroupBox.TabIndex = 3;
            // 
            // formatGroupBox
            // 
            this.formatGroupBox.Controls.Add(this.formatPCheckEdit);
            this.formatGroupBox.Controls.Add(this.formatBCheckEdit);
            this.formatGroupBox.Controls.Add(this.formatDCheckEdit);
            this.formatGroupBox.Controls.Add(this.formatNCheckEdit);
            this.formatGroupBox.Location = new System.Drawing.Point(12, 87);
            this.formatGroupBox.Name = "formatGroupBox";
            this.formatGroupBox.Size = new System.Drawing.Size(300, 124);
            this.formatGroupBox.TabIndex = 1;
            this.formatGroupBox.TabStop = false;
            this.formatGroupBox.Text = " Format ";
            // 
            // formatNCheckEdit
            // 
            this.formatNCheckEdit.Location = new System.Drawing.Point(17, 20);
            this.formatNCheckEdit.Name = "formatNCheckEdit";
            this.formatNCheckEdit.Properties.Caption = "checkEdit1";
            this.formatNCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
            this.formatNCheckEdit.Properties.RadioGroupIndex = 5;
            this.formatNCheckEdit.Size = new System.Drawing.Size(257, 18);
            this.formatNCheckEdit.TabIndex = 0;
            this.formatNCheckEdit.TabStop = false;
            // 
            // formatDCheckEdit
            // 
            this.formatDCheckEdit.EditValue = true;
            this.formatDCheckEdit.Location = new System.Drawing.Point(17, 44);
            this.formatDCheckEdit.Name = "formatDCheckEdit";
            this.formatDCheckEdit.Properties.Caption = "checkEdit1";
            this.formatDCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
            this.formatDCheckEdit.Properties.RadioGroupIndex = 5;
            this.formatDCheckEdit.Size = new System.Drawing.Size(257, 18);
            this.formatDCheckEdit.TabIndex = 1;
            // 
            // formatBCheckEdit
            // 
            this.formatBCheckEdit.Location = new System.Drawing.Point(17, 68);
            this.formatBCheckEdit.Name = "formatBCheckEdit";
            this.formatBCheckEdit.Properties.Caption = "checkEdit1";
            this.formatBCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
            this.formatBCheckEdit.Properties.RadioGroupIndex = 5;
            this.formatBCheckEdit.Size = new System.Drawing.Size(257, 18);
            this.formatBCheckEdit.TabIndex = 2;
            this.formatBCheckEdit.TabStop = false;
            // 
            // formatPCheckEdit
            // 
            this.formatPCheckEdit.Location = new System.Drawing.Point(17, 92);
            this.formatPCheckEdit.Name = "formatPCheckEdit";
            this.formatPCheckEdit.Properties.Caption = "checkEdit1";
            this.formatPCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
            this.formatPCheckEdit.Properties.RadioGroupIndex = 5;
            this.formatPCheckEdit.Size = new System.Drawing.Size(257, 18);
            this.formatPCheckEdit.TabIndex = 3;
            this.formatPCheckEdit.TabStop = false;
            // 
            // GuidGeneratorDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 477);
            this.Controls.Add(this.formatGroupBox);
            this.Name = "GuidGeneratorDialog";
            this.Text = "Guid Sequence";
            this.Load += new System.EventHandler(this.GuidGeneratorDialog_Load);
            this.Controls.SetChildIndex(this.replacementModeGroupBox, 0);
            this.Controls.SetChildIndex(this.iterationsGroupBox, 0);
            this.Controls.SetChildIndex(this.formatGroupBox, 0);
            this.Controls.SetChildIndex(this.limitsGroupBox, 0);
            this.Controls.SetChildIndex(this.sequencingGroupBox, 0);
            this.Controls.SetChildIndex(this.cancelSimpleButton, 0);
            this.Controls.SetChildIndex(this.okSimpleButton, 0);
            this.Controls.SetChildIndex(this.destinationGroupBox, 0);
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
            this.formatGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.formatNCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatDCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatBCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formatPCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each label uses a separate NewGuid call, so the four samples show different values; for
        /// example N gives 32 bare hex digits and B wraps the hyphenated form in braces.
        /// </summary>
        private void GuidGeneratorDialog_Load(object sender, EventArgs e)
        {
            this.formatNCheckEdit.Text = System.Guid.NewGuid().ToString("N");
            this.formatDCheckEdit.Text = System.Guid.NewGuid().ToString("D");
            this.formatBCheckEdit.Text = System.Guid.NewGuid().ToString("B");
            this.formatPCheckEdit.Text = System.Guid.NewGuid().ToString("P");
        }

        public GuidGeneratorDialog() :
            base()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        public GuidGeneratorDialog(SyneLia.DataTools.Interfaces.HostApplication.IWorksheet worksheet) :
            base(worksheet)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region Public Properties

        /// <summary>
        /// Checks B, D, N and P in that order and falls back to "D" when none is checked; for
        /// example, with only the P option checked it returns "P", the form wrapped in parentheses.
        /// </summary>
        public string FormatString
        {
            get
            {
                if (formatBCheckEdit.Checked)
                    return "B";
                if (formatDCheckEdit.Checked)
                    return "D";
                if (formatNCheckEdit.Checked)
                    return "N";
                if (formatPCheckEdit.Checked)
                    return "P";
                return "D";
            }
        }
        #endregion
    }
}
