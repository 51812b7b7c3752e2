namespace SyneLia.DataTools.DataConnections
{
    partial class ConnectionStringDialog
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
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.editSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.nameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.deleteSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.selectSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.newSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.testSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.renameSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.leftPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.manageProvidersSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leftPanelControl)).BeginInit();
            this.leftPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(469, 450);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 13;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // editSimpleButton
            // 
            this.editSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.editSimpleButton.Location = new System.Drawing.Point(73, 450);
            this.editSimpleButton.Name = "editSimpleButton";
            this.editSimpleButton.Size = new System.Drawing.Size(63, 23);
            this.editSimpleButton.TabIndex = 12;
            this.editSimpleButton.Text = "&Edit";
            this.editSimpleButton.Click += new System.EventHandler(this.editSimpleButton_Click);
            // 
            // gridView
            // 
            this.gridView.Appearance.Preview.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gridView.Appearance.Preview.Options.UseForeColor = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nameGridColumn});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridView.OptionsView.RowAutoHeight = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowColumnHeaders = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsView.ShowPreview = true;
            this.gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.PreviewFieldName = "Description";
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.nameGridColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // nameGridColumn
            // 
            this.nameGridColumn.Caption = "Name";
            this.nameGridColumn.FieldName = "Name";
            this.nameGridColumn.Name = "nameGridColumn";
            this.nameGridColumn.Visible = true;
            this.nameGridColumn.VisibleIndex = 0;
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Location = new System.Drawing.Point(4, 22);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(540, 422);
            this.gridControl.TabIndex = 8;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // deleteSimpleButton
            // 
            this.deleteSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.deleteSimpleButton.Location = new System.Drawing.Point(211, 450);
            this.deleteSimpleButton.Name = "deleteSimpleButton";
            this.deleteSimpleButton.Size = new System.Drawing.Size(63, 23);
            this.deleteSimpleButton.TabIndex = 11;
            this.deleteSimpleButton.Text = "&Delete";
            this.deleteSimpleButton.Click += new System.EventHandler(this.deleteSimpleButton_Click);
            // 
            // selectSimpleButton
            // 
            this.selectSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.selectSimpleButton.Location = new System.Drawing.Point(388, 450);
            this.selectSimpleButton.Name = "selectSimpleButton";
            this.selectSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.selectSimpleButton.TabIndex = 10;
            this.selectSimpleButton.Text = "Select";
            this.selectSimpleButton.Click += new System.EventHandler(this.selectSimpleButton_Click);
            // 
            // newSimpleButton
            // 
            this.newSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.newSimpleButton.Location = new System.Drawing.Point(4, 450);
            this.newSimpleButton.Name = "newSimpleButton";
            this.newSimpleButton.Size = new System.Drawing.Size(63, 23);
            this.newSimpleButton.TabIndex = 9;
            this.newSimpleButton.Text = "&New";
            this.newSimpleButton.Click += new System.EventHandler(this.newSimpleButton_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(107, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Available connections:";
            // 
            // testSimpleButton
            // 
            this.testSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.testSimpleButton.Location = new System.Drawing.Point(296, 450);
            this.testSimpleButton.Name = "testSimpleButton";
            this.testSimpleButton.Size = new System.Drawing.Size(63, 23);
            this.testSimpleButton.TabIndex = 11;
            this.testSimpleButton.Text = "&Test";
            this.testSimpleButton.Click += new System.EventHandler(this.testSimpleButton_Click);
            // 
            // renameSimpleButton
            // 
            this.renameSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.renameSimpleButton.Location = new System.Drawing.Point(142, 450);
            this.renameSimpleButton.Name = "renameSimpleButton";
            this.renameSimpleButton.Size = new System.Drawing.Size(63, 23);
            this.renameSimpleButton.TabIndex = 12;
            this.renameSimpleButton.Text = "&Rename";
            this.renameSimpleButton.Click += new System.EventHandler(this.renameSimpleButton_Click);
            // 
            // panelControl
            // 
            this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl.Controls.Add(this.labelControl1);
            this.panelControl.Controls.Add(this.cancelSimpleButton);
            this.panelControl.Controls.Add(this.gridControl);
            this.panelControl.Controls.Add(this.renameSimpleButton);
            this.panelControl.Controls.Add(this.newSimpleButton);
            this.panelControl.Controls.Add(this.editSimpleButton);
            this.panelControl.Controls.Add(this.selectSimpleButton);
            this.panelControl.Controls.Add(this.testSimpleButton);
            this.panelControl.Controls.Add(this.deleteSimpleButton);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl.Location = new System.Drawing.Point(160, 0);
            this.panelControl.MinimumSize = new System.Drawing.Size(535, 0);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(554, 483);
            this.panelControl.TabIndex = 14;
            // 
            // leftPanelControl
            // 
            this.leftPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.leftPanelControl.Controls.Add(this.manageProvidersSimpleButton);
            this.leftPanelControl.Controls.Add(this.navBarControl);
            this.leftPanelControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftPanelControl.Location = new System.Drawing.Point(0, 0);
            this.leftPanelControl.Name = "leftPanelControl";
            this.leftPanelControl.Size = new System.Drawing.Size(160, 483);
            this.leftPanelControl.TabIndex = 15;
            // 
            // manageProvidersSimpleButton
            // 
            this.manageProvidersSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.manageProvidersSimpleButton.Location = new System.Drawing.Point(5, 450);
            this.manageProvidersSimpleButton.Name = "manageProvidersSimpleButton";
            this.manageProvidersSimpleButton.Size = new System.Drawing.Size(149, 23);
            this.manageProvidersSimpleButton.TabIndex = 2;
            this.manageProvidersSimpleButton.Text = "&Manage Providers...";
            this.manageProvidersSimpleButton.Click += new System.EventHandler(this.manageProvidersSimpleButton_Click);
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup;
            this.navBarControl.AllowDrop = false;
            this.navBarControl.AllowSelectedLink = true;
            this.navBarControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.navBarControl.ContentButtonHint = null;
            this.navBarControl.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup});
            this.navBarControl.Location = new System.Drawing.Point(5, 3);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.NavigationPaneMaxVisibleGroups = 0;
            this.navBarControl.OptionsNavPane.ExpandedWidth = 152;
            this.navBarControl.OptionsNavPane.ShowExpandButton = false;
            this.navBarControl.OptionsNavPane.ShowOverflowPanel = false;
            this.navBarControl.OptionsNavPane.ShowSplitter = false;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.ExplorerBarNoGroupCaption;
            this.navBarControl.Size = new System.Drawing.Size(149, 441);
            this.navBarControl.StoreDefaultPaintStyleName = true;
            this.navBarControl.TabIndex = 1;
            this.navBarControl.Text = "navBarControl";
            // 
            // navBarGroup
            // 
            this.navBarGroup.Caption = "Provider Type";
            this.navBarGroup.Expanded = true;
            this.navBarGroup.Name = "navBarGroup";
            this.navBarGroup.SelectedLinkIndex = 0;
            // 
            // ConnectionStringDialog
            // 
            this.AcceptButton = this.selectSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(714, 483);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.leftPanelControl);
            this.Name = "ConnectionStringDialog";
            this.Text = "Connections";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConnectionStringDialog_FormClosed);
            this.Shown += new System.EventHandler(this.ConnectionStringDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leftPanelControl)).EndInit();
            this.leftPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.SimpleButton editSimpleButton;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn nameGridColumn;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraEditors.SimpleButton deleteSimpleButton;
        private DevExpress.XtraEditors.SimpleButton selectSimpleButton;
        private DevExpress.XtraEditors.SimpleButton newSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton testSimpleButton;
        private DevExpress.XtraEditors.SimpleButton renameSimpleButton;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.PanelControl leftPanelControl;
        private DevExpress.XtraEditors.SimpleButton manageProvidersSimpleButton;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup;
    }
}
