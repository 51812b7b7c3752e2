using System;
using System.Windows.Forms;

namespace SyneLia.DataTools.Queries.Subsets
{
    public partial class RandomSubsetDialog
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
            this.fixedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.fixedSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.percentageTrackBarControl = new DevExpress.XtraEditors.TrackBarControl();
            this.percentageLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.percentageCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.fixedCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fixedSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.percentageTrackBarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.percentageTrackBarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.percentageCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // fixedCheckEdit
            // 
            this.fixedCheckEdit.Location = new System.Drawing.Point(28, 37);
            this.fixedCheckEdit.Name = "fixedCheckEdit";
            this.fixedCheckEdit.Properties.Caption = "Fixed number of rows";
            this.fixedCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.fixedCheckEdit.Properties.RadioGroupIndex = 1;
            this.fixedCheckEdit.Size = new System.Drawing.Size(153, 18);
            this.fixedCheckEdit.TabIndex = 0;
            // 
            // fixedSpinEdit
            // 
            this.fixedSpinEdit.EditValue = new decimal(new int[] { 1, 0, 0, 0});
            this.fixedSpinEdit.Location = new System.Drawing.Point(187, 37);
            this.fixedSpinEdit.Name = "fixedSpinEdit";
            this.fixedSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.fixedSpinEdit.Properties.IsFloatValue = false;
            this.fixedSpinEdit.Properties.Mask.EditMask = "N00";
            this.fixedSpinEdit.Properties.MaxValue = new decimal(new int[] { 999999, 0, 0, 0});
            this.fixedSpinEdit.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0});
            this.fixedSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.fixedSpinEdit.TabIndex = 1;
            this.fixedSpinEdit.Enter += new EventHandler(fixedSpinEdit_Enter);
            // 
            // percentageTrackBarControl
            // 
            this.percentageTrackBarControl.EditValue = 45;
            this.percentageTrackBarControl.Location = new System.Drawing.Point(183, 72);
            this.percentageTrackBarControl.Name = "percentageTrackBarControl";
            this.percentageTrackBarControl.Properties.Maximum = 100;
            this.percentageTrackBarControl.Properties.TickFrequency = 5;
            this.percentageTrackBarControl.Size = new System.Drawing.Size(262, 45);
            this.percentageTrackBarControl.TabIndex = 3;
            this.percentageTrackBarControl.Value = 45;
            this.percentageTrackBarControl.ValueChanged += new System.EventHandler(this.percentageTrackBarControl_ValueChanged);
            this.percentageTrackBarControl.Enter += new EventHandler(percentageTrackBarControl_Enter);
            // 
            // percentageLabelControl
            // 
            this.percentageLabelControl.Appearance.Options.UseTextOptions = true;
            this.percentageLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.percentageLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.percentageLabelControl.Location = new System.Drawing.Point(451, 76);
            this.percentageLabelControl.Name = "percentageLabelControl";
            this.percentageLabelControl.Size = new System.Drawing.Size(40, 20);
            this.percentageLabelControl.TabIndex = 4;
            this.percentageLabelControl.Text = "0%";
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(335, 168);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 5;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(416, 168);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 6;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // percentageCheckEdit
            // 
            this.percentageCheckEdit.EditValue = true;
            this.percentageCheckEdit.Location = new System.Drawing.Point(28, 74);
            this.percentageCheckEdit.Name = "percentageCheckEdit";
            this.percentageCheckEdit.Properties.Caption = "Percentage";
            this.percentageCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.percentageCheckEdit.Properties.RadioGroupIndex = 1;
            this.percentageCheckEdit.Size = new System.Drawing.Size(153, 18);
            this.percentageCheckEdit.TabIndex = 2;
            // 
            // RandomSubsetDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(515, 211);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.percentageLabelControl);
            this.Controls.Add(this.percentageTrackBarControl);
            this.Controls.Add(this.fixedSpinEdit);
            this.Controls.Add(this.percentageCheckEdit);
            this.Controls.Add(this.fixedCheckEdit);
            this.Name = "RandomSubsetDialog";
            this.Text = "Random Subset";
            this.Shown += new System.EventHandler(this.RandomSubsetDialog_Shown);
            this.Load += new System.EventHandler(this.RandomSubsetDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fixedCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fixedSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.percentageTrackBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.percentageTrackBarControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.percentageCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit fixedCheckEdit;
        private DevExpress.XtraEditors.SpinEdit fixedSpinEdit;
        private DevExpress.XtraEditors.TrackBarControl percentageTrackBarControl;
        private DevExpress.XtraEditors.LabelControl percentageLabelControl;
        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.CheckEdit percentageCheckEdit;
    }
}
