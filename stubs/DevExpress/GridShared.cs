// Stand-in for DevExpress.Utils and DevExpress.XtraEditors.Repository types that the grid needs (not served by any
// registry). Another part of the stand-in owns these types: this is the grid's half of each, with only the members
// the grid itself uses; duplicates are to be merged away.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public partial class AppearanceObject
    {
        private Font _font;
        /// <summary>Never null: the control font until one is set.</summary>
        public Font Font { get => _font ?? Control.DefaultFont; set => _font = value; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public int FontHeight => Font.Height;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public partial class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
    }

    public partial class OptionsLayoutBase
    {
        public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase();
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemCalcEdit : RepositoryItem { }

    public partial class RepositoryItemSpinEdit : RepositoryItem { }

    public partial class RepositoryItemLookUpEdit : RepositoryItem
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
    }

    public partial class RepositoryItemCollection
    {
        private readonly List<RepositoryItem> _items = new List<RepositoryItem>();
        public void AddRange(RepositoryItem[] items) { _items.AddRange(items); }
    }
}
