// Stand-in for DevExpress XtraWizard (not served by any registry): a control that shows one page at a
// time with Back / Next (Finish) / Cancel buttons, raising the page validation and change events.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraWizard
{
    public enum WizardStyle { Wizard97, WizardAero }
    public enum Direction { Forward, Backward }

    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);
    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);
    public delegate void WizardPageValidatingEventHandler(object sender, WizardPageValidatingEventArgs e);

    public partial class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; }
        public Direction Direction { get; }
    }

    public partial class WizardPageChangingEventArgs : CancelEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage PrevPage { get; }
        /// <summary>The page to go to; a handler may change it to skip pages.</summary>
        public BaseWizardPage Page { get; set; }
        public Direction Direction { get; }
    }

    public partial class WizardPageValidatingEventArgs : EventArgs
    {
        public WizardPageValidatingEventArgs(Direction direction) { Direction = direction; }
        public Direction Direction { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public partial class BaseWizardPage : Panel
    {
        bool _allowBack = true, _allowNext = true;
        public BaseWizardPage() { Dock = DockStyle.Fill; Visible = false; }
        public WizardControl Owner { get; internal set; }
        public bool AllowBack { get => _allowBack; set { _allowBack = value; Owner?.UpdateButtons(); } }
        public bool AllowNext { get => _allowNext; set { _allowNext = value; Owner?.UpdateButtons(); } }
        public event WizardPageValidatingEventHandler PageValidating;
        public event EventHandler PageCommit;
        internal bool Validate(Direction direction)
        {
            var e = new WizardPageValidatingEventArgs(direction);
            PageValidating?.Invoke(this, e);
            if (!e.Valid && !string.IsNullOrEmpty(e.ErrorText)) MessageBox.Show(FindForm(), e.ErrorText, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return e.Valid;
        }
        internal void Commit() => PageCommit?.Invoke(this, EventArgs.Empty);
    }

    public partial class WelcomeWizardPage : BaseWizardPage { }
    public partial class WizardPage : BaseWizardPage { }
    public partial class CompletionWizardPage : BaseWizardPage { }

    public partial class WizardPageCollection : ItemCollection<BaseWizardPage> { }

    public partial class WizardControl : Control, ISupportInitialize
    {
        readonly Label _title = new Label { Dock = DockStyle.Top, Height = 36, Padding = new Padding(8, 0, 0, 0), TextAlign = ContentAlignment.MiddleLeft };
        readonly FlowLayoutPanel _bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
        readonly Button _back = new Button { Text = "< Back" }, _next = new Button { Text = "Next >" }, _cancel = new Button { Text = "Cancel" };
        BaseWizardPage _selected;
        public WizardControl()
        {
            Dock = DockStyle.Fill;
            _title.Font = new Font(Font, FontStyle.Bold);
            _bar.Controls.AddRange(new Control[] { _cancel, _next, _back });
            Controls.Add(_title);
            Controls.Add(_bar);
            _back.Click += (s, e) => Back();
            _next.Click += (s, e) => Next();
            _cancel.Click += (s, e) => Cancel();
            Pages.Changed += (s, e) => { foreach (var p in Pages) p.Owner = this; if (_selected == null && Pages.Count > 0) Show(Pages[0]); UpdateButtons(); };
        }
        public WizardPageCollection Pages { get; } = new WizardPageCollection();
        /// <summary>
        /// The style is only stored here, and the title, page and button layout is the same for
        /// both values, whereas in DevExpress the style changes how the wizard is drawn.
        /// </summary>
        public WizardStyle WizardStyle { get; set; }
        public event WizardPageChangingEventHandler SelectedPageChanging;
        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event CancelEventHandler CancelClick;
        public event CancelEventHandler FinishClick;
        /// <summary>The page shown. Setting it goes there as Next/Back would, raising SelectedPageChanging/Changed.</summary>
        public BaseWizardPage SelectedPage
        {
            get => _selected;
            set { if (value != null && value != _selected) GoTo(value, Pages.IndexOf(value) < Pages.IndexOf(_selected) ? Direction.Backward : Direction.Forward); }
        }
        /// <summary>Clicks Next (Finish on the completion page): the page must validate and commit first.</summary>
        public void Next()
        {
            if (_selected == null || !_selected.AllowNext || !_selected.Validate(Direction.Forward)) return;
            _selected.Commit();
            if (_selected is CompletionWizardPage || Pages.IndexOf(_selected) == Pages.Count - 1) { Finish(); return; }
            GoTo(Pages[Pages.IndexOf(_selected) + 1], Direction.Forward);
        }
        public void Back()
        {
            int i = Pages.IndexOf(_selected);
            if (i > 0 && _selected.AllowBack) GoTo(Pages[i - 1], Direction.Backward);
        }
        /// <summary>Clicks Cancel: unless a CancelClick handler cancels, the form closes with DialogResult.Cancel.</summary>
        public void Cancel()
        {
            var e = new CancelEventArgs();
            CancelClick?.Invoke(this, e);
            if (!e.Cancel) CloseForm(DialogResult.Cancel);
        }
        void Finish()
        {
            var e = new CancelEventArgs();
            FinishClick?.Invoke(this, e);
            if (!e.Cancel) CloseForm(DialogResult.OK);
        }
        void CloseForm(DialogResult result)
        {
            var form = FindForm();
            if (form == null || form.IsDisposed) return;
            // A result set by a commit handler stands.
            if (form.Modal) { if (form.DialogResult == DialogResult.None) form.DialogResult = result; }
            else form.Close();
        }
        void GoTo(BaseWizardPage page, Direction direction)
        {
            var e = new WizardPageChangingEventArgs(_selected, page, direction);
            SelectedPageChanging?.Invoke(this, e);
            if (e.Cancel || e.Page == null || e.Page == _selected) return;
            var prev = _selected;
            Show(e.Page);
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(prev, e.Page, direction));
        }
        void Show(BaseWizardPage page)
        {
            if (_selected != null) _selected.Visible = false;
            _selected = page;
            page.Visible = true;
            _title.Text = page.Text;
            UpdateButtons();
        }
        internal void UpdateButtons()
        {
            int i = _selected == null ? -1 : Pages.IndexOf(_selected);
            _back.Enabled = i > 0 && _selected.AllowBack && !(_selected is WelcomeWizardPage);
            _next.Enabled = _selected != null && _selected.AllowNext;
            _next.Text = _selected is CompletionWizardPage || (i >= 0 && i == Pages.Count - 1) ? "Finish" : "Next >";
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Pages fill what the title and the button bar leave.
            if (e.Control is BaseWizardPage page) { page.BringToFront(); page.Visible = page == _selected; }
        }
        public void BeginInit() { }
        public void EndInit() { if (_selected == null && Pages.Count > 0) Show(Pages[0]); }
    }
}
