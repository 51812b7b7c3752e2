// Stand-in for the DevExpress XtraEditors value editors (not served by any registry): each a thin
// subclass of the nearest WinForms control, with EditValue bridged to its Text/Value/Checked.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Editors subclass the nearest WinForms control and map EditValue onto its Text, Value,
    /// Checked or selection, and they reapply their look from Properties whenever PropertiesChanged
    /// fires. TextEdit and ComboBoxEdit report each new value through EditValueState, which raises
    /// Changing. If a handler cancels, EditValueState writes the old value back and skips Changed.
    /// </summary>
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, MiddleRight, TopCenter, BottomCenter }

    /// <summary>The last value an editor reported, and the raising of EditValueChanging/EditValueChanged.</summary>
    internal sealed class EditValueState
    {
        object _last; bool _busy;
        public EditValueState(object initial) { _last = initial; }
        /// <summary>Reports a new value; if a Changing handler cancels, the old value is put back through revert.</summary>
        public void Update(object sender, object now, Action<object> revert, ChangingEventHandler changing, EventHandler changed, RepositoryItem props)
        {
            if (_busy || Equals(now, _last)) return;
            var e = new ChangingEventArgs(_last, now);
            changing?.Invoke(sender, e);
            props?.RaiseEditValueChanging(sender, e);
            if (e.Cancel) { _busy = true; try { revert(_last); } finally { _busy = false; } return; }
            _last = now;
            changed?.Invoke(sender, EventArgs.Empty);
            props?.RaiseEditValueChanged(sender);
        }
    }

    public partial class TextEdit : TextBox
    {
        readonly RepositoryItemTextEdit _props;
        readonly EditValueState _value = new EditValueState("");
        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        protected TextEdit(RepositoryItemTextEdit properties)
        {
            _props = properties;
            _props.PropertiesChanged += (s, e) => ApplyProperties();
        }
        public RepositoryItemTextEdit Properties => _props;
        /// <summary>
        /// The getter always returns the text as a string, so an int or a date set here comes back
        /// as text, whereas DevExpress returns the object that was set.
        /// </summary>
        public virtual object EditValue { get => Text; set => Text = value is DBNull ? "" : Convert.ToString(value); }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            _value.Update(this, EditValue, v => Text = Convert.ToString(v), EditValueChanging, EditValueChanged, _props);
        }
        protected virtual void ApplyProperties()
        {
            ReadOnly = _props.ReadOnly;
            MaxLength = _props.MaxLength > 0 ? _props.MaxLength : 32767;
            PasswordChar = _props.PasswordChar;
            BorderStyle = _props.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
            _props.Appearance.ApplyTo(this);
        }
    }

    public partial class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit()) { Multiline = true; AcceptsReturn = true; ScrollBars = ScrollBars.Vertical; }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override void ApplyProperties() { base.ApplyProperties(); ScrollBars = Properties.ScrollBars; WordWrap = Properties.WordWrap; }
    }

    /// <summary>A text box with its editor buttons docked inside on the right (or left).</summary>
    public partial class ButtonEdit : TextEdit
    {
        public ButtonEdit() : base(new RepositoryItemButtonEdit()) { }
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick;
        /// <summary>Clicks a button as the user would.</summary>
        public void PerformClick(EditorButton button)
        {
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
            Properties.RaiseButtonClick(this, button);
        }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            ReadOnly |= Properties.TextEditStyle != TextEditStyles.Standard;
            if (Controls.OfType<Button>().Select(b => b.Tag).SequenceEqual(Properties.Buttons.Where(b => b.Visible))) return;
            Controls.Clear();
            foreach (var b in Properties.Buttons.Where(b => b.Visible))
            {
                var view = new Button { Text = b.Text, Image = b.Image, Tag = b, Enabled = b.Enabled, Dock = b.IsLeft ? DockStyle.Left : DockStyle.Right,
                    Width = b.Width > 0 ? b.Width : 20, Cursor = Cursors.Default, FlatStyle = FlatStyle.Flat, TabStop = false };
                var button = b;
                view.Click += (s, e) => PerformClick(button);
                b.View = view;
                Controls.Add(view);
            }
        }
    }

    public partial class ComboBoxEdit : ComboBox
    {
        readonly EditValueState _value = new EditValueState(null);
        object _pending; // a value set before its item was added: selected once the item is there
        public ComboBoxEdit() { Properties.PropertiesChanged += (s, e) => ApplyProperties(); }
        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();
        /// <summary>The chosen item, else the typed text (null when empty).</summary>
        public object EditValue
        {
            get => SelectedIndex >= 0 ? SelectedItem : (Text.Length == 0 ? null : Text);
            set { _pending = null; if (value != null && Items.Contains(value)) SelectedItem = value; else { SelectedIndex = -1; Text = Convert.ToString(value); _pending = value; } }
        }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CancelEventHandler QueryPopUp;
        /// <summary>Selecting takes in items added since Properties.BeginUpdate first.</summary>
        public new int SelectedIndex { get => base.SelectedIndex; set { SyncItems(); base.SelectedIndex = value; } }
        public new object SelectedItem { get => base.SelectedItem; set { SyncItems(); base.SelectedItem = value; } }
        void SyncItems() { if (!Items.Cast<object>().SequenceEqual(Properties.Items)) { Items.Clear(); Items.AddRange(Properties.Items.ToArray()); } }
        void Report() => _value.Update(this, EditValue, v => EditValue = v, EditValueChanging, EditValueChanged, Properties);
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Report(); }
        protected override void OnSelectedIndexChanged(EventArgs e) { if (base.SelectedIndex >= 0) _pending = null; base.OnSelectedIndexChanged(e); Report(); }
        protected override void OnSelectedValueChanged(EventArgs e) { base.OnSelectedValueChanged(e); Properties.RaiseSelectedValueChanged(this); }
        protected override void OnDropDown(EventArgs e)
        {
            var c = new CancelEventArgs();
            QueryPopUp?.Invoke(this, c);
            if (c.Cancel || Properties.ReadOnly) { BeginInvoke(new Action(() => DroppedDown = false)); return; }
            base.OnDropDown(e);
        }
        void ApplyProperties()
        {
            var p = Properties;
            DropDownStyle = p.TextEditStyle == TextEditStyles.Standard && !p.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            Sorted = p.Sorted;
            if (!Items.Cast<object>().SequenceEqual(p.Items))
            {
                var selected = SelectedItem; var text = Text;
                BeginUpdate();
                Items.Clear();
                Items.AddRange(p.Items.ToArray());
                EndUpdate();
                if (selected != null && Items.Contains(selected)) SelectedItem = selected;
                else if (_pending != null && Items.Contains(_pending)) SelectedItem = _pending;
                else if (DropDownStyle == ComboBoxStyle.DropDown) Text = text;
            }
            MaxDropDownItems = Math.Max(1, Math.Min(100, p.DropDownRows));
            p.Appearance.ApplyTo(this);
        }
    }

    /// <summary>A drop-down over the rows of Properties.DataSource, showing Properties.DisplayMember.</summary>
    public partial class GridLookUpEdit : ComboBox
    {
        /// <summary>
        /// The popup is a plain drop-down list of DisplayMember texts, whereas the DevExpress
        /// editor opens a grid with columns.
        /// </summary>
        public GridLookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties.PropertiesChanged += (s, e) => { DisplayMember = Properties.DisplayMember; DataSource = Properties.DataSource; ValueMember = Properties.ValueMember; };
        }
        public RepositoryItemGridLookUpEdit Properties { get; } = new RepositoryItemGridLookUpEdit();
        /// <summary>The chosen row (its ValueMember when set). A string picks the row showing that text.</summary>
        public object EditValue
        {
            get => SelectedIndex < 0 ? null : string.IsNullOrEmpty(ValueMember) ? SelectedItem : SelectedValue;
            set
            {
                if (value is string s && !string.IsNullOrEmpty(s) && FindStringExact(s) >= 0 && string.IsNullOrEmpty(ValueMember)) SelectedIndex = FindStringExact(s);
                else if (!string.IsNullOrEmpty(ValueMember) && value != null) SelectedValue = value;
                else SelectedIndex = value == null ? -1 : Items.IndexOf(value);
            }
        }
        public event EventHandler EditValueChanged;
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); EditValueChanged?.Invoke(this, e); }
    }

    public partial class SpinEdit : NumericUpDown
    {
        public SpinEdit() { ApplyProperties(); Properties.PropertiesChanged += (s, e) => ApplyProperties(); }
        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
        /// <summary>The value, kept within the limits instead of throwing.</summary>
        public new decimal Value { get => base.Value; set => base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        public object EditValue { get => Value; set => Value = value == null || value is DBNull ? 0m : Convert.ToDecimal(value); }
        public event EventHandler EditValueChanged;
        protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); EditValueChanged?.Invoke(this, e); Properties.RaiseEditValueChanged(this); }
        void ApplyProperties()
        {
            var p = Properties;
            // Equal limits (both 0 by default) mean no limit.
            bool open = p.MinValue == p.MaxValue;
            Maximum = open ? 1e15m : p.MaxValue;
            Minimum = open ? -1e15m : p.MinValue;
            DecimalPlaces = p.DecimalPlaces;
            Increment = p.Increment;
            ReadOnly = p.ReadOnly;
            ThousandsSeparator = (p.Mask.EditMask ?? "").StartsWith("n", StringComparison.OrdinalIgnoreCase);
            p.Appearance.ApplyTo(this);
        }
    }

    public partial class DateEdit : DateTimePicker
    {
        public DateEdit() { Properties.PropertiesChanged += (s, e) => ApplyFormat(this, Properties, DateTimePickerFormat.Short); }
        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public DateTime DateTime { get => Value; set => Value = value; }
        /// <summary>The date; null shows today's date.</summary>
        public object EditValue { get => Value; set => Value = value == null || value is DBNull ? DateTime.Today : Convert.ToDateTime(value); }
        public event EventHandler EditValueChanged;
        protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); EditValueChanged?.Invoke(this, e); }
        internal static void ApplyFormat(DateTimePicker picker, RepositoryItem p, DateTimePickerFormat plain)
        {
            var f = !string.IsNullOrEmpty(p.DisplayFormat.FormatString) ? p.DisplayFormat.FormatString : p.EditMask;
            picker.Format = string.IsNullOrEmpty(f) || f.Length == 1 ? plain : DateTimePickerFormat.Custom;
            if (picker.Format == DateTimePickerFormat.Custom) picker.CustomFormat = f;
        }
    }

    public partial class TimeEdit : DateTimePicker
    {
        public TimeEdit()
        {
            Format = DateTimePickerFormat.Time; ShowUpDown = true;
            Properties.PropertiesChanged += (s, e) => DateEdit.ApplyFormat(this, Properties, DateTimePickerFormat.Time);
        }
        public RepositoryItemTimeEdit Properties { get; } = new RepositoryItemTimeEdit();
        public DateTime Time { get => Value; set => Value = value; }
        /// <summary>
        /// Null or DBNull becomes the current time, and the getter never returns null, whereas in
        /// DevExpress a null EditValue leaves the editor empty.
        /// </summary>
        public object EditValue { get => Value; set => Value = value == null || value is DBNull ? DateTime.Now : Convert.ToDateTime(value); }
        public event EventHandler EditValueChanged;
        protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); EditValueChanged?.Invoke(this, e); }
    }

    /// <summary>A check box; with CheckStyle Radio or a RadioGroupIndex set it acts as a radio button among the siblings of its RadioGroupIndex.</summary>
    public partial class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties.PropertiesChanged += (s, e) => ApplyProperties(); }
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        bool IsRadio => Properties.CheckStyle == CheckStyles.Radio || Properties.RadioGroupIndex >= 0;
        public override string Text { get => base.Text; set { base.Text = value; Properties.Caption = value; } }
        public object EditValue { get => Checked; set => Checked = value is bool b ? b : value != null && !(value is DBNull) && Convert.ToBoolean(value); }
        public event EventHandler EditValueChanged;
        protected override void OnClick(EventArgs e)
        {
            if (IsRadio && !Properties.ReadOnly) Checked = true;
            base.OnClick(e);
        }
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (IsRadio && Checked && Parent != null)
                foreach (var other in Parent.Controls.OfType<CheckEdit>())
                    if (other != this && other.IsRadio && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex) other.Checked = false;
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, e);
            Properties.RaiseEditValueChanged(this);
        }
        void ApplyProperties()
        {
            base.Text = Properties.Caption;
            AutoCheck = !IsRadio && !Properties.ReadOnly;
            Properties.Appearance.ApplyTo(this);
        }
    }

    /// <summary>Radio buttons, one per Properties.Items entry; EditValue is the chosen item's Value.</summary>
    public partial class RadioGroup : Panel
    {
        int _selected = -1;
        public RadioGroup() { Properties.PropertiesChanged += (s, e) => Rebuild(); }
        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public int SelectedIndex
        {
            get => _selected;
            set
            {
                if (_selected == value) return;
                _selected = value;
                var radios = Controls.OfType<RadioButton>().ToList();
                for (int i = 0; i < radios.Count; i++) radios[i].Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        /// <summary>A value set before its item is added (designer order) selects that item once it is.</summary>
        public object EditValue
        {
            get => _selected >= 0 && _selected < Properties.Items.Count ? Properties.Items[_selected].Value : null;
            set { _pending = value; SelectedIndex = Properties.Items.ToList().FindIndex(i => Equals(i.Value, value)); }
        }
        object _pending;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;
        protected override void OnResize(EventArgs e) { base.OnResize(e); Rebuild(); }
        void Rebuild()
        {
            var items = Properties.Items;
            if (_selected < 0 && _pending != null) _selected = items.ToList().FindIndex(i => Equals(i.Value, _pending));
            Properties.Appearance.ApplyTo(this);
            BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            SuspendLayout();
            Controls.Clear();
            // The items share the longer side of the control evenly.
            bool across = Width > Height * 2;
            for (int i = 0; i < items.Count; i++)
            {
                int index = i;
                var r = new RadioButton { Text = items[i].Description, Checked = i == _selected, AutoCheck = !Properties.ReadOnly };
                r.Bounds = across ? new Rectangle(i * Width / items.Count, 0, Width / items.Count, Height) : new Rectangle(0, i * Height / items.Count, Width, Height / items.Count);
                r.CheckedChanged += (s, e) => { if (r.Checked) SelectedIndex = index; };
                Controls.Add(r);
            }
            ResumeLayout();
        }
    }

    public partial class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl() { Properties.PropertiesChanged += (s, e) => { Maximum = Properties.Maximum; Minimum = Properties.Minimum; }; }
        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();
        public int Position { get => Value; set => Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        public object EditValue { get => Position; set => Position = Convert.ToInt32(value); }
    }

    /// <summary>A value set between BeginInit and EndInit (of the control or its Properties) is kept until both
    /// have ended, then taken within the final Minimum and Maximum.</summary>
    public partial class TrackBarControl : TrackBar, ISupportInitialize
    {
        int _init; int? _pendingValue;
        public TrackBarControl()
        {
            Properties.PropertiesChanged += (s, e) => { Maximum = Properties.Maximum; Minimum = Properties.Minimum; TickFrequency = Properties.TickFrequency; TakePendingValue(); };
        }
        public RepositoryItemTrackBar Properties { get; } = new RepositoryItemTrackBar();
        bool Initializing => _init > 0 || Properties.Initializing;
        public new int Value { get => _pendingValue ?? base.Value; set { if (Initializing) _pendingValue = value; else base.Value = value; } }
        public object EditValue { get => Value; set { _pendingValue = Convert.ToInt32(value); TakePendingValue(); } }
        public new void BeginInit() { _init++; base.BeginInit(); }
        public new void EndInit() { if (_init > 0) _init--; base.EndInit(); TakePendingValue(); }
        void TakePendingValue()
        {
            if (Initializing || _pendingValue == null) return;
            int v = _pendingValue.Value;
            _pendingValue = null;
            base.Value = Math.Max(Minimum, Math.Min(Maximum, v));
        }
        public event EventHandler EditValueChanged;
        protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); EditValueChanged?.Invoke(this, e); Properties.RaiseEditValueChanged(this); }
    }
}
