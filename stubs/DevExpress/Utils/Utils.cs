// Stand-in for DevExpress.Utils, LookAndFeel, Skins and DevExpress.Data (not served by any registry):
// appearances, formats, tool tips, shortcuts and the change-notifying collection the other parts share.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

    /// <summary>A list that tells its owner of every change; BeginUpdate/EndUpdate batch the notices.</summary>
    public partial class ItemCollection<T> : Collection<T>
    {
        int _lock;
        public event EventHandler Changed;
        public void AddRange(System.Collections.IEnumerable items) { BeginUpdate(); foreach (T i in items) Add(i); EndUpdate(); }
        public void BeginUpdate() => _lock++;
        public void EndUpdate() { if (--_lock <= 0) { _lock = 0; OnChanged(); } }
        protected void OnChanged() { if (_lock == 0) Changed?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    public partial class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public partial class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        /// <summary>The alignment as a ContentAlignment, for labels and buttons.</summary>
        public ContentAlignment ToContentAlignment()
        {
            int h = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            int v = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (v * 4 + h));
        }
    }

    /// <summary>Font and colours of a control part; Changed tells the owning control to take them over.</summary>
    public partial class AppearanceObject
    {
        Font _font; Color _fore, _back; Image _image;
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get => _font ?? Control.DefaultFont; set { _font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color ForeColor { get => _fore; set { _fore = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get => _back; set { _back = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Image Image { get => _image; set { _image = value; Options.UseImage = value != null; OnChanged(); } }
        public ContentAlignment ImageAlign { get; set; } = ContentAlignment.MiddleLeft;
        public int FontHeight => Font.Height;
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        /// <summary>Copies the set font and colours onto a control.</summary>
        public void ApplyTo(Control c)
        {
            if (_font != null && Options.UseFont) c.Font = _font;
            if (!_fore.IsEmpty && Options.UseForeColor) c.ForeColor = _fore;
            if (!_back.IsEmpty && Options.UseBackColor) c.BackColor = _back;
        }
    }

    public partial class SerializableAppearanceObject : AppearanceObject { }

    public partial class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        /// <summary>Formats a value with FormatString, or gives its plain text.</summary>
        public string Format(object value) => value is IFormattable f && !string.IsNullOrEmpty(FormatString) ? f.ToString(FormatString, null) : Convert.ToString(value);
    }

    public partial class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public override string ToString() => Key == Keys.None ? "" : new KeysConverter().ConvertToString(Key);
    }

    public partial class OptionsLayoutBase
    {
        public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase();
    }

    public abstract partial class BaseToolTipItem { }

    public partial class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public int LeftIndent { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public override string ToString() => Text;
    }

    public partial class ToolTipTitleItem : ToolTipItem { }

    public partial class ToolTipSeparatorItem : BaseToolTipItem
    {
        public override string ToString() => "";
    }

    public partial class ToolTipItemCollection : ItemCollection<BaseToolTipItem>
    {
        public ToolTipItem Add(string text) { var i = new ToolTipItem { Text = text }; Add(i); return i; }
        public ToolTipTitleItem AddTitle(string text) { var i = new ToolTipTitleItem { Text = text }; Add(i); return i; }
        public ToolTipSeparatorItem AddSeparator() { var i = new ToolTipSeparatorItem(); Add(i); return i; }
    }

    /// <summary>A rich tool tip; shown as plain text, one line per item.</summary>
    public partial class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public int MaxWidth { get; set; }
        public override string ToString() => string.Join(Environment.NewLine, Items.Select(i => i.ToString()));
        static readonly ToolTip Shared = new ToolTip();
        /// <summary>Puts a control's tip text in place; called as the mouse enters, so items added later show too.</summary>
        internal static void ShowOn(Control control, SuperToolTip tip) => Shared.SetToolTip(control, tip?.ToString());
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Draws a part of a control; the callers only import this namespace.</summary>
    public partial class ObjectPainter { }
}

namespace DevExpress.Utils.Paint
{
    /// <summary>The painter the controls draw focus frames with. The Worksheet swaps in its own
    /// subclass through the private static field <c>graphics</c>.</summary>
    public partial class XPaint
    {
        private static XPaint graphics;
        public static XPaint Graphics => graphics ?? (graphics = new XPaint());
        public virtual void DrawFocusRectangle(Graphics g, Rectangle r, Color foreColor, Color backColor) => ControlPaint.DrawFocusRectangle(g, r, foreColor, backColor);
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public partial class UserLookAndFeel
    {
        public string SkinName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }

    /// <summary>The application-wide look; kept as settings only, as there are no skins.</summary>
    public partial class DefaultLookAndFeel : Component
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.Skins
{
    /// <summary>The skins; there are none, the callers only import this namespace.</summary>
    public static partial class SkinManager { }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
    public partial class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, int.MinValue) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    /// <summary>A view's data controller: the rows of its data source by list index.</summary>
    public partial class DataController
    {
        private readonly Func<int, object> _listSourceRow;
        internal DataController(Func<int, object> listSourceRow) { _listSourceRow = listSourceRow; }
        /// <summary>The list row at a data source index: a DataRowView for a DataTable source, else the item.</summary>
        public object GetListSourceRow(int listSourceRow) => _listSourceRow(listSourceRow);
    }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>A filter criterion; the callers only import this namespace.</summary>
    public partial class CriteriaOperator { }
}
