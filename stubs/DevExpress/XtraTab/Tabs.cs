// Stand-in for DevExpress XtraTab and XtraTabbedMdi (not served by any registry): a TabControl whose pages
// can be hidden, and a tab strip over an MDI parent with one tab per child window.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageHeaderAndOnMouseHover, InAllTabPagesAndTabControlHeader }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public partial class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public partial class XtraTabPage : TabPage
    {
        bool _visible = true;
        internal XtraTabControl Owner; internal int Position;
        /// <summary>A hidden page leaves the tab control and comes back at its old place.</summary>
        public bool PageVisible
        {
            get => _visible;
            set
            {
                if (_visible == value) return;
                _visible = value;
                if (Owner == null) return;
                // Hiding a page removes it from TabPages, so a hidden page is absent from TabPages
                // counts and indexes; in DevExpress a hidden page stays in TabPages and only its
                // header is hidden.
                if (!value) { Position = Owner.TabPages.IndexOf(this); Owner.TabPages.Remove(this); }
                else Owner.TabPages.Insert(Math.Min(Position, Owner.TabPages.Count), this);
            }
        }
        public Image Image { get; set; }
    }

    public partial class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage _last;
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set { if (value != null && TabPages.Contains(value)) SelectedTab = value; } }
        public event TabPageChangedEventHandler SelectedPageChanged;
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!(e.Control is XtraTabPage page)) return;
            page.Owner = this; page.Position = TabPages.IndexOf(page);
            if (!page.PageVisible) TabPages.Remove(page);
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            if (page == _last) return;
            var prev = _last; _last = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }
        public void BeginInit() { }
        public void EndInit() { _last = SelectedTabPage; }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public enum XtraTabHitTest { None, PageHeader, PageHeaderButtons, PageClient }
}

namespace DevExpress.XtraTabbedMdi
{
    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);

    public partial class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page) { Page = page; }
        public XtraMdiTabPage Page { get; }
    }

    public partial class XtraMdiTabPage
    {
        internal readonly TabPage View;
        internal XtraMdiTabPage(Form child) { MdiChild = child; View = new TabPage(child.Text) { Tag = this }; }
        public Form MdiChild { get; }
        public string Text { get => View.Text; set => View.Text = value; }
        public int ImageIndex { get => View.ImageIndex; set => View.ImageIndex = value; }
    }

    public partial class MdiHitInfo
    {
        public MdiHitInfo(XtraTabHitTest hitTest, XtraMdiTabPage page) { HitTest = hitTest; Page = page; }
        public XtraTabHitTest HitTest { get; }
        public XtraMdiTabPage Page { get; }
    }

    public partial class AppearancePage
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
    }

    /// <summary>Shows a tab per MDI child of MdiParent above the MDI area; choosing a tab activates its child.</summary>
    public partial class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        readonly TabControl _tabs = new TabControl { Dock = DockStyle.Top, Height = 22, Visible = false };
        readonly List<XtraMdiTabPage> _pages = new List<XtraMdiTabPage>();
        Form _parent; bool _syncing;
        public XtraTabbedMdiManager()
        {
            _tabs.SelectedIndexChanged += (s, e) => { if (!_syncing) SelectedPage?.MdiChild.Activate(); SelectedPageChanged?.Invoke(this, EventArgs.Empty); };
            _tabs.MouseUp += (s, e) => MouseUp?.Invoke(this, e);
            // Only the Header font reaches the tab strip; Header colors, HeaderActive and
            // HeaderHotTracked have no effect here, whereas DevExpress paints active and
            // hot-tracked headers with them.
            AppearancePage.Header.Changed += (s, e) => _tabs.Font = AppearancePage.Header.Font;
        }
        public XtraTabbedMdiManager(IContainer container) : this() { container?.Add(this); }
        public Form MdiParent
        {
            get => _parent;
            set
            {
                if (_parent == value) return;
                if (_parent != null) { _parent.MdiChildActivate -= OnChildActivate; _parent.Controls.Remove(_tabs); }
                _parent = value;
                if (value == null) return;
                value.IsMdiContainer = true;
                var client = value.Controls.OfType<MdiClient>().First();
                value.Controls.Add(_tabs);
                // Docked just inside whatever is docked later (ribbon, panels), outside the MDI area.
                value.Controls.SetChildIndex(_tabs, value.Controls.GetChildIndex(client) + 1);
                client.ControlAdded += (s, e) => Add((Form)e.Control);
                client.ControlRemoved += (s, e) => Remove((Form)e.Control);
                value.MdiChildActivate += OnChildActivate;
            }
        }
        public IReadOnlyList<XtraMdiTabPage> Pages => _pages;
        public XtraMdiTabPage SelectedPage { get => _tabs.SelectedTab?.Tag as XtraMdiTabPage; set { if (value != null) _tabs.SelectedTab = value.View; } }
        public ImageList Images { get => _tabs.ImageList; set => _tabs.ImageList = value; }
        public AppearancePage AppearancePage { get; } = new AppearancePage();
        /// <summary>
        /// This stub only stores these settings and never reads them: its tabs cannot be dragged,
        /// floated or closed from a header button, all of which the DevExpress manager allows when
        /// these settings turn them on.
        /// </summary>
        public DefaultBoolean AllowDragDrop { get; set; }
        public DefaultBoolean FloatOnDoubleClick { get; set; }
        public DefaultBoolean FloatOnDrag { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public event MdiTabPageEventHandler PageAdded;
        public event MdiTabPageEventHandler PageRemoved;
        public event EventHandler SelectedPageChanged;
        public event MouseEventHandler MouseUp;
        /// <summary>What lies under a point of the tab strip (in its own coordinates, as MouseUp gives them).</summary>
        public MdiHitInfo CalcHitInfo(Point point)
        {
            // Only page headers are hit-tested, and every other point gives None; this stub never
            // returns PageHeaderButtons or PageClient, which DevExpress can report.
            for (int i = 0; i < _tabs.TabCount; i++)
                if (_tabs.GetTabRect(i).Contains(point)) return new MdiHitInfo(XtraTabHitTest.PageHeader, (XtraMdiTabPage)_tabs.TabPages[i].Tag);
            return new MdiHitInfo(XtraTabHitTest.None, null);
        }
        void Add(Form child)
        {
            var page = new XtraMdiTabPage(child);
            _pages.Add(page);
            child.TextChanged += (s, e) => page.Text = child.Text;
            _syncing = true;
            try { _tabs.TabPages.Add(page.View); _tabs.Visible = true; } finally { _syncing = false; }
            child.WindowState = FormWindowState.Maximized;
            PageAdded?.Invoke(this, new MdiTabPageEventArgs(page));
        }
        void Remove(Form child)
        {
            var page = _pages.FirstOrDefault(p => p.MdiChild == child);
            if (page == null) return;
            _pages.Remove(page);
            _syncing = true;
            try { _tabs.TabPages.Remove(page.View); _tabs.Visible = _pages.Count > 0; } finally { _syncing = false; }
            PageRemoved?.Invoke(this, new MdiTabPageEventArgs(page));
        }
        void OnChildActivate(object sender, EventArgs e)
        {
            var page = _pages.FirstOrDefault(p => p.MdiChild == _parent.ActiveMdiChild);
            if (page == null) return;
            // A tab selected before its child became active (the first one) changes page now.
            if (_tabs.SelectedTab == page.View) { SelectedPageChanged?.Invoke(this, EventArgs.Empty); return; }
            _syncing = true;
            try { _tabs.SelectedTab = page.View; } finally { _syncing = false; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
