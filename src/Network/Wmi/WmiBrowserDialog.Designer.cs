namespace SyneLia.DataTools.Network.Wmi
{
    partial class WmiBrowserDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup classSelectionRibbonPageGroup;
        private DevExpress.XtraBars.BarEditItem namespaceBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox namespaceRepositoryItemComboBox;
        private DevExpress.XtraBars.BarEditItem classBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox classRepositoryItemComboBox;
        private DevExpress.XtraBars.BarButtonItem resultResultsBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem cancelBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup resultsRibbonPageGroup;
        private System.Data.DataTable _managementObjectTable;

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
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.namespaceBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.namespaceRepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.classBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.classRepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.resultResultsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.classSelectionRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.resultsRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namespaceRepositoryItemComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.classRepositoryItemComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 94);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1095, 552);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // ribbonControl
            // 
            this.ribbonControl.AllowMinimizeRibbon = false;
            this.ribbonControl.ApplicationIcon = null;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.namespaceBarEditItem,
            this.classBarEditItem,
            this.resultResultsBarButtonItem,
            this.cancelBarButtonItem});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 6;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage});
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.namespaceRepositoryItemComboBox,
            this.classRepositoryItemComboBox});
            this.ribbonControl.SelectedPage = this.ribbonPage;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl.ShowToolbarCustomizeItem = false;
            this.ribbonControl.Size = new System.Drawing.Size(1095, 94);
            this.ribbonControl.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // namespaceBarEditItem
            // 
            this.namespaceBarEditItem.Caption = "Namespace";
            this.namespaceBarEditItem.Edit = this.namespaceRepositoryItemComboBox;
            this.namespaceBarEditItem.Id = 1;
            this.namespaceBarEditItem.Name = "namespaceBarEditItem";
            this.namespaceBarEditItem.Width = 200;
            this.namespaceBarEditItem.EditValueChanged += new System.EventHandler(this.namespaceBarEditItem_EditValueChanged);
            // 
            // namespaceRepositoryItemComboBox
            // 
            this.namespaceRepositoryItemComboBox.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.namespaceRepositoryItemComboBox.AutoHeight = false;
            this.namespaceRepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.namespaceRepositoryItemComboBox.DropDownRows = 35;
            this.namespaceRepositoryItemComboBox.Name = "namespaceRepositoryItemComboBox";
            // 
            // classBarEditItem
            // 
            this.classBarEditItem.Caption = "Class";
            this.classBarEditItem.Edit = this.classRepositoryItemComboBox;
            this.classBarEditItem.Id = 2;
            this.classBarEditItem.Name = "classBarEditItem";
            this.classBarEditItem.Width = 200;
            this.classBarEditItem.EditValueChanged += new System.EventHandler(this.classBarEditItem_EditValueChanged);
            // 
            // classRepositoryItemComboBox
            // 
            this.classRepositoryItemComboBox.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.classRepositoryItemComboBox.AutoHeight = false;
            this.classRepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.classRepositoryItemComboBox.DropDownRows = 35;
            this.classRepositoryItemComboBox.Name = "classRepositoryItemComboBox";
            // 
            // resultResultsBarButtonItem
            // 
            this.resultResultsBarButtonItem.Caption = "Return Results";
            this.resultResultsBarButtonItem.Id = 4;
            this.resultResultsBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Network.Properties.Resources.Execute;
            this.resultResultsBarButtonItem.Name = "resultResultsBarButtonItem";
            this.resultResultsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.resultResultsBarButtonItem_ItemClick);
            // 
            // cancelBarButtonItem
            // 
            this.cancelBarButtonItem.Caption = "Cancel";
            this.cancelBarButtonItem.Id = 5;
            this.cancelBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Network.Properties.Resources.Close;
            this.cancelBarButtonItem.Name = "cancelBarButtonItem";
            this.cancelBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cancelBarButtonItem_ItemClick);
            // 
            // ribbonPage
            // 
            this.ribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.classSelectionRibbonPageGroup,
            this.resultsRibbonPageGroup});
            this.ribbonPage.Name = "ribbonPage";
            this.ribbonPage.Text = "WMI";
            // 
            // classSelectionRibbonPageGroup
            // 
            this.classSelectionRibbonPageGroup.ItemLinks.Add(this.namespaceBarEditItem);
            this.classSelectionRibbonPageGroup.ItemLinks.Add(this.classBarEditItem, false, "", "", true);
            this.classSelectionRibbonPageGroup.Name = "classSelectionRibbonPageGroup";
            this.classSelectionRibbonPageGroup.ShowCaptionButton = false;
            this.classSelectionRibbonPageGroup.Text = "WMI Class Selection";
            // 
            // resultsRibbonPageGroup
            // 
            this.resultsRibbonPageGroup.ItemLinks.Add(this.resultResultsBarButtonItem);
            this.resultsRibbonPageGroup.ItemLinks.Add(this.cancelBarButtonItem);
            this.resultsRibbonPageGroup.Name = "resultsRibbonPageGroup";
            this.resultsRibbonPageGroup.ShowCaptionButton = false;
            this.resultsRibbonPageGroup.Text = "Results";
            // 
            // WmiBrowserDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1095, 646);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ribbonControl);
            this.Name = "WmiBrowserDialog";
            this.Text = "Windows Management Instrumentation (WMI) Browser";
            this.Shown += new System.EventHandler(this.WmiBrowserDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namespaceRepositoryItemComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.classRepositoryItemComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
