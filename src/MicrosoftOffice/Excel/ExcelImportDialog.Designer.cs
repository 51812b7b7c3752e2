namespace SyneLia.DataTools.MicrosoftOffice.Excel
{
    partial class ExcelImportDialog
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
            this.rangeTreeList = new DevExpress.XtraTreeList.TreeList();
            this.nameTreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.headersCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.rangeTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headersCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rangeTreeList
            // 
            this.rangeTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.nameTreeListColumn});
            this.rangeTreeList.Location = new System.Drawing.Point(12, 31);
            this.rangeTreeList.Name = "rangeTreeList";
            this.rangeTreeList.BeginUnboundLoad();
            this.rangeTreeList.AppendNode(new object[] {
            "Sheets"}, -1);
            this.rangeTreeList.AppendNode(new object[] {
            "1"}, 0);
            this.rangeTreeList.AppendNode(new object[] {
            "2"}, 0);
            this.rangeTreeList.AppendNode(new object[] {
            "Ranges"}, -1);
            this.rangeTreeList.AppendNode(new object[] {
            "t1"}, 3);
            this.rangeTreeList.AppendNode(new object[] {
            "r2"}, 3);
            this.rangeTreeList.EndUnboundLoad();
            this.rangeTreeList.OptionsBehavior.AutoChangeParent = false;
            this.rangeTreeList.OptionsBehavior.Editable = false;
            this.rangeTreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.rangeTreeList.OptionsSelection.MultiSelect = true;
            this.rangeTreeList.OptionsView.ShowButtons = false;
            this.rangeTreeList.OptionsView.ShowCheckBoxes = true;
            this.rangeTreeList.OptionsView.ShowColumns = false;
            this.rangeTreeList.OptionsView.ShowFocusedFrame = false;
            this.rangeTreeList.OptionsView.ShowHorzLines = false;
            this.rangeTreeList.OptionsView.ShowIndicator = false;
            this.rangeTreeList.OptionsView.ShowRoot = false;
            this.rangeTreeList.OptionsView.ShowVertLines = false;
            this.rangeTreeList.Size = new System.Drawing.Size(492, 200);
            this.rangeTreeList.TabIndex = 1;
            this.rangeTreeList.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.rangeTreeList_NodeCellStyle);
            this.rangeTreeList.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.rangeTreeList_AfterCheckNode);
            // 
            // nameTreeListColumn
            // 
            this.nameTreeListColumn.Caption = "Name";
            this.nameTreeListColumn.FieldName = "nameTreeListColumn";
            this.nameTreeListColumn.MinWidth = 51;
            this.nameTreeListColumn.Name = "nameTreeListColumn";
            this.nameTreeListColumn.Visible = true;
            this.nameTreeListColumn.VisibleIndex = 0;
            // 
            // headersCheckEdit
            // 
            this.headersCheckEdit.EditValue = true;
            this.headersCheckEdit.Location = new System.Drawing.Point(12, 237);
            this.headersCheckEdit.Name = "headersCheckEdit";
            this.headersCheckEdit.Properties.Caption = "Include column headings";
            this.headersCheckEdit.Size = new System.Drawing.Size(185, 18);
            this.headersCheckEdit.TabIndex = 2;
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(348, 289);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 3;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(429, 289);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 4;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(245, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Choose the sheets and ranges you want to import:";
            // 
            // ExcelImportDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(519, 324);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.headersCheckEdit);
            this.Controls.Add(this.rangeTreeList);
            this.Name = "ExcelImportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Excel Workbook Import";
            this.Load += new System.EventHandler(this.MicrosoftExcelImporterUi_Load);
            this.Shown += new System.EventHandler(this.MicrosoftExcelImporterUi_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.rangeTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headersCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList rangeTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn nameTreeListColumn;
        private DevExpress.XtraEditors.CheckEdit headersCheckEdit;
        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;

    }
}
