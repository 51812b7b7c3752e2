// Stand-in for DevExpress XtraEditors (not served by any registry): a list box bound to a plain list (the output
// template designer's List of sections) shows that list's items as they are when it is counted, selected or refreshed;
// a button that takes no focus (AllowFocus false) still clicks.
using System;
using System.Collections;
using System.Linq;

namespace DevExpress.XtraEditors
{
    public partial class ListBoxControl
    {
        IList _boundList;
        bool _syncing;

        /// <summary>A list whose items the box shows by position, read again whenever it has changed.</summary>
        public new object DataSource { get => _boundList; set { _boundList = value as IList; SyncBoundList(true); } }

        public new object SelectedItem { get => base.SelectedItem; set { SyncBoundList(false); base.SelectedItem = value; } }

        public new int SelectedIndex { get => base.SelectedIndex; set { SyncBoundList(false); base.SelectedIndex = value; } }

        /// <summary>Reads the bound list again (also the items' texts) and repaints.</summary>
        public override void Refresh() { SyncBoundList(true); base.Refresh(); }

        protected override void OnSelectedIndexChanged(EventArgs e) { if (!_syncing) base.OnSelectedIndexChanged(e); }

        protected override void OnSelectedValueChanged(EventArgs e) { if (!_syncing) base.OnSelectedValueChanged(e); }

        /// <summary>Copies the bound list into the items, keeping the selected position, without selection events.</summary>
        private void SyncBoundList(bool always)
        {
            if (_boundList == null || _syncing) return;
            if (!always && _boundList.Count == Items.Count && !Enumerable.Range(0, Items.Count).Any(i => !ReferenceEquals(Items[i], _boundList[i]))) return;
            int index = base.SelectedIndex;
            _syncing = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                foreach (object item in _boundList) Items.Add(item);
                base.SelectedIndex = Math.Min(index, Items.Count - 1);
                EndUpdate();
            }
            finally { _syncing = false; }
        }
    }

    public partial class SimpleButton : System.Windows.Forms.IButtonControl
    {
        /// <summary>Clicks an enabled, visible button whether or not it can take the focus.</summary>
        public new void PerformClick() { if (Enabled && Visible) OnClick(EventArgs.Empty); }
    }
}
