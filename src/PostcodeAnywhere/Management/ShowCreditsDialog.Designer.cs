namespace SyneLia.DataTools.PostcodeAnywhere.Management
{
    partial class ShowCreditsDialog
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
            this.purchaseSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.worksheetSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.creditPackGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BalanceGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.percentageGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.termsUrl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // purchaseSimpleButton
            // 
            this.purchaseSimpleButton.Location = new System.Drawing.Point(12, 289);
            this.purchaseSimpleButton.Name = "purchaseSimpleButton";
            this.purchaseSimpleButton.Size = new System.Drawing.Size(130, 23);
            this.purchaseSimpleButton.TabIndex = 1;
            this.purchaseSimpleButton.Text = "Purchase Credits...";
            this.purchaseSimpleButton.Click += new System.EventHandler(this.purchaseSimpleButton_Click);
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okSimpleButton.Location = new System.Drawing.Point(487, 289);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 3;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // worksheetSimpleButton
            // 
            this.worksheetSimpleButton.Location = new System.Drawing.Point(148, 289);
            this.worksheetSimpleButton.Name = "worksheetSimpleButton";
            this.worksheetSimpleButton.Size = new System.Drawing.Size(130, 23);
            this.worksheetSimpleButton.TabIndex = 2;
            this.worksheetSimpleButton.Text = "Show as Worksheet";
            this.worksheetSimpleButton.Click += new System.EventHandler(this.worksheetSimpleButton_Click);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.creditPackGridColumn,
            this.BalanceGridColumn,
            this.percentageGridColumn});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            // 
            // creditPackGridColumn
            // 
            this.creditPackGridColumn.Caption = "Credit Pack";
            this.creditPackGridColumn.FieldName = "CreditPack";
            this.creditPackGridColumn.Name = "creditPackGridColumn";
            this.creditPackGridColumn.Visible = true;
            this.creditPackGridColumn.VisibleIndex = 0;
            this.creditPackGridColumn.Width = 343;
            // 
            // BalanceGridColumn
            // 
            this.BalanceGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.BalanceGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BalanceGridColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.BalanceGridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BalanceGridColumn.Caption = "Balance";
            this.BalanceGridColumn.FieldName = "Balance";
            this.BalanceGridColumn.Name = "BalanceGridColumn";
            this.BalanceGridColumn.Visible = true;
            this.BalanceGridColumn.VisibleIndex = 1;
            this.BalanceGridColumn.Width = 203;
            // 
            // percentageGridColumn
            // 
            this.percentageGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.percentageGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.percentageGridColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.percentageGridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.percentageGridColumn.Caption = "Percentage";
            this.percentageGridColumn.FieldName = "Percentage";
            this.percentageGridColumn.Name = "percentageGridColumn";
            this.percentageGridColumn.Visible = true;
            this.percentageGridColumn.VisibleIndex = 2;
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(12, 12);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(550, 258);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // termsUrl
            // 
            this.termsUrl.AutoSize = true;
            this.termsUrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.termsUrl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.termsUrl.ForeColor = System.Drawing.Color.RoyalBlue;
            this.termsUrl.Location = new System.Drawing.Point(294, 294);
            this.termsUrl.Name = "termsUrl";
            this.termsUrl.Size = new System.Drawing.Size(110, 13);
            this.termsUrl.TabIndex = 9;
            this.termsUrl.Text = "Terms and Conditions";
            this.termsUrl.Click += new System.EventHandler(this.termsUrl_Click);
            // 
            // ShowCreditsDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okSimpleButton;
            this.ClientSize = new System.Drawing.Size(574, 324);
            this.Controls.Add(this.termsUrl);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.worksheetSimpleButton);
            this.Controls.Add(this.purchaseSimpleButton);
            this.Controls.Add(this.gridControl);
            this.Name = "ShowCreditsDialog";
            this.Text = "PostcodeAnywhere.co.uk Credits";
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton purchaseSimpleButton;
        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.SimpleButton worksheetSimpleButton;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Columns.GridColumn creditPackGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn BalanceGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn percentageGridColumn;
        private System.Windows.Forms.Label termsUrl;
    }
}
