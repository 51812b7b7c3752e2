// Stand-in for the DevExpress XtraEditors forms, labels, buttons, panels, filter editor and message box
// (not served by any registry): thin subclasses of the WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Plain WinForms controls under the DevExpress names stand in for the forms, labels, buttons,
    /// panels and filter editor, each drawing and behaving as its WinForms base, and the message
    /// box forwards to the WinForms one.
    /// </summary>
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LineLocation { Default, Top, Bottom, Center, Left, Right }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftCenter, LeftTop, RightCenter, TopCenter, BottomCenter }
    public enum DropDownArrowStyle { Default, Show, SplitButton, Hide }

    public partial class XtraForm : Form { }

    public partial class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public partial class LabelControl : Label
    {
        LabelAutoSizeMode _sizeMode;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>Horizontal grows the label to its text; Vertical keeps the width and wraps; None keeps the size.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get => _sizeMode;
            set { _sizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; FitHeight(); }
        }
        public bool LineVisible { get; set; }
        public LineLocation LineLocation { get; set; }
        /// <summary>
        /// OnPaint never reads this and draws only a horizontal line, whereas the DevExpress label
        /// can also draw its line vertically.
        /// </summary>
        public LabelLineOrientation LineOrientation { get; set; }
        public Color LineColor { get; set; } = SystemColors.ControlDark;
        /// <summary>
        /// Stored but never read, so HTML tags show as plain text, whereas the DevExpress label
        /// renders them when this is true.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public new BorderStyles BorderStyle { get => _border; set { _border = value; base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        BorderStyles _border;
        /// <summary>
        /// Stored but ignored in this stub, whereas DevExpress uses it to place the image beside
        /// the text.
        /// </summary>
        public ImageAlignToText ImageAlignToText { get; set; }
        public SuperToolTip SuperTip { get; set; }
        protected override void OnMouseEnter(EventArgs e) { SuperToolTip.ShowOn(this, SuperTip); base.OnMouseEnter(e); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitHeight(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); FitHeight(); }
        void FitHeight()
        {
            if (_sizeMode != LabelAutoSizeMode.Vertical || Width <= 0 || Dock == DockStyle.Fill || Dock == DockStyle.Left || Dock == DockStyle.Right) return;
            int h = TextRenderer.MeasureText(Text, Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical;
            if (Height != h) Height = h;
        }
        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.Options.UseTextOptions) TextAlign = Appearance.TextOptions.ToContentAlignment();
            if (Appearance.Image != null) { Image = Appearance.Image; ImageAlign = Appearance.ImageAlign; }
            AutoEllipsis |= Appearance.TextOptions.Trimming == Trimming.EllipsisWord;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!LineVisible) return;
            var size = TextRenderer.MeasureText(Text, Font);
            int y = LineLocation == LineLocation.Bottom ? Height - 1 : Height / 2;
            int x = LineLocation == LineLocation.Bottom ? 0 : Math.Min(Width, size.Width + 4);
            using (var pen = new Pen(LineColor)) e.Graphics.DrawLine(pen, x, y, Width, y);
        }
    }

    public partial class SimpleButton : Button
    {
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set { SetStyle(ControlStyles.Selectable, value); TabStop = value; } }
        public SuperToolTip SuperTip { get; set; }
        protected override void OnMouseEnter(EventArgs e) { SuperToolTip.ShowOn(this, SuperTip); base.OnMouseEnter(e); }
    }

    /// <summary>A button that opens its DropDownControl (a PopupMenu) beneath itself when clicked.</summary>
    public partial class DropDownButton : SimpleButton
    {
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public XtraBars.PopupMenu DropDownControl { get; set; }
        public XtraBars.BarManager MenuManager { get; set; }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            DropDownControl?.ShowPopup(PointToScreen(new Point(0, Height)));
        }
    }

    /// <summary>A push button that stays down; buttons sharing a GroupIndex (other than -1) act as one choice.</summary>
    public partial class CheckButton : CheckBox
    {
        public CheckButton() { Appearance = System.Windows.Forms.Appearance.Button; TextAlign = ContentAlignment.MiddleCenter; }
        public int GroupIndex { get; set; } = -1;
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set { SetStyle(ControlStyles.Selectable, value); TabStop = value; } }
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && GroupIndex != -1 && Parent != null)
                foreach (var other in Parent.Controls.OfType<CheckButton>())
                    if (other != this && other.GroupIndex == GroupIndex) other.Checked = false;
            base.OnCheckedChanged(e);
        }
    }

    public partial class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles _border;
        public PanelControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle { get => _border; set { _border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; SetStyle(ControlStyles.SupportsTransparentBackColor, true); Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void FilterChangedEventHandler(object sender, FilterChangedEventArgs e);

    public partial class FilterChangedEventArgs : EventArgs
    {
        public FilterChangedEventArgs(string filterString) { FilterString = filterString; }
        public string FilterString { get; }
    }

    /// <summary>The filter editor, as a text box holding the criteria text (e.g. <c>[Name] = 'x' And [Age] &gt; 3</c>).
    /// FilterChanged is raised when an edited text is committed by Enter or by leaving the box.</summary>
    public partial class FilterControl : TextBox
    {
        string _committed = "";
        public FilterControl() { Multiline = true; ScrollBars = ScrollBars.Vertical; }
        public string FilterString { get => Text; set { base.Text = value ?? ""; _committed = Text; } }
        /// <summary>The criteria are no caption: a Text the designer sets (the control's name) is ignored.</summary>
        public override string Text { get => base.Text; set { } }
        /// <summary>What the columns come from: a DataTable or a grid control.</summary>
        public object SourceControl { get; set; }
        public bool ShowGroupCommandsIcon { get; set; }
        public bool ShowOperandTypeIcon { get; set; }
        public event FilterChangedEventHandler FilterChanged;
        void Commit()
        {
            if (Text == _committed) return;
            _committed = Text;
            FilterChanged?.Invoke(this, new FilterChangedEventArgs(Text));
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !e.Shift) { e.SuppressKeyPress = true; Commit(); }
            base.OnKeyDown(e);
        }
        protected override void OnLeave(EventArgs e) { Commit(); base.OnLeave(e); }
    }

    public static partial class XtraMessageBox
    {
        /// <summary>
        /// Shows the standard WinForms MessageBox, whereas DevExpress shows its own skinned dialog.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>The kinds of editor error marks; the callers only import this namespace.</summary>
    public enum ErrorType { Default, Information, Warning, Critical }
}
