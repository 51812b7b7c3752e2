// Stand-in for DevExpress XtraNavBar (not served by any registry): a one-column ListView listing the
// links of the expanded groups; clicking a link raises its item's LinkClicked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum NavBarDragDrop { Default, None, AllowDrag, AllowDrop }
    public enum NavBarViewKind { Default, ExplorerBar, ExplorerBarNoGroupCaption, NavigationPane, SideBar }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
    public delegate void NavBarSelectedLinkChangedEventHandler(object sender, NavBarSelectedLinkChangedEventArgs e);

    public partial class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }

    public partial class NavBarSelectedLinkChangedEventArgs : EventArgs
    {
        public NavBarSelectedLinkChangedEventArgs(NavBarGroup group, NavBarItemLink link) { Group = group; Link = link; }
        public NavBarGroup Group { get; }
        public NavBarItemLink Link { get; }
    }

    public partial class NavBarItem : Component
    {
        public string Caption { get; set; }
        public Image LargeImage { get; set; }
        public Image SmallImage { get; set; }
        public object Tag { get; set; }
        public string Name { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(NavBarItemLink link) => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
    }

    public partial class NavBarItemLink
    {
        internal NavBarItemLink(NavBarGroup group, NavBarItem item) { Group = group; Item = item; }
        public NavBarItem Item { get; }
        public NavBarGroup Group { get; }
        public string Caption => Item.Caption;
    }

    public partial class NavBarItemLinkCollection : ItemCollection<NavBarItemLink>
    {
        readonly NavBarGroup _group;
        internal NavBarItemLinkCollection(NavBarGroup group) { _group = group; }
        public NavBarItemLink Add(NavBarItem item)
        {
            var link = new NavBarItemLink(_group, item);
            if (_group.NavBar != null && !_group.NavBar.Items.Contains(item)) _group.NavBar.Items.Add(item);
            Add(link);
            return link;
        }
    }

    public partial class NavBarGroup : Component
    {
        NavBarItemLink _selected;
        public NavBarGroup() { ItemLinks = new NavBarItemLinkCollection(this); ItemLinks.Changed += (s, e) => NavBar?.Rebuild(); }
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Expanded { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; }
        public NavBarControl NavBar { get; internal set; }
        public NavBarItemLink SelectedLink
        {
            get => _selected;
            set { if (_selected == value) return; _selected = value; NavBar?.OnLinkSelected(this, value); }
        }
        /// <summary>The index of the selected link in ItemLinks (-1 for none).</summary>
        public int SelectedLinkIndex { get => _selected == null ? -1 : ItemLinks.IndexOf(_selected); set => SelectedLink = value >= 0 && value < ItemLinks.Count ? ItemLinks[value] : null; }
    }

    public partial class NavBarGroupCollection : ItemCollection<NavBarGroup> { }
    public partial class NavBarItemCollection : ItemCollection<NavBarItem> { }

    public partial class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
        public bool ShowExpandButton { get; set; }
        public bool ShowOverflowPanel { get; set; }
        public bool ShowSplitter { get; set; }
    }

    public partial class NavBarControl : ListView, ISupportInitialize
    {
        int _lock; bool _syncing; NavBarGroup _active;
        public NavBarControl()
        {
            // A plain details ListView stands in for the real custom-drawn nav bar, so there are
            // no group headers, expand buttons or view-specific painting.
            View = View.Details; HeaderStyle = ColumnHeaderStyle.None; FullRowSelect = true; MultiSelect = false; HideSelection = false;
            Columns.Add("", 100);
            SmallImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(24, 24) };
            Groups.Changed += (s, e) => { foreach (var g in Groups) g.NavBar = this; Rebuild(); };
            // Clearing or removing items drops their links too.
            Items.Changed += (s, e) => { foreach (var g in Groups) foreach (var l in g.ItemLinks.Where(l => !Items.Contains(l.Item)).ToList()) g.ItemLinks.Remove(l); Rebuild(); };
        }
        public new NavBarGroupCollection Groups { get; } = new NavBarGroupCollection();
        public new NavBarItemCollection Items { get; } = new NavBarItemCollection();
        public NavBarGroup ActiveGroup { get => _active ?? Groups.FirstOrDefault(); set { _active = value; Rebuild(); } }
        public NavBarItemLink SelectedLink { get => ActiveGroup?.SelectedLink; set { if (value != null) value.Group.SelectedLink = value; else if (ActiveGroup != null) ActiveGroup.SelectedLink = null; } }
        /// <summary>
        /// This is stored but never read. A clicked link is always selected here, whereas the real
        /// control keeps a selected link only when this is true.
        /// </summary>
        public bool AllowSelectedLink { get; set; }
        public string ContentButtonHint { get; set; }
        public NavBarDragDrop DragDropFlags { get; set; }
        public int NavigationPaneMaxVisibleGroups { get; set; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        /// <summary>
        /// This is stored only. Changing the view kind, like OptionsNavPane and DragDropFlags,
        /// leaves this stub's look and behavior as they are, unlike the real control.
        /// </summary>
        public NavBarViewKind PaintStyleKind { get; set; }
        public bool StoreDefaultPaintStyleName { get; set; }
        public event NavBarSelectedLinkChangedEventHandler SelectedLinkChanged;
        public new void BeginUpdate() { _lock++; base.BeginUpdate(); }
        public new void EndUpdate() { base.EndUpdate(); if (--_lock <= 0) { _lock = 0; Rebuild(); } }
        /// <summary>Lists the links of the active group and of the expanded groups.</summary>
        internal void Rebuild()
        {
            if (_lock > 0) return;
            _syncing = true;
            try
            {
                base.Items.Clear(); SmallImageList.Images.Clear();
                Columns[0].Width = Math.Max(50, ClientSize.Width - 4);
                // Groups other than the active one show only when Expanded is set in code, because
                // there is no caption row to click. Their links follow one another in a flat list.
                foreach (var group in Groups.Where(g => g == ActiveGroup || g.Expanded))
                    foreach (var link in group.ItemLinks)
                    {
                        int image = -1;
                        var picture = link.Item.LargeImage ?? link.Item.SmallImage;
                        if (picture != null) { SmallImageList.Images.Add(picture); image = SmallImageList.Images.Count - 1; }
                        var row = base.Items.Add(new ListViewItem(link.Caption, image) { Tag = link });
                        row.Selected = group.SelectedLink == link;
                    }
            }
            finally { _syncing = false; }
        }
        internal void OnLinkSelected(NavBarGroup group, NavBarItemLink link)
        {
            if (!_syncing)
            {
                _syncing = true;
                try { foreach (ListViewItem row in base.Items) row.Selected = row.Tag == link; } finally { _syncing = false; }
            }
            SelectedLinkChanged?.Invoke(this, new NavBarSelectedLinkChangedEventArgs(group, link));
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (_syncing || SelectedItems.Count == 0) return;
            var link = (NavBarItemLink)SelectedItems[0].Tag;
            _syncing = true;
            try { link.Group.SelectedLink = link; } finally { _syncing = false; }
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (GetItemAt(e.X, e.Y)?.Tag is NavBarItemLink link) link.Item.RaiseLinkClicked(link);
        }
        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>Where a point falls on a nav bar; the callers only import this namespace.</summary>
    public partial class NavBarHitInfo { }
}
