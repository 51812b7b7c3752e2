/*
 * Asks which worksheet column to split a table on and whether value matching is case sensitive.
 * The constructor stores the worksheet and the split limit. On Load, the limit is written into the
 * maximum label's format text, and the combo is filled with every worksheet column, preselecting
 * the one that matches the first selected column. Shown moves focus to the combo. OK checks for a
 * selection, copies the choice into SelectedColumn and CaseSensitive, and closes with
 * DialogResult.OK, after which callers read those properties.
 */
#region

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Schema.Resources;
using SyneLia.DataTools.Ui.Bases;

#endregion

namespace SyneLia.DataTools.Schema.Table
{
    public class SplitIntoNewTableByValueDialog : BaseDialog
    {
        private SimpleButton cancelSimpleButton;
        private SimpleButton okSimpleButton;
        private LabelControl splitColumnLabelControl;
        private CheckEdit caseSensitiveCheckEdit;
        private ComboBoxEdit columnComboBoxEdit;
        private LabelControl maximumLabelControl;
        private PictureBox infoPictureBox;
        private System.ComponentModel.IContainer components = null;

        public SplitIntoNewTableByValueDialog(IWorksheet worksheet, int maxSplits)
        {
            InitializeComponent();

            Worksheet = worksheet;
            SelectedColumn = null;
            MaxSplits = maxSplits;
        }

        /// <summary>
        ///     Gets or sets the Worksheet object.
        /// </summary>
        public IWorksheet Worksheet { get; set; }

        /// <summary>
        ///     Gets or sets the SelectedColumn.
        /// </summary>
        public IColumn SelectedColumn { get; set; }

        /// <summary>
        ///     Gets or sets a true or false value indicating whether case should matter when splitting.
        /// </summary>
        public bool CaseSensitive { get; set; }

        /// <summary>
        /// MaxSplits is only used to fill the label's {0} placeholder during Load, so changing it
        /// after Load leaves the label unchanged.
        /// </summary>
        public int MaxSplits { get; set; }

        private void SplitIntoNewTableByValueDialog_Load(object sender, EventArgs e)
        {
            SetupForm();
        }

        private void SplitIntoNewTableByValueDialog_Shown(object sender, EventArgs e)
        {
            columnComboBoxEdit.Focus();
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            ValidateAndClose();
        }

        #region Private Methods

        private void SetupForm()
        {
            // The format overwrites the label's own text. For example, MaxSplits 50 turns "A
            // maximum of {0} splits will be made." into "A maximum of 50 splits will be made." A
            // second call would find no placeholder left.
            maximumLabelControl.Text = string.Format(maximumLabelControl.Text, MaxSplits);
            SetupColumns();
        }

        private void SetupColumns()
        {
            // BeginUpdate and EndUpdate batch the item changes into one repaint, and the finally
            // block ensures EndUpdate still runs if enumerating the columns throws.
            columnComboBoxEdit.Properties.BeginUpdate();

            try
            {
                var selectedColumns = Worksheet.SelectedColumns;
                IColumn currentSelectedColumn = null;

                columnComboBoxEdit.Properties.Items.Clear();

                foreach (var column in Worksheet.AllColumns)
                {
                    columnComboBoxEdit.Properties.Items.Add(column);

                    // Columns are matched by their underlying DataColumn, not by IColumn
                    // reference. Only the first selected column counts, and with no selection the
                    // combo starts with nothing chosen.
                    if (selectedColumns.Length > 0)
                        if (column.DataColumn == selectedColumns[0].DataColumn)
                            currentSelectedColumn = column;
                }

                columnComboBoxEdit.SelectedItem = currentSelectedColumn;
            }
            finally
            {
                columnComboBoxEdit.Properties.EndUpdate();
            }
        }

        private void ValidateAndClose()
        {
            // Without a selection, the message is shown and the dialog stays open with
            // SelectedColumn still null.
            if (columnComboBoxEdit.SelectedItem == null)
            {
                EngineApi.Host.ShowMessage(Strings.NoColumnSelectedForSplit);
                return;
            }

            SelectedColumn = columnComboBoxEdit.SelectedItem as IColumn;
            CaseSensitive = caseSensitiveCheckEdit.Checked;

            DialogResult = DialogResult.OK;
        }

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            cancelSimpleButton = new SimpleButton();
            okSimpleButton = new SimpleButton();
            splitColumnLabelControl = new LabelControl();
            caseSensitiveCheckEdit = new CheckEdit();
            columnComboBoxEdit = new ComboBoxEdit();
            maximumLabelControl = new LabelControl();
            infoPictureBox = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(caseSensitiveCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(columnComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(infoPictureBox)).BeginInit();
            SuspendLayout();
            // 
            // cancelSimpleButton
            // 
            cancelSimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancelSimpleButton.DialogResult = DialogResult.Cancel;
            cancelSimpleButton.Location = new System.Drawing.Point(246, 169);
            cancelSimpleButton.Name = "cancelSimpleButton";
            cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            cancelSimpleButton.TabIndex = 4;
            cancelSimpleButton.Text = "Cancel";
            // 
            // okSimpleButton
            // 
            okSimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            okSimpleButton.Location = new System.Drawing.Point(165, 169);
            okSimpleButton.Name = "okSimpleButton";
            okSimpleButton.Size = new System.Drawing.Size(75, 23);
            okSimpleButton.TabIndex = 3;
            okSimpleButton.Text = "OK";
            okSimpleButton.Click += okSimpleButton_Click;
            // 
            // splitColumnLabelControl
            // 
            splitColumnLabelControl.Location = new System.Drawing.Point(12, 12);
            splitColumnLabelControl.Name = "splitColumnLabelControl";
            splitColumnLabelControl.Size = new System.Drawing.Size(95, 13);
            splitColumnLabelControl.TabIndex = 0;
            splitColumnLabelControl.Text = "Split on this column:";
            // 
            // caseSensitiveCheckEdit
            // 
            caseSensitiveCheckEdit.Location = new System.Drawing.Point(12, 57);
            caseSensitiveCheckEdit.Name = "caseSensitiveCheckEdit";
            caseSensitiveCheckEdit.Properties.Caption = "Case sensitive";
            caseSensitiveCheckEdit.Size = new System.Drawing.Size(95, 18);
            caseSensitiveCheckEdit.TabIndex = 2;
            // 
            // columnComboBoxEdit
            // 
            columnComboBoxEdit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            columnComboBoxEdit.Location = new System.Drawing.Point(12, 31);
            columnComboBoxEdit.Name = "columnComboBoxEdit";
            columnComboBoxEdit.Properties.Buttons.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            columnComboBoxEdit.Properties.ImmediatePopup = true;
            columnComboBoxEdit.Properties.PopupSizeable = true;
            columnComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            columnComboBoxEdit.Size = new System.Drawing.Size(309, 20);
            columnComboBoxEdit.TabIndex = 1;
            // 
            // maximumLabelControl
            // 
            maximumLabelControl.Location = new System.Drawing.Point(33, 122);
            maximumLabelControl.Name = "maximumLabelControl";
            maximumLabelControl.Size = new System.Drawing.Size(178, 13);
            maximumLabelControl.TabIndex = 5;
            maximumLabelControl.Text = "A maximum of {0} splits will be made.";
            // 
            // infoPictureBox
            // 
            infoPictureBox.Image = Properties.Resources.Information;
            infoPictureBox.Location = new System.Drawing.Point(14, 121);
            infoPictureBox.Name = "infoPictureBox";
            infoPictureBox.Size = new System.Drawing.Size(16, 16);
            infoPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            infoPictureBox.TabIndex = 6;
            infoPictureBox.TabStop = false;
            // 
            // SplitIntoNewTableByValueDialog
            // 
            AcceptButton = okSimpleButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelSimpleButton;
            ClientSize = new System.Drawing.Size(331, 209);
            Controls.Add(infoPictureBox);
            Controls.Add(maximumLabelControl);
            Controls.Add(columnComboBoxEdit);
            Controls.Add(caseSensitiveCheckEdit);
            Controls.Add(splitColumnLabelControl);
            Controls.Add(okSimpleButton);
            Controls.Add(cancelSimpleButton);
            Name = "SplitIntoNewTableByValueDialog";
            Text = "Split Table";
            Load += SplitIntoNewTableByValueDialog_Load;
            Shown += SplitIntoNewTableByValueDialog_Shown;
            ((System.ComponentModel.ISupportInitialize)(caseSensitiveCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(columnComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(infoPictureBox)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
