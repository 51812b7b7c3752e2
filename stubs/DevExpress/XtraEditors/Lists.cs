/*
 * Imitates the DevExpress list box editors on top of the WinForms ListBox and CheckedListBox,
 * whereas the DevExpress controls derive from their own list box base classes and draw with skins.
 * CheckedListBoxControl and ImageListBoxControl each keep their own typed Items collection and
 * refill the base list from it whenever that collection reports a change, so items must be added
 * through the new Items and not through base.Items. ListBoxControl becomes owner-drawn once a
 * DrawItem handler is attached, and otherwise draws as a plain list box.
 */
using System.ComponentModel;
// Stand-in for the DevExpress XtraEditors list boxes (not served by any registry): ListBox and
// CheckedListBox subclasses with DevExpress-shaped items and events.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum HotTrackSelectMode { SelectItemOnHotTrack, SelectItemOnHotTrackEx, SelectItemOnClick }

    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    public partial class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(Graphics g, Rectangle bounds, int index, object item, AppearanceObject appearance, DrawItemState state)
        { Graphics = g; Bounds = bounds; Index = index; Item = item; Appearance = appearance; State = state; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public int Index { get; }
        public object Item { get; }
        public AppearanceObject Appearance { get; }
        public DrawItemState State { get; }
        public bool Handled { get; set; }
    }

    public partial class ListBoxControl : ListBox
    {
        ListBoxDrawItemEventHandler _drawItem;
        public ListBoxControl()
        {
            IntegralHeight = false;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool HotTrackItems { get; set; }
        public HotTrackSelectMode HotTrackSelectMode { get; set; } = HotTrackSelectMode.SelectItemOnClick;
        public int ItemCount { get { SyncBoundList(false); return Items.Count; } }
        public SortOrder SortOrder { get => Sorted ? SortOrder.Ascending : SortOrder.None; set => Sorted = value != SortOrder.None; }
        /// <summary>The horizontal scroll offset in pixels (read from the window on Windows; 0 elsewhere).</summary>
        public int LeftCoord => Environment.OSVersion.Platform == PlatformID.Win32NT && IsHandleCreated ? GetScrollPos(Handle, 0) : 0;
        [DllImport("user32.dll")] static extern int GetScrollPos(IntPtr hWnd, int bar);
        /// <summary>Raised for each item drawn; the handler may change e.Appearance. Subscribing makes the list owner-drawn.</summary>
        public new event ListBoxDrawItemEventHandler DrawItem
        {
            add { _drawItem += value; DrawMode = DrawMode.OwnerDrawFixed; }
            remove { _drawItem -= value; }
        }
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= Items.Count) return;
            // Only the Font and ForeColor of this appearance are used when drawing, so a DrawItem
            // handler that sets its BackColor sees no effect. DevExpress paints the item with the
            // whole appearance the handler leaves in e.Appearance.
            var look = new AppearanceObject { Font = Font, ForeColor = ForeColor };
            var args = new ListBoxDrawItemEventArgs(e.Graphics, e.Bounds, e.Index, Items[e.Index], look, e.State);
            _drawItem?.Invoke(this, args);
            if (args.Handled) return;
            bool selected = (e.State & DrawItemState.Selected) != 0;
            e.DrawBackground();
            TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), look.Font, e.Bounds, selected ? SystemColors.HighlightText : look.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (HotTrackItems && HotTrackSelectMode != HotTrackSelectMode.SelectItemOnClick && SelectionMode == SelectionMode.One)
            {
                int i = IndexFromPoint(e.Location);
                if (i >= 0 && i != SelectedIndex) SelectedIndex = i;
            }
        }
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // A native list box never calls OnPaint; subclasses draw over it there, so it is called after the list paints.
            if (m.Msg == 0x000F && !GetStyle(ControlStyles.UserPaint))
                using (var g = CreateGraphics()) OnPaint(new PaintEventArgs(g, ClientRectangle));
        }
    }

    public partial class CheckedListBoxItemCollection : ItemCollection<CheckedListBoxItem>
    {
        public int Add(object value) => Add(value, false);
        public int Add(object value, bool isChecked)
        {
            var item = value as CheckedListBoxItem ?? new CheckedListBoxItem(value, isChecked);
            base.Add(item);
            return Count - 1;
        }
    }

    /// <summary>A checked list over CheckedListBoxItem entries, or over a data source's rows.</summary>
    public partial class CheckedListBoxControl : CheckedListBox
    {
        int _pendingIndex = -1; CheckState _pendingState;
        public CheckedListBoxControl() { IntegralHeight = false; Items.Changed += (s, e) => Rebuild(); }
        public new CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public bool HotTrackItems { get; set; }
        public HotTrackSelectMode HotTrackSelectMode { get; set; } = HotTrackSelectMode.SelectItemOnClick;
        /// <summary>A checked list selects one item at a time; multi-selection modes fall back to One.</summary>
        public new SelectionMode SelectionMode { get => base.SelectionMode; set => base.SelectionMode = value == SelectionMode.None ? value : SelectionMode.One; }
        /// <summary>The checked entries (items, or data rows when bound), already counting a check being made.</summary>
        public new List<object> CheckedItems
        {
            get
            {
                var list = new List<object>();
                for (int i = 0; i < base.Items.Count; i++)
                    if ((i == _pendingIndex ? _pendingState : GetItemCheckState(i)) == CheckState.Checked) list.Add(base.Items[i]);
                return list;
            }
        }
        public new event Controls.ItemCheckEventHandler ItemCheck;
        public void UnCheckAll() { for (int i = 0; i < base.Items.Count; i++) SetItemChecked(i, false); }
        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (ice.Index < base.Items.Count && base.Items[ice.Index] is CheckedListBoxItem item) item.SetState(ice.NewValue);
            _pendingIndex = ice.Index; _pendingState = ice.NewValue;
            try { ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(ice.Index, ice.NewValue)); }
            finally { _pendingIndex = -1; }
        }
        internal void SyncCheck(CheckedListBoxItem item)
        {
            int i = base.Items.IndexOf(item);
            if (i >= 0 && GetItemCheckState(i) != item.CheckState) SetItemCheckState(i, item.CheckState);
        }
        /// <summary>Refills the list from Items, keeping the selected position (an item replaced in place stays selected).</summary>
        void Rebuild()
        {
            int selected = SelectedIndex;
            BeginUpdate();
            base.Items.Clear();
            foreach (var item in Items) { item.Owner = this; base.Items.Add(item, item.CheckState); }
            if (selected >= 0 && selected < base.Items.Count) SelectedIndex = selected;
            EndUpdate();
        }
    }

    public partial class ImageListBoxItemCollection : ItemCollection<ImageListBoxItem>
    {
        public int Add(object value, int imageIndex) { base.Add(new ImageListBoxItem(value, imageIndex)); return Count - 1; }
    }

    /// <summary>A list whose items each show an image from ImageList before their text.</summary>
    public partial class ImageListBoxControl : ListBox
    {
        public ImageListBoxControl()
        {
            IntegralHeight = false; DrawMode = DrawMode.OwnerDrawFixed; ItemHeight = 18;
            Items.Changed += (s, e) => { BeginUpdate(); base.Items.Clear(); base.Items.AddRange(Items.ToArray()); EndUpdate(); };
        }
        public new ImageListBoxItemCollection Items { get; } = new ImageListBoxItemCollection();
        public ImageList ImageList { get; set; }
        public void SelectAll() { if (SelectionMode == SelectionMode.One) return; for (int i = 0; i < base.Items.Count; i++) SetSelected(i, true); }
        public void UnSelectAll() => ClearSelected();
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= base.Items.Count) return;
            e.DrawBackground();
            var item = (ImageListBoxItem)base.Items[e.Index];
            int x = e.Bounds.X + 2;
            if (ImageList != null && item.ImageIndex >= 0 && item.ImageIndex < ImageList.Images.Count)
            {
                e.Graphics.DrawImage(ImageList.Images[item.ImageIndex], x, e.Bounds.Y + (e.Bounds.Height - ImageList.ImageSize.Height) / 2);
                x += ImageList.ImageSize.Width + 4;
            }
            TextRenderer.DrawText(e.Graphics, item.ToString(), Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height),
                (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>The designers cast the list controls to ISupportInitialize.</summary>
    public partial class ListBoxControl : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public partial class CheckedListBoxControl : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public partial class ImageListBoxControl : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
}
