// Stand-in for DevExpress XtraEditors repository items (not served by any registry): the settings
// object behind every editor's Properties, also used by the bar edit items and the grid's in-cell editors.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings. An editor re-applies them whenever PropertiesChanged is raised.</summary>
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        int _init, _maxLength; bool _readOnly; BorderStyles _border;
        internal event EventHandler PropertiesChanged;
        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnPropertiesChanged();
            Buttons.Changed += (s, e) => OnPropertiesChanged();
        }
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ReadOnly { get => _readOnly; set => Set(ref _readOnly, value); }
        public int MaxLength { get => _maxLength; set => Set(ref _maxLength, value); }
        public BorderStyles BorderStyle { get => _border; set => Set(ref _border, value); }
        /// <summary>
        /// AllowNullInput is a plain property that raises no PropertiesChanged when changed, and so
        /// are Name, AutoHeight and NullText, so editors already using this item are not refreshed.
        /// In DevExpress, changing such a setting updates the editors bound to the item.
        /// </summary>
        public DefaultBoolean AllowNullInput { get; set; }
        public string NullText { get; set; } = "";
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        /// <summary>
        /// MaskProperties here has no change notification, so setting Mask.EditMask, EditMask or
        /// MaskType does not re-apply settings to editors. DevExpress's mask settings notify their
        /// owner item when they change.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        public string EditMask { get => Mask.EditMask; set => Mask.EditMask = value; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public event ButtonPressedEventHandler ButtonClick;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler SelectedValueChanged;
        internal void RaiseButtonClick(object editor, EditorButton b) => ButtonClick?.Invoke(editor, new ButtonPressedEventArgs(b));
        internal void RaiseEditValueChanged(object editor) => EditValueChanged?.Invoke(editor, EventArgs.Empty);
        internal void RaiseEditValueChanging(object editor, ChangingEventArgs e) => EditValueChanging?.Invoke(editor, e);
        internal void RaiseSelectedValueChanged(object editor) => SelectedValueChanged?.Invoke(editor, EventArgs.Empty);
        internal bool Initializing => _init > 0;
        public void BeginInit() => _init++;
        public void EndInit() { if (--_init <= 0) { _init = 0; OnPropertiesChanged(); } }
        public void BeginUpdate() => BeginInit();
        public void EndUpdate() => EndInit();
        protected void Set<T>(ref T field, T value) { field = value; OnPropertiesChanged(); }
        protected void OnPropertiesChanged() { if (_init == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty); }
        /// <summary>The text shown for a value: DisplayFormat applied, NullText for none.</summary>
        public virtual string GetDisplayText(object value) => value == null || value is DBNull ? NullText : DisplayFormat.Format(value);
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        char _password;
        public char PasswordChar { get => _password; set => Set(ref _password, value); }
    }

    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars _scroll = ScrollBars.Vertical; bool _wrap = true;
        public ScrollBars ScrollBars { get => _scroll; set => Set(ref _scroll, value); }
        public bool WordWrap { get => _wrap; set => Set(ref _wrap, value); }
    }

    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles _style;
        public TextEditStyles TextEditStyle { get => _style; set => Set(ref _style, value); }
    }

    public partial class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        int _rows = 7;
        public int DropDownRows { get => _rows; set => Set(ref _rows, value); }
        public bool PopupSizeable { get; set; }
        public bool ImmediatePopup { get; set; }
        public Size PopupFormMinSize { get; set; }
    }

    public partial class ComboBoxItemCollection : ItemCollection<object>
    {
        public new int Add(object item) { base.Add(item); return Count - 1; }
    }

    public partial class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        bool _sorted;
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool Sorted { get => _sorted; set => Set(ref _sorted, value); }
        public bool AutoComplete { get; set; } = true;
        public bool AllowTextEditing { get; set; } = true;
    }

    public partial class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        bool _float = true; decimal _min, _max, _inc = 1;
        public bool IsFloatValue { get => _float; set => Set(ref _float, value); }
        public decimal MinValue { get => _min; set => Set(ref _min, value); }
        public decimal MaxValue { get => _max; set => Set(ref _max, value); }
        public decimal Increment { get => _inc; set => Set(ref _inc, value); }
        /// <summary>The digits after the point: none for whole numbers, else those of an "n2"-style mask (2 by default).</summary>
        public int DecimalPlaces
        {
            get
            {
                if (!IsFloatValue) return 0;
                var m = System.Text.RegularExpressions.Regex.Match(Mask.EditMask ?? "", @"^[nNfFpPcC](\d+)$");
                if (m.Success) return int.Parse(m.Groups[1].Value);
                var dot = (Mask.EditMask ?? "").IndexOf('.');
                return dot >= 0 ? Mask.EditMask.Length - dot - 1 : 2;
            }
        }
    }

    public partial class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public partial class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public partial class RepositoryItemCalcEdit : RepositoryItemPopupBase { }
    public partial class RepositoryItemColorEdit : RepositoryItemPopupBase { }
    public partial class RepositoryItemFontEdit : RepositoryItemPopupBase { }
    public partial class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase { }

    public partial class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object _source; string _display = "", _value = "";
        public object DataSource { get => _source; set => Set(ref _source, value); }
        public string DisplayMember { get => _display; set => Set(ref _display, value); }
        public string ValueMember { get => _value; set => Set(ref _value, value); }
    }

    public partial class LookUpColumnInfoCollection : ItemCollection<LookUpColumnInfo> { }

    public partial class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowFooter { get; set; } = true;
        public bool ShowHeader { get; set; } = true;
        public bool ShowLines { get; set; } = true;
    }

    public partial class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; }
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        string _caption = ""; CheckStyles _style; int _group = -1;
        public string Caption { get => _caption; set => Set(ref _caption, value); }
        public CheckStyles CheckStyle { get => _style; set => Set(ref _style, value); }
        public int RadioGroupIndex { get => _group; set => Set(ref _group, value); }
    }

    public partial class RadioGroupItemCollection : ItemCollection<RadioGroupItem> { }

    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }

    public partial class RepositoryItemProgressBar : RepositoryItem
    {
        int _min, _max = 100;
        public int Minimum { get => _min; set => Set(ref _min, value); }
        public int Maximum { get => _max; set => Set(ref _max, value); }
    }

    public partial class RepositoryItemTrackBar : RepositoryItemProgressBar
    {
        int _tick = 1;
        public RepositoryItemTrackBar() { Maximum = 10; }
        public int TickFrequency { get => _tick; set => Set(ref _tick, value); }
    }

    public partial class RepositoryItemZoomTrackBar : RepositoryItemTrackBar { }

    public partial class RepositoryItemCollection : ItemCollection<RepositoryItem> { }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Simple, Regular, RegEx, Numeric, DateTime, DateTimeAdvancingCaret, Custom }

    public partial class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
