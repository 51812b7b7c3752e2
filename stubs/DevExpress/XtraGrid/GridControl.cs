// Stand-in for DevExpress XtraGrid (not served by any registry): the grid control, a UserControl hosting the
// DataGridView that its main view (a GridView) is shown in.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public partial class GridControl : UserControl, ISupportInitialize
    {
        /// <summary>The handle of no row (e.g. the focused row of an empty view, or a row the filter hides).</summary>
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        internal readonly GridDataGridView Grid = new GridDataGridView { Dock = DockStyle.Fill };
        /// <summary>The group-by box above the grid, shown with the main view's OptionsView.ShowGroupPanel.</summary>
        internal readonly FlowLayoutPanel GroupBox = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, AllowDrop = true, Visible = false, BackColor = System.Drawing.SystemColors.ControlDark };
        private BaseView _mainView;
        private object _dataSource;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            Controls.Add(Grid);
            Controls.Add(GroupBox);
            GroupBox.DragEnter += (s, e) => e.Effect = e.Data.GetDataPresent(typeof(Columns.GridColumn)) ? DragDropEffects.Move : DragDropEffects.None;
            GroupBox.DragDrop += (s, e) => (_mainView as GridView)?.GroupByDropped(e.Data.GetData(typeof(Columns.GridColumn)) as Columns.GridColumn);
        }

        public ViewRepositoryCollection ViewCollection { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();
        public bool UseEmbeddedNavigator { get; set; }

        public BaseView MainView
        {
            get => _mainView;
            set
            {
                if (_mainView == value) return;
                var old = _mainView;
                _mainView = value;
                if (old != null && old.GridControl == this) old.GridControl = null;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.GridControl = this;
                value.SetDataSource(_dataSource);
            }
        }

        public BaseView DefaultView => _mainView;

        /// <summary>True while the grid (or its editor) has the focus.</summary>
        public new bool Focused => ContainsFocus;

        /// <summary>A DataTable, DataView or list; the main view shows its rows.</summary>
        public object DataSource
        {
            get => _dataSource;
            set { _dataSource = value; _mainView?.SetDataSource(value); }
        }

        public void RefreshDataSource() { _mainView?.RefreshData(); }

        /// <summary>Holds back the view's display changes until EndUpdate.</summary>
        public void BeginUpdate() { _mainView?.BeginInit(); }
        public void EndUpdate() { (_mainView as GridView)?.ApplyAppearance(); _mainView?.EndInit(); Grid.Invalidate(); }

        public void BeginInit() { }
        public void EndInit() { }

        public void ExportToXlsx(string filePath) => _mainView?.ExportToXlsx(filePath);
        public void ExportToXls(string filePath) => _mainView?.ExportToXls(filePath);
        public void ExportToRtf(string filePath) => _mainView?.ExportToRtf(filePath);
        public void ExportToPdf(string filePath) => _mainView?.ExportToPdf(filePath);
        public void ExportToHtml(string filePath) => _mainView?.ExportToHtml(filePath);
        public void ExportToText(string filePath) => _mainView?.ExportToText(filePath);
    }

    /// <summary>The views of a GridControl.</summary>
    public partial class ViewRepositoryCollection : List<BaseView>
    {
        private readonly GridControl _owner;
        internal ViewRepositoryCollection(GridControl owner) { _owner = owner; }

        public new void Add(BaseView view)
        {
            base.Add(view);
            if (view.GridControl == null) view.GridControl = _owner;
        }

        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }
}

namespace DevExpress.XtraGrid.Controls
{
    /// <summary>The grid's record navigator (never shown here).</summary>
    public partial class EmbeddedNavigator
    {
        public string Name { get; set; }
    }
}
