// Stand-in for the DevExpress ribbon (not served by any registry): a menu strip with the application
// menu and one header per page, over a tool strip showing the selected page's groups; an MDI child's
// ribbon is merged in while the child is active.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Imitates the DevExpress ribbon with WinForms strips. Changes to pages, groups, categories
    /// and links call Rebuild, which defers building until init ends and the handle exists, then
    /// queues a single BuildNow for the next message. BuildNow recreates the menu strip and tool
    /// strip items. Merging an MDI child's ribbon hides the child and adds its pages, and the
    /// groups of its same-caption pages, to the parent's strips.
    /// </summary>
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013 }
    public enum RibbonItemStyles { Default, Large, SmallWithText, SmallWithoutText, All }
    public enum RibbonMdiMergeStyle { Default, Always, OnlyWhenMaximized, Never }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }

    public delegate void RibbonMergeEventHandler(object sender, RibbonMergeEventArgs e);

    public partial class RibbonMergeEventArgs : EventArgs
    {
        public RibbonMergeEventArgs(RibbonControl mergedChild) { MergedChild = mergedChild; }
        public RibbonControl MergedChild { get; }
    }

    /// <summary>The strip that shows the selected page's groups.</summary>
    public partial class RibbonToolStrip : ToolStrip { }

    public partial class RibbonPageGroup : Component
    {
        string _text = ""; bool _visible = true;
        public RibbonPageGroup() { ItemLinks.Changed += (s, e) => { Page?.RaiseItemLinksChanged(); Page?.Ribbon?.Rebuild(); }; }
        public RibbonPageGroup(string text) : this() { _text = text; }
        /// <summary>
        /// The group caption is never shown here: groups on the tool strip are set apart only by
        /// separators, while DevExpress draws each group's caption beneath its items.
        /// </summary>
        public string Text { get => _text; set { _text = value; Page?.Ribbon?.Rebuild(); } }
        public string Name { get; set; }
        public bool Visible { get => _visible; set { _visible = value; Page?.Ribbon?.Rebuild(); } }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool ShowCaptionButton { get; set; } = true;
        public bool AllowMinimize { get; set; } = true;
        public Image Glyph { get; set; }
        public object Tag { get; set; }
        public RibbonPage Page { get; internal set; }
    }

    public partial class RibbonPageGroupCollection : ItemCollection<RibbonPageGroup> { }

    public partial class RibbonPage : Component
    {
        string _text = ""; bool _visible = true; RibbonControl _ribbon;
        public RibbonPage() { Groups.Changed += (s, e) => { foreach (var g in Groups) g.Page = this; Ribbon?.Rebuild(); }; }
        public RibbonPage(string text) : this() { _text = text; }
        public string Text { get => _text; set { _text = value; Ribbon?.Rebuild(); } }
        public string Name { get; set; }
        public bool Visible { get => _visible; set { _visible = value; Ribbon?.Rebuild(); } }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
        public RibbonPageCategory Category { get; internal set; }
        public RibbonControl Ribbon { get => _ribbon ?? Category?.Ribbon; internal set => _ribbon = value; }
        public event LinkChangedEventHandler ItemLinksChanged;
        internal void RaiseItemLinksChanged() => ItemLinksChanged?.Invoke(this, new LinkChangedEventArgs());
    }

    public partial class RibbonPageCollection : ItemCollection<RibbonPage> { }

    /// <summary>A set of contextual pages, shown only while the category is visible.</summary>
    public partial class RibbonPageCategory : Component
    {
        string _text = ""; bool _visible = true;
        public RibbonPageCategory() { Pages.Changed += (s, e) => { foreach (var p in Pages) p.Category = this; Ribbon?.Rebuild(); }; }
        public string Text { get => _text; set { _text = value; Ribbon?.Rebuild(); } }
        public string Name { get; set; }
        public bool Visible { get => _visible; set { _visible = value; Ribbon?.Rebuild(); } }
        /// <summary>
        /// Color, like the category's Text, is never drawn in this stub, whereas DevExpress shows a
        /// contextual category as a colored caption above its page headers.
        /// </summary>
        public Color Color { get; set; }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RibbonControl Ribbon { get; internal set; }
    }

    public partial class RibbonPageCategoryCollection : ItemCollection<RibbonPageCategory> { }

    public partial class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
        /// <summary>
        /// Nothing in this stub displays these links, whereas DevExpress shows them in the quick
        /// access toolbar.
        /// </summary>
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    /// <summary>Key tips (Alt-key letters over the items); the menu strip's mnemonics serve instead.</summary>
    public partial class RibbonKeyTipManager
    {
        public void GenerateKeyTips() { }
    }

    public partial class RibbonControl : Panel, ISupportInitialize
    {
        readonly MenuStrip _menu = new MenuStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        readonly RibbonToolStrip _tools = new RibbonToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32) };
        ToolStripMenuItem _appButton;
        int _init; bool _dirty, _queued; RibbonPage _selected; Form _form; RibbonControl _merged, _mergedInto;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Controls.Add(_tools);
            Controls.Add(_menu);
            Pages.Changed += (s, e) => { foreach (var p in Pages) p.Ribbon = this; Rebuild(); };
            PageCategories.Changed += (s, e) => { foreach (var c in PageCategories) c.Ribbon = this; Rebuild(); };
            PageHeaderItemLinks.Changed += (s, e) => Rebuild();
            ExpandCollapseItem.Visibility = BarItemVisibility.Never;
        }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RibbonPageCategoryCollection PageCategories { get; } = new RibbonPageCategoryCollection();
        public BarManager Manager { get; } = new BarManager();
        public BarItems Items => Manager.Items;
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonKeyTipManager KeyTipManager { get; } = new RibbonKeyTipManager();
        public ApplicationMenu ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get; set; } = "File";
        public string ApplicationCaption { get; set; }
        public Image ApplicationIcon { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// ToolbarLocation, ShowPageHeadersMode, ShowToolbarCustomizeItem, AllowMinimizeRibbon,
        /// RibbonStyle and TransparentEditors are only stored, and no code here reads them, whereas
        /// DevExpress changes the ribbon's layout and look with them.
        /// </summary>
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public bool AllowMinimizeRibbon { get; set; } = true;
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public bool TransparentEditors { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public event EventHandler ApplicationButtonDoubleClick;
        public event RibbonMergeEventHandler Merge;
        public event RibbonMergeEventHandler UnMerge;
        public event EventHandler SelectedPageChanged;
        /// <summary>The child ribbon merged in now, if any.</summary>
        public RibbonControl MergedRibbon => _merged;
        /// <summary>The own pages, then the merged child's pages that do not share a caption with one of them.</summary>
        public List<RibbonPage> MergedPages => Pages.Concat(_merged?.Pages.Where(c => !Pages.Any(p => p.Text == c.Text)) ?? Enumerable.Empty<RibbonPage>()).ToList();
        public List<RibbonPageCategory> MergedCategories => PageCategories.Concat(_merged?.PageCategories ?? Enumerable.Empty<RibbonPageCategory>()).ToList();
        /// <summary>The pages whose headers show: visible merged pages, then the visible pages of visible categories.</summary>
        public List<RibbonPage> VisiblePages => MergedPages.Where(p => p.Visible)
            .Concat(MergedCategories.Where(c => c.Visible).SelectMany(c => c.Pages).Where(p => p.Visible)).ToList();
        public RibbonPage SelectedPage
        {
            get => _selected ?? VisiblePages.FirstOrDefault();
            set { if (_selected == value) return; _selected = value; Rebuild(); SelectedPageChanged?.Invoke(this, EventArgs.Empty); }
        }

        public void MergeRibbon(RibbonControl child)
        {
            if (child == _merged) return;
            UnMergeRibbon();
            if (child == null) return;
            _merged = child; child._mergedInto = this; child.Visible = false;
            Rebuild();
            Merge?.Invoke(this, new RibbonMergeEventArgs(child));
        }
        public void UnMergeRibbon()
        {
            var child = _merged;
            if (child == null) return;
            _merged = null; child._mergedInto = null;
            if (!child.IsDisposed) child.Visible = true;
            if (_selected != null && !VisiblePages.Contains(_selected)) _selected = null;
            Rebuild();
            UnMerge?.Invoke(this, new RibbonMergeEventArgs(child));
            StatusBar?.UnMergeStatusBar();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            var form = FindForm();
            if (form == _form) return;
            if (_form != null) _form.MdiChildActivate -= OnMdiChildActivate;
            _form = form; Manager.Form = form;
            if (_form != null) _form.MdiChildActivate += OnMdiChildActivate;
        }
        void OnMdiChildActivate(object sender, EventArgs e)
        {
            if (MdiMergeStyle == RibbonMdiMergeStyle.Never) return;
            var child = _form.ActiveMdiChild;
            var ribbon = child == null || child.IsDisposed || child.Disposing ? null : child.Controls.OfType<RibbonControl>().FirstOrDefault();
            if (ribbon != null && (MdiMergeStyle != RibbonMdiMergeStyle.OnlyWhenMaximized || child.WindowState == FormWindowState.Maximized)) MergeRibbon(ribbon);
            else UnMergeRibbon();
        }

        /// <summary>Asks for the strips to be laid out anew (once, on the next message, if the window exists).</summary>
        internal void Rebuild()
        {
            _mergedInto?.Rebuild();
            if (_init > 0 || !IsHandleCreated) { _dirty = true; return; }
            if (_queued) return;
            _queued = true;
            BeginInvoke(new Action(BuildNow));
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); BuildNow(); }
        /// <summary>Lays out the strips now: application menu and page headers, then the selected page's groups.</summary>
        public void BuildNow()
        {
            _queued = false; _dirty = false;
            var pages = VisiblePages;
            var selected = SelectedPage;
            foreach (var old in _menu.Items.Cast<ToolStripItem>().ToList()) old.Dispose();
            if (ApplicationButtonDropDownControl != null)
            {
                _appButton = new ToolStripMenuItem(ApplicationButtonText) { DoubleClickEnabled = true };
                _appButton.DoubleClick += (s, e) => ApplicationButtonDoubleClick?.Invoke(this, e);
                _appButton.DropDownItems.Add(new ToolStripSeparator());
                _appButton.DropDownOpening += (s, e) => ApplicationButtonDropDownControl.Fill(_appButton);
                _menu.Items.Add(_appButton);
            }
            foreach (var page in pages)
            {
                var header = new ToolStripMenuItem(page.Text) { Checked = page == selected, Tag = page };
                var p = page;
                header.Click += (s, e) => SelectedPage = p;
                _menu.Items.Add(header);
            }
            foreach (var link in PageHeaderItemLinks.Reverse())
            {
                var view = link.Item.CreateView(link, false);
                view.Alignment = ToolStripItemAlignment.Right;
                _menu.Items.Add(view);
            }
            var groups = selected == null ? new List<RibbonPageGroup>() : selected.Groups.Concat(
                Pages.Contains(selected) && _merged != null ? _merged.Pages.Where(c => c.Text == selected.Text).SelectMany(c => c.Groups) : Enumerable.Empty<RibbonPageGroup>()).ToList();
            BarItemLinkCollection.Fill(_tools.Items, Enumerable.Empty<BarItemLink>(), false);
            foreach (var group in groups.Where(g => g.Visible))
            {
                if (_tools.Items.Count > 0) _tools.Items.Add(new ToolStripSeparator());
                foreach (var link in group.ItemLinks)
                {
                    if (link.BeginGroup && _tools.Items.Count > 0 && !(_tools.Items[_tools.Items.Count - 1] is ToolStripSeparator)) _tools.Items.Add(new ToolStripSeparator());
                    _tools.Items.Add(link.Item.CreateView(link, false));
                }
            }
            Height = _menu.PreferredSize.Height + (_tools.Items.Count > 0 ? _tools.PreferredSize.Height : 0);
            _tools.Visible = _tools.Items.Count > 0;
        }
        internal void CloseApplicationMenu() => _appButton?.HideDropDown();
        public void BeginInit() => _init++;
        public void EndInit() { if (--_init <= 0) { _init = 0; if (_dirty) Rebuild(); } }
        protected override void Dispose(bool disposing)
        {
            if (disposing) { _mergedInto?.UnMergeRibbon(); if (_form != null) _form.MdiChildActivate -= OnMdiChildActivate; }
            base.Dispose(disposing);
        }
    }

    /// <summary>The File menu: its links, then the right and bottom panes' controls.</summary>
    public partial class ApplicationMenu : Component, ISupportInitialize
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public MenuDrawMode MenuDrawMode { get; set; }
        public PopupControlContainer RightPaneControlContainer { get; set; }
        public PopupControlContainer BottomPaneControlContainer { get; set; }
        public bool ShowRightPane { get; set; }
        public event CancelEventHandler BeforePopup;
        public void HidePopup() => Ribbon?.CloseApplicationMenu();
        internal void Fill(ToolStripMenuItem button)
        {
            var e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            BarItemLinkCollection.Fill(button.DropDownItems, e.Cancel ? Enumerable.Empty<BarItemLink>() : ItemLinks, true);
            if (e.Cancel) return;
            foreach (var pane in new[] { ShowRightPane ? RightPaneControlContainer : null, BottomPaneControlContainer }.Where(p => p != null))
            {
                pane.Visible = true;
                button.DropDownItems.Add(new ToolStripSeparator());
                button.DropDownItems.Add(new ToolStripControlHost(pane) { AutoSize = false, Size = pane.Size });
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A recent-file entry of the application menu: a clickable caption with an optional pin check box.</summary>
    public partial class AppMenuFileLabel : Label
    {
        readonly CheckBox _pin = new CheckBox { Dock = DockStyle.Right, Width = 20, Visible = false };
        public AppMenuFileLabel()
        {
            AutoSize = false; Height = 22; TextAlign = ContentAlignment.MiddleLeft; Cursor = Cursors.Hand;
            ImageAlign = ContentAlignment.MiddleLeft;
            Controls.Add(_pin);
            _pin.CheckedChanged += (s, e) => { _pin.Image = _pin.Checked ? SelectedImage : Image; CheckedChanged?.Invoke(this, e); };
        }
        public string Caption { get => Text; set => Text = value; }
        public Image Glyph { get => base.Image; set => base.Image = value; }
        public bool ShowCheckButton { get => _pin.Visible; set => _pin.Visible = value; }
        public bool Checked { get => _pin.Checked; set => _pin.Checked = value; }
        /// <summary>The pin images: unchecked and checked.</summary>
        public new Image Image { get => _image; set { _image = value; if (!Checked) _pin.Image = value; } }
        Image _image;
        public Image SelectedImage { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public event EventHandler LabelClick;
        public event EventHandler CheckedChanged;
        protected override void OnClick(EventArgs e) { base.OnClick(e); LabelClick?.Invoke(this, e); }
        protected override void OnMouseEnter(EventArgs e) { SuperToolTip.ShowOn(this, SuperTip); base.OnMouseEnter(e); }
    }

    public partial class RibbonForm : Form
    {
        /// <summary>
        /// These are only stored: the form neither places nor draws the ribbon, unlike the
        /// DevExpress RibbonForm, which draws the ribbon in its title bar.
        /// </summary>
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    /// <summary>A status strip over ItemLinks; MergeStatusBar shows another bar's links after its own.</summary>
    public partial class RibbonStatusBar : StatusStrip
    {
        RibbonStatusBar _merged;
        public RibbonStatusBar() { ItemLinks.Changed += (s, e) => Build(); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar MergedStatusBar => _merged;
        public void MergeStatusBar(RibbonStatusBar bar) { if (bar == this || bar == _merged) return; _merged = bar; if (bar != null) bar.Visible = false; Build(); }
        public void UnMergeStatusBar() { if (_merged == null) return; if (!_merged.IsDisposed) _merged.Visible = true; _merged = null; Build(); }
        void Build()
        {
            BarItemLinkCollection.Fill(Items, ItemLinks, false);
            if (_merged == null) return;
            foreach (var link in _merged.ItemLinks) Items.Add(link.Item.CreateView(link, false));
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    /// <summary>Where a point falls on a ribbon; the callers only import this namespace.</summary>
    public partial class RibbonHitInfo { }
}
