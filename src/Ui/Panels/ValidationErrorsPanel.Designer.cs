namespace SyneLia.DataTools.Ui.Panels
{
    partial class ValidationErrorsPanel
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
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.firstBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.previousBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.nextBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.lastBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.clearBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.clearAllBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.moveBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.copyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.navigationBarButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.selectAllBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.navigationRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dataRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.errorNumGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.errorStringGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnNameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ApplicationIcon = null;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.firstBarButtonItem,
            this.previousBarButtonItem,
            this.nextBarButtonItem,
            this.lastBarButtonItem,
            this.clearBarButtonItem,
            this.clearAllBarButtonItem,
            this.moveBarButtonItem,
            this.copyBarButtonItem,
            this.navigationBarButtonGroup,
            this.selectAllBarButtonItem});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 10;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage});
            this.ribbonControl.SelectedPage = this.ribbonPage;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl.Size = new System.Drawing.Size(267, 94);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // firstBarButtonItem
            // 
            this.firstBarButtonItem.Caption = "First";
            this.firstBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.db_first1;
            this.firstBarButtonItem.Id = 0;
            this.firstBarButtonItem.Name = "firstBarButtonItem";
            this.firstBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.firstBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.firstBarButtonItem_ItemClick);
            // 
            // previousBarButtonItem
            // 
            this.previousBarButtonItem.Caption = "Previous";
            this.previousBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.db_previous;
            this.previousBarButtonItem.Id = 1;
            this.previousBarButtonItem.Name = "previousBarButtonItem";
            this.previousBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.previousBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.previousBarButtonItem_ItemClick);
            // 
            // nextBarButtonItem
            // 
            this.nextBarButtonItem.Caption = "Next";
            this.nextBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.db_next;
            this.nextBarButtonItem.Id = 2;
            this.nextBarButtonItem.Name = "nextBarButtonItem";
            this.nextBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.nextBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.nextBarButtonItem_ItemClick);
            // 
            // lastBarButtonItem
            // 
            this.lastBarButtonItem.Caption = "Last";
            this.lastBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.db_last;
            this.lastBarButtonItem.Id = 3;
            this.lastBarButtonItem.Name = "lastBarButtonItem";
            this.lastBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.lastBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lastBarButtonItem_ItemClick);
            // 
            // clearBarButtonItem
            // 
            this.clearBarButtonItem.Caption = "Clear";
            this.clearBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.dbTable_Delete1;
            this.clearBarButtonItem.Id = 4;
            this.clearBarButtonItem.Name = "clearBarButtonItem";
            this.clearBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.clearBarButtonItem_ItemClick);
            // 
            // clearAllBarButtonItem
            // 
            this.clearAllBarButtonItem.Caption = "Clear All";
            this.clearAllBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Query_Delete;
            this.clearAllBarButtonItem.Id = 5;
            this.clearAllBarButtonItem.Name = "clearAllBarButtonItem";
            this.clearAllBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.clearAllBarButtonItem_ItemClick);
            // 
            // moveBarButtonItem
            // 
            this.moveBarButtonItem.Caption = "Move";
            this.moveBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.dbTable_Export2;
            this.moveBarButtonItem.Id = 6;
            this.moveBarButtonItem.Name = "moveBarButtonItem";
            this.moveBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.moveBarButtonItem_ItemClick);
            // 
            // copyBarButtonItem
            // 
            this.copyBarButtonItem.Caption = "Copy";
            this.copyBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Query_Add;
            this.copyBarButtonItem.Id = 7;
            this.copyBarButtonItem.Name = "copyBarButtonItem";
            this.copyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.copyBarButtonItem_ItemClick);
            // 
            // navigationBarButtonGroup
            // 
            this.navigationBarButtonGroup.Caption = "Navigation";
            this.navigationBarButtonGroup.Id = 8;
            this.navigationBarButtonGroup.ItemLinks.Add(this.firstBarButtonItem);
            this.navigationBarButtonGroup.ItemLinks.Add(this.previousBarButtonItem);
            this.navigationBarButtonGroup.ItemLinks.Add(this.nextBarButtonItem);
            this.navigationBarButtonGroup.ItemLinks.Add(this.lastBarButtonItem);
            this.navigationBarButtonGroup.Name = "navigationBarButtonGroup";
            // 
            // selectAllBarButtonItem
            // 
            this.selectAllBarButtonItem.Caption = "Select All";
            this.selectAllBarButtonItem.Glyph = global::SyneLia.DataTools.Ui.Properties.Resources.Table_Select_Cell2;
            this.selectAllBarButtonItem.Id = 9;
            this.selectAllBarButtonItem.Name = "selectAllBarButtonItem";
            this.selectAllBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectAllBarButtonItem_ItemClick);
            // 
            // ribbonPage
            // 
            this.ribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.navigationRibbonPageGroup,
            this.dataRibbonPageGroup});
            this.ribbonPage.Name = "ribbonPage";
            this.ribbonPage.Text = "Validation Errors";
            // 
            // navigationRibbonPageGroup
            // 
            this.navigationRibbonPageGroup.ItemLinks.Add(this.navigationBarButtonGroup);
            this.navigationRibbonPageGroup.ItemLinks.Add(this.clearBarButtonItem, false, "", "", true);
            this.navigationRibbonPageGroup.ItemLinks.Add(this.clearAllBarButtonItem, false, "", "", true);
            this.navigationRibbonPageGroup.Name = "navigationRibbonPageGroup";
            this.navigationRibbonPageGroup.ShowCaptionButton = false;
            this.navigationRibbonPageGroup.Text = "Navigation";
            // 
            // dataRibbonPageGroup
            // 
            this.dataRibbonPageGroup.ItemLinks.Add(this.moveBarButtonItem);
            this.dataRibbonPageGroup.ItemLinks.Add(this.copyBarButtonItem);
            this.dataRibbonPageGroup.ItemLinks.Add(this.selectAllBarButtonItem);
            this.dataRibbonPageGroup.Name = "dataRibbonPageGroup";
            this.dataRibbonPageGroup.ShowCaptionButton = false;
            this.dataRibbonPageGroup.Text = "Data";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 94);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(267, 593);
            this.gridControl.TabIndex = 3;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.errorNumGridColumn,
            this.errorStringGridColumn,
            this.columnNameGridColumn});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // errorNumGridColumn
            // 
            this.errorNumGridColumn.FieldName = "ErrorNum";
            this.errorNumGridColumn.Name = "errorNumGridColumn";
            this.errorNumGridColumn.OptionsColumn.AllowEdit = false;
            this.errorNumGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.errorNumGridColumn.OptionsColumn.ReadOnly = true;
            this.errorNumGridColumn.Visible = true;
            this.errorNumGridColumn.VisibleIndex = 0;
            this.errorNumGridColumn.Width = 39;
            // 
            // errorStringGridColumn
            // 
            this.errorStringGridColumn.Caption = "Description";
            this.errorStringGridColumn.FieldName = "ErrorString";
            this.errorStringGridColumn.Name = "errorStringGridColumn";
            this.errorStringGridColumn.OptionsColumn.AllowEdit = false;
            this.errorStringGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.errorStringGridColumn.OptionsColumn.ReadOnly = true;
            this.errorStringGridColumn.Visible = true;
            this.errorStringGridColumn.VisibleIndex = 1;
            // 
            // columnNameGridColumn
            // 
            this.columnNameGridColumn.Caption = "Column";
            this.columnNameGridColumn.FieldName = "ColumnName";
            this.columnNameGridColumn.Name = "columnNameGridColumn";
            this.columnNameGridColumn.OptionsColumn.AllowEdit = false;
            this.columnNameGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnNameGridColumn.OptionsColumn.ReadOnly = true;
            this.columnNameGridColumn.Visible = true;
            this.columnNameGridColumn.VisibleIndex = 2;
            // 
            // ValidationErrorsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ribbonControl);
            this.Enabled = false;
            this.Name = "ValidationErrorsPanel";
            this.Size = new System.Drawing.Size(267, 687);
            this.Load += new System.EventHandler(this.ValidationErrorsPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup navigationRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem firstBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem previousBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem nextBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem lastBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem clearBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem clearAllBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem moveBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem copyBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup dataRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonGroup navigationBarButtonGroup;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn errorNumGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn errorStringGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn columnNameGridColumn;
        private DevExpress.XtraBars.BarButtonItem selectAllBarButtonItem;
    }
}
