// Stand-in for DevExpress XtraBars (not served by any registry): bar items are components shown as
// ToolStrip items (menu items, buttons, labels) wherever they are linked; popup menus are ContextMenuStrips.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum MenuDrawMode { Default, LargeImagesText, LargeImagesTextDescription, SmallImagesText }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);
    public delegate void LinkChangedEventHandler(object sender, LinkChangedEventArgs e);

    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public partial class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(int index) { Index = index; }
        public int Index { get; }
    }

    public partial class LinkChangedEventArgs : EventArgs { }

    public partial class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    /// <summary>One appearance of an item in a menu, group, toolbar or status bar.</summary>
    public partial class BarItemLink
    {
        bool _visible = true;
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public bool Visible { get => _visible && Item.Visibility != BarItemVisibility.Never; set { _visible = value; Item.RefreshViews(); } }
        public string Caption => Item.Caption;
        public bool Enabled => Item.Enabled;
    }

    public partial class BarItemLinkCollection : ItemCollection<BarItemLink>
    {
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup) { var link = new BarItemLink(item, beginGroup); Add(link); return link; }
        /// <summary>
        /// keyTip and dropDownKeyTip are ignored in this stub. DevExpress keeps them on the link as
        /// the ribbon key tips shown for keyboard access.
        /// </summary>
        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip, string dropDownKeyTip, bool visible) { var link = Add(item, beginGroup); link.Visible = visible; return link; }
        /// <summary>Fills a strip with one view per link (a separator before each group start).</summary>
        internal static void Fill(ToolStripItemCollection target, IEnumerable<BarItemLink> links, bool menu)
        {
            foreach (var old in target.Cast<ToolStripItem>().ToList()) old.Dispose();
            foreach (var link in links)
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateView(link, menu));
            }
        }
    }

    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    /// <summary>Designer link records; each one added becomes a link in the owner's ItemLinks.</summary>
    public partial class LinksInfo : ItemCollection<LinkPersistInfo>
    {
        internal LinksInfo(BarItemLinkCollection links) { Changed += (s, e) => { while (_done < Count) { links.Add(this[_done].Item, this[_done].BeginGroup); _done++; } }; }
        int _done;
    }

    public partial class BarItems : ItemCollection<BarItem>
    {
        internal BarItems(BarManager manager) { Changed += (s, e) => { foreach (var i in this) i.Manager = manager; }; }
    }

    /// <summary>The base of every bar item. Its views are the ToolStrip items that show it; they follow its properties.</summary>
    public abstract partial class BarItem : Component
    {
        string _caption = "", _keys; bool _enabled = true; Image _glyph, _large; BarItemVisibility _visibility; SuperToolTip _tip; BarShortcut _shortcut;
        readonly List<ToolStripItem> _views = new List<ToolStripItem>();
        public string Caption { get => _caption; set { _caption = value ?? ""; RefreshViews(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public Image Glyph { get => _glyph; set { _glyph = value; RefreshViews(); } }
        public Image LargeGlyph { get => _large; set { _large = value; RefreshViews(); } }
        public string Description { get; set; }
        public bool Enabled { get => _enabled; set { if (_enabled == value) return; _enabled = value; RefreshViews(); } }
        public BarItemVisibility Visibility { get => _visibility; set { if (_visibility == value) return; _visibility = value; RefreshViews(); } }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get => _tip; set { _tip = value; RefreshViews(); } }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarShortcut ItemShortcut { get => _shortcut; set { _shortcut = value; RefreshViews(); } }
        public string ShortcutKeyDisplayString { get => _keys; set { _keys = value; RefreshViews(); } }
        public BarManager Manager { get; set; }
        public event ItemClickEventHandler ItemClick;
        /// <summary>Clicks the item as the user would: raises ItemClick (when enabled).</summary>
        public void PerformClick() => OnClick(null);
        internal virtual void OnClick(BarItemLink link)
        {
            if (_enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }
        internal ToolStripItem CreateView(BarItemLink link, bool menu)
        {
            var view = MakeView(menu);
            view.Tag = link;
            _views.Add(view);
            view.Disposed += (s, e) => _views.Remove(view);
            UpdateView(view);
            return view;
        }
        /// <summary>A new view: a menu item in menus, a button on strips.</summary>
        protected virtual ToolStripItem MakeView(bool menu)
        {
            var view = menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            view.Click += (s, e) => OnClick(view.Tag as BarItemLink);
            return view;
        }
        protected virtual void UpdateView(ToolStripItem view)
        {
            // Strip buttons show the large glyph when there is one, unless the item is styled small.
            bool large = !(view is ToolStripMenuItem) && _large != null && RibbonStyle != RibbonItemStyles.SmallWithText && RibbonStyle != RibbonItemStyles.SmallWithoutText;
            view.Text = _caption;
            view.Image = large ? _large : _glyph ?? _large;
            view.ImageScaling = large ? ToolStripItemImageScaling.SizeToFit : ToolStripItemImageScaling.None;
            view.DisplayStyle = RibbonStyle == RibbonItemStyles.SmallWithoutText && view.Image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
            view.TextImageRelation = large && !(view is ToolStripMenuItem) ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            view.Enabled = _enabled;
            view.Visible = view.Tag is BarItemLink link ? link.Visible : _visibility != BarItemVisibility.Never;
            view.ToolTipText = _tip?.ToString() ?? Description;
            if (view is ToolStripMenuItem mi)
            {
                var key = _shortcut?.Key ?? Keys.None;
                if (ToolStripManager.IsValidShortcut(key)) mi.ShortcutKeys = key;
                if (_keys != null) mi.ShortcutKeyDisplayString = _keys;
            }
        }
        internal void RefreshViews() { foreach (var v in _views.ToArray()) UpdateView(v); }
    }

    public partial class BarButtonItem : BarItem
    {
        bool _down; BarButtonStyle _style;
        public BarButtonStyle ButtonStyle { get => _style; set { _style = value; RefreshViews(); } }
        /// <summary>Whether a check-style button is pressed; pressing one of a GroupIndex releases the others.</summary>
        public bool Down
        {
            get => _down;
            set
            {
                _down = value;
                if (value && GroupIndex != 0 && Manager != null)
                    foreach (var other in Manager.Items.OfType<BarButtonItem>())
                        if (other != this && other.GroupIndex == GroupIndex && other._down) { other._down = false; other.RefreshViews(); }
                RefreshViews();
            }
        }
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
        /// <summary>A PopupMenu or PopupControlContainer opened by the button's arrow.</summary>
        public object DropDownControl { get; set; }
        internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            if (_style == BarButtonStyle.Check || _style == BarButtonStyle.CheckDropDown)
                Down = !_down || (GroupIndex != 0 && !AllowAllUp);
            base.OnClick(link);
        }
        protected override ToolStripItem MakeView(bool menu)
        {
            if (menu || DropDownControl == null) return base.MakeView(menu);
            var view = new ToolStripSplitButton();
            view.ButtonClick += (s, e) => OnClick(view.Tag as BarItemLink);
            view.DropDownOpening += (s, e) => ShowDropDown(view);
            view.DropDownItems.Add(new ToolStripSeparator());
            return view;
        }
        void ShowDropDown(ToolStripItem view)
        {
            var at = view.Owner == null ? Cursor.Position : view.Owner.PointToScreen(new Point(view.Bounds.Left, view.Bounds.Bottom));
            if (DropDownControl is PopupMenu menu) menu.ShowPopup(at);
            else (DropDownControl as PopupControlContainer)?.ShowPopup(at);
        }
        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripButton b) b.Checked = _down;
            else if (view is ToolStripMenuItem mi) mi.Checked = _down;
        }
    }

    public partial class BarCheckItem : BarItem
    {
        bool _checked;
        public bool Checked { get => _checked; set { if (_checked == value) return; _checked = value; if (value) UncheckGroup(); RefreshViews(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        /// <summary>Items of one manager sharing a non-zero GroupIndex act as radio buttons.</summary>
        public int GroupIndex { get; set; }
        void UncheckGroup() { if (GroupIndex != 0 && Manager != null) foreach (var i in Manager.Items.OfType<BarCheckItem>()) if (i != this && i.GroupIndex == GroupIndex) i.Checked = false; }
        public bool Down { get => Checked; set => Checked = value; }
        public event ItemClickEventHandler CheckedChanged;
        internal override void OnClick(BarItemLink link) { if (!Enabled || (_checked && GroupIndex != 0)) return; Checked = !_checked; base.OnClick(link); }
        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripButton b) b.Checked = _checked;
            else if (view is ToolStripMenuItem mi) mi.Checked = _checked;
        }
    }

    public partial class BarStaticItem : BarItem
    {
        /// <summary>
        /// TextAlignment is stored but ignored in this stub, so the status label keeps its default
        /// alignment. DevExpress aligns the item's caption with it.
        /// </summary>
        public StringAlignment TextAlignment { get; set; }
        protected override ToolStripItem MakeView(bool menu) => menu ? base.MakeView(true) : new ToolStripStatusLabel { Spring = false };
    }

    /// <summary>An editor on a bar: a combo box for a RepositoryItemComboBox, else a text box.</summary>
    public partial class BarEditItem : BarItem
    {
        object _value; bool _setting;
        public RepositoryItem Edit { get; set; }
        public int Width { get; set; } = 100;
        public object EditValue
        {
            get => _value;
            set { if (Equals(_value, value)) return; _value = value; RefreshViews(); EditValueChanged?.Invoke(this, EventArgs.Empty); }
        }
        public event EventHandler EditValueChanged;
        protected override ToolStripItem MakeView(bool menu)
        {
            if (Edit is RepositoryItemComboBox combo)
            {
                var box = new ToolStripComboBox { AutoSize = false, Width = Width };
                box.Items.AddRange(combo.Items.ToArray());
                box.DropDownStyle = combo.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                box.SelectedIndexChanged += (s, e) => { if (!_setting && box.SelectedIndex >= 0) EditValue = box.SelectedItem; };
                box.TextChanged += (s, e) => { if (!_setting && box.SelectedIndex < 0) EditValue = box.Text; };
                return box;
            }
            var text = new ToolStripTextBox { AutoSize = false, Width = Width };
            text.TextChanged += (s, e) => { if (!_setting) EditValue = text.Text; };
            return text;
        }
        protected override void UpdateView(ToolStripItem view)
        {
            _setting = true;
            try
            {
                view.Enabled = Enabled; view.Visible = Visibility != BarItemVisibility.Never; view.ToolTipText = Caption;
                if (view is ToolStripComboBox box)
                {
                    int i = _value == null ? -1 : box.Items.IndexOf(_value);
                    if (i >= 0) box.SelectedIndex = i; else box.Text = Convert.ToString(_value);
                }
                else view.Text = Convert.ToString(_value);
            }
            finally { _setting = false; }
        }
    }

    /// <summary>A drop-down list of Strings; GetItemData is raised before it opens, ListItemClick when one is chosen.</summary>
    public partial class BarListItem : BarItem
    {
        public List<string> Strings { get; } = new List<string>();
        public event EventHandler GetItemData;
        public event ListItemClickEventHandler ListItemClick;
        protected override ToolStripItem MakeView(bool menu)
        {
            var view = menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            view.DropDownItems.Add(new ToolStripSeparator());
            view.DropDownOpening += (s, e) =>
            {
                GetItemData?.Invoke(this, EventArgs.Empty);
                view.DropDownItems.Clear();
                for (int i = 0; i < Strings.Count; i++)
                {
                    int index = i;
                    view.DropDownItems.Add(Strings[i], null, (o, a) => { ListItemClick?.Invoke(this, new ListItemClickEventArgs(index)); OnClick(view.Tag as BarItemLink); });
                }
            };
            return view;
        }
    }

    /// <summary>A menu of the MDI parent's open child windows; choosing one activates it.</summary>
    public partial class BarMdiChildrenListItem : BarItem
    {
        protected override ToolStripItem MakeView(bool menu)
        {
            var view = menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            view.DropDownItems.Add(new ToolStripSeparator());
            view.DropDownOpening += (s, e) =>
            {
                view.DropDownItems.Clear();
                var parent = (Manager?.Form as Form) ?? Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsMdiContainer);
                foreach (var child in parent?.MdiChildren ?? new Form[0])
                {
                    var item = new ToolStripMenuItem(child.Text, null, (o, a) => child.Activate()) { Checked = child == parent.ActiveMdiChild };
                    view.DropDownItems.Add(item);
                }
            };
            return view;
        }
    }

    /// <summary>An item holding links of its own, shown as a sub-menu (Popup is raised as it opens).</summary>
    public partial class BarLinkContainerItem : BarItem
    {
        public BarLinkContainerItem()
        {
            LinksPersistInfo = new LinksInfo(ItemLinks);
            ItemLinks.Changed += (s, e) => RefreshViews();
        }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        /// <summary>
        /// MenuDrawMode is stored but has no effect in this stub: each menu item shows its small
        /// glyph when there is one, unscaled, beside the caption. DevExpress uses this setting to
        /// choose large images, and descriptions, in the sub-menu.
        /// </summary>
        public MenuDrawMode MenuDrawMode { get; set; }
        public event EventHandler Popup;
        protected override ToolStripItem MakeView(bool menu)
        {
            var view = menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            view.DropDownOpening += (s, e) => { Popup?.Invoke(this, EventArgs.Empty); BarItemLinkCollection.Fill(view.DropDownItems, ItemLinks, true); };
            return view;
        }
        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            // Filled now so that the sub-menu arrow shows; filled again as it opens.
            var drop = (ToolStripDropDownItem)view;
            if (drop.DropDown.Visible) return;
            BarItemLinkCollection.Fill(drop.DropDownItems, ItemLinks, true);
        }
    }

    public partial class BarSubItem : BarLinkContainerItem { }
    public partial class BarButtonGroup : BarLinkContainerItem { }

    /// <summary>Holds the bar items of a form and the popup menus that use them.</summary>
    public partial class BarManager : Component, ISupportInitialize
    {
        public BarManager() { Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        /// <summary>
        /// In this stub, Form is read only by BarMdiChildrenListItem to find the MDI parent. In
        /// DevExpress, the manager docks and shows its bars on this control.
        /// </summary>
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public BarItems Items { get; }
        public ItemCollection<BarDockControl> DockControls { get; } = new ItemCollection<BarDockControl>();
        /// <summary>
        /// These options are stored but do nothing in this stub. In DevExpress they allow or forbid
        /// toolbar customization, quick customization, moving bars and the toolbars menu.
        /// </summary>
        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public bool ShowFullMenus { get; set; }
        public Docking.DockManager DockManager { get; set; }
        public bool DockingEnabled { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A docking strip for bars; no bars are docked, so it stays empty.</summary>
    public partial class BarDockControl : Control
    {
        public BarDockControl() { TabStop = false; }
    }

    /// <summary>A context menu over ItemLinks, shown by ShowPopup at a screen point.</summary>
    public partial class PopupMenu : Component, ISupportInitialize
    {
        readonly ContextMenuStrip _strip = new ContextMenuStrip();
        public PopupMenu() { LinksPersistInfo = new LinksInfo(ItemLinks); _strip.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        /// <summary>
        /// As in BarLinkContainerItem, MenuDrawMode is only stored here. DevExpress uses it to pick
        /// large images and descriptions in the popup.
        /// </summary>
        public MenuDrawMode MenuDrawMode { get; set; }
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public bool Visible => _strip.Visible;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void ShowPopup(Point screenPoint)
        {
            Popup?.Invoke(this, EventArgs.Empty);
            BarItemLinkCollection.Fill(_strip.Items, ItemLinks, true);
            _strip.Show(screenPoint);
        }
        public void ShowPopup(BarManager manager, Point screenPoint) { Manager = manager; ShowPopup(screenPoint); }
        public void HidePopup() => _strip.Close();
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) _strip.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>A panel of controls that pops up (ShowPopup) in a drop-down below a button or menu.</summary>
    public partial class PopupControlContainer : Panel, ISupportInitialize
    {
        ToolStripDropDown _drop; BorderStyles _border;
        public PopupControlContainer() { Visible = false; Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get => _border; set { _border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        public RibbonControl Ribbon { get; set; }
        public BarManager Manager { get; set; }
        public event EventHandler Popup;
        public void ShowPopup(Point screenPoint)
        {
            if (_drop == null)
            {
                _drop = new ToolStripDropDown { Padding = Padding.Empty };
                _drop.Items.Add(new ToolStripControlHost(this) { AutoSize = false, Size = Size, Margin = Padding.Empty });
            }
            Visible = true;
            Popup?.Invoke(this, EventArgs.Empty);
            _drop.Show(screenPoint);
        }
        public void HidePopup() => _drop?.Close();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
