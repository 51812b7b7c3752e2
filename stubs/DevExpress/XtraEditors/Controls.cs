// Stand-in for DevExpress.XtraEditors.Controls (not served by any registry): editor buttons, list items,
// the editors' event arguments and their enums.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Editor buttons, list items, editor event arguments and enums kept as plain data classes,
    /// except that a button's Enabled and an item's CheckState are pushed to the WinForms control
    /// showing them.
    /// </summary>
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, DropDown, Close, OK, Delete }
    public enum CheckStyles { Standard, Radio, Style1, Style8, Style9, UltraFlat, Default }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    /// <summary>A button inside a ButtonEdit/ComboBoxEdit.</summary>
    public partial class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// The superTip argument is dropped, whereas DevExpress shows it as the button's tooltip.
        /// </summary>
        public EditorButton(ButtonPredefines kind, Image image, object superTip) : this(kind) { Image = image; }
        /// <summary>
        /// As in the shorter overload, superTip is dropped, whereas DevExpress shows it as the
        /// button's tooltip.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            XtraEditors.ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency) : this(kind)
        {
            Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; ImageLocation = imageLocation;
            Image = image; Shortcut = shortcut; Appearance = appearance ?? new SerializableAppearanceObject(); ToolTip = toolTip; Tag = tag;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get => _enabled; set { _enabled = value; if (View != null) View.Enabled = value; } }
        bool _enabled = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public XtraEditors.ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public AppearanceObject Appearance { get; set; } = new SerializableAppearanceObject();
        public string ToolTip { get; set; } = "";
        public object Tag { get; set; }
        /// <summary>The WinForms button that shows this one, while an editor shows it.</summary>
        internal Button View;
        /// <summary>The text a plain button shows for this kind.</summary>
        internal string Text => !string.IsNullOrEmpty(Caption) ? Caption : Kind == ButtonPredefines.Ellipsis ? "..." :
            Kind == ButtonPredefines.Combo || Kind == ButtonPredefines.DropDown ? "▼" : Kind == ButtonPredefines.Close || Kind == ButtonPredefines.Delete ? "×" : Kind == ButtonPredefines.OK ? "OK" : "";
    }

    public partial class EditorButtonCollection : ItemCollection<EditorButton> { }

    public partial class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public partial class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    public partial class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; }
        public CheckState State { get; }
    }

    public partial class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) { Value = value; CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get => _state; set { _state = value; Owner?.SyncCheck(this); } }
        CheckState _state;
        internal void SetState(CheckState state) => _state = state;
        internal CheckedListBoxControl Owner;
        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    public partial class ImageListBoxItem
    {
        public ImageListBoxItem(object value, int imageIndex) { Value = value; ImageIndex = imageIndex; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() => Convert.ToString(Value);
    }

    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, int width, string caption) { FieldName = fieldName; Width = width; Caption = caption; }
        public string FieldName { get; set; }
        public int Width { get; set; }
        public string Caption { get; set; }
    }

    public partial class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public override string ToString() => Description;
    }
}
