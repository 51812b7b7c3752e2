/*
 * Modal dialog that collects a start position and a character count for a substring, returned to
 * the caller as integers. The caller sets ShowStartPosition before showing it, and the Shown
 * handler then shows or hides the start-position controls to match. OK closes the dialog with an
 * OK result, and Cancel closes it through its designer-set result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SyneLia.DataTools.Ui.Bases;
using DevExpress.XtraEditors;

namespace SyneLia.DataTools.BasicOperations.Trimming
{
    public class SubstringDialog : BaseDialog
    {
        private SimpleButton okSimpleButton;
        private SimpleButton cancelSimpleButton;
        private LabelControl startPositionLabelControl;
        private SpinEdit startPositionSpinEdit;
        private LabelControl charactersToTakeLabelControl;
        private SpinEdit charactersToTakeSpinEdit;

        private bool showStartPosition;
        private System.ComponentModel.IContainer components = null;
        public SubstringDialog()
        {
            InitializeComponent();
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            ValidateInput();
            // Assigning DialogResult closes a modal dialog and makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
        }

        private void SubstringDialog_Shown(object sender, EventArgs e)
        {
            // Visibility is applied only when the dialog is shown, so changes to ShowStartPosition
            // after that are not reflected.
            startPositionLabelControl.Visible = ShowStartPosition;
            startPositionSpinEdit.Visible = ShowStartPosition;
        }

        private void ValidateInput()
        {
        }

        public bool ShowStartPosition
        {
            get { return showStartPosition; }
            set { showStartPosition = value; }
        }

        /// <summary>
        /// The designer limits both spin edits to whole numbers from 1 to 10000, with defaults of 1
        /// and 5. A hidden start position still returns its value.
        /// </summary>
        public int SubstringStart { get { return Convert.ToInt32(startPositionSpinEdit.Value); } }
        public int SubstringLength { get { return Convert.ToInt32(charactersToTakeSpinEdit.Value); } }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.startPositionLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.startPositionSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.charactersToTakeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.charactersToTakeSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.startPositionSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.charactersToTakeSpinEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(82, 116);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 4;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(163, 116);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 5;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // startPositionLabelControl
            // 
            this.startPositionLabelControl.Location = new System.Drawing.Point(26, 25);
            this.startPositionLabelControl.Name = "startPositionLabelControl";
            this.startPositionLabelControl.Size = new System.Drawing.Size(68, 13);
            this.startPositionLabelControl.TabIndex = 0;
            this.startPositionLabelControl.Text = "Start position:";
            // 
            // startPositionSpinEdit
            // 
            this.startPositionSpinEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.startPositionSpinEdit.Location = new System.Drawing.Point(138, 22);
            this.startPositionSpinEdit.Name = "startPositionSpinEdit";
            this.startPositionSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.startPositionSpinEdit.Properties.IsFloatValue = false;
            this.startPositionSpinEdit.Properties.Mask.EditMask = "N00";
            this.startPositionSpinEdit.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.startPositionSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.startPositionSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.startPositionSpinEdit.TabIndex = 1;
            // 
            // charactersToTakeLabelControl
            // 
            this.charactersToTakeLabelControl.Location = new System.Drawing.Point(26, 51);
            this.charactersToTakeLabelControl.Name = "charactersToTakeLabelControl";
            this.charactersToTakeLabelControl.Size = new System.Drawing.Size(94, 13);
            this.charactersToTakeLabelControl.TabIndex = 2;
            this.charactersToTakeLabelControl.Text = "Characters to take:";
            // 
            // charactersToTakeSpinEdit
            // 
            this.charactersToTakeSpinEdit.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.charactersToTakeSpinEdit.Location = new System.Drawing.Point(138, 48);
            this.charactersToTakeSpinEdit.Name = "charactersToTakeSpinEdit";
            this.charactersToTakeSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.charactersToTakeSpinEdit.Properties.IsFloatValue = false;
            this.charactersToTakeSpinEdit.Properties.Mask.EditMask = "N00";
            this.charactersToTakeSpinEdit.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.charactersToTakeSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.charactersToTakeSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.charactersToTakeSpinEdit.TabIndex = 3;
            // 
            // SubstringDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(259, 152);
            this.Controls.Add(this.charactersToTakeSpinEdit);
            this.Controls.Add(this.charactersToTakeLabelControl);
            this.Controls.Add(this.startPositionSpinEdit);
            this.Controls.Add(this.startPositionLabelControl);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Name = "SubstringDialog";
            this.Text = "Substring";
            this.Shown += new System.EventHandler(this.SubstringDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.startPositionSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.charactersToTakeSpinEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
