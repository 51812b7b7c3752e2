// Stand-in for DevExpress XtraBars docking (not served by any registry): dock panels are docked Panels
// with a caption and a close button. An auto-hidden panel is shown docked inside its hide container.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// Imitates the DevExpress docking classes with plain WinForms controls. DockManager finds its
    /// panels by walking the form's control tree, and EndInit links each panel back to it. Each
    /// DockPanel maps its DockingStyle onto the WinForms Dock property and its DockVisibility onto
    /// Visible.
    /// </summary>
    public enum DockVisibility { Visible, Hidden, AutoHide }
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);

    public partial class VisibilityChangedEventArgs : EventArgs
    {
        public VisibilityChangedEventArgs(DockPanel panel, DockVisibility visibility, DockVisibility oldVisibility) { Panel = panel; Visibility = visibility; OldVisibility = oldVisibility; }
        public DockPanel Panel { get; }
        public DockVisibility Visibility { get; }
        public DockVisibility OldVisibility { get; }
    }

    public partial class DockingOptions
    {
        public bool HideImmediatelyOnAutoHide { get; set; }
    }

    /// <summary>Knows the dock panels of its form and reports their visibility changes.</summary>
    public partial class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public ImageList Images { get; set; }
        public BarManager MenuManager { get; set; }
        public ItemCollection<AutoHideContainer> AutoHideContainers { get; } = new ItemCollection<AutoHideContainer>();
        public List<string> TopZIndexControls { get; } = new List<string>();
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        /// <summary>Every dock panel on the form.</summary>
        public List<DockPanel> Panels => Form == null ? new List<DockPanel>() : Find(Form).ToList();
        static IEnumerable<DockPanel> Find(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => c is DockPanel p ? new[] { p }.Concat(Find(c)) : Find(c));
        public event VisibilityChangedEventHandler VisibilityChanged;
        internal void RaiseVisibilityChanged(VisibilityChangedEventArgs e) => VisibilityChanged?.Invoke(this, e);
        public void BeginInit() { }
        public void EndInit() { foreach (var p in Panels) { p.Manager = this; p.Apply(); } }
    }

    public partial class DockPanel : Panel
    {
        readonly Label _caption = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
        DockVisibility _visibility; DockingStyle _dock = DockingStyle.Left;
        public DockPanel()
        {
            var close = new Button { Text = "×", Dock = DockStyle.Right, Width = 20, FlatStyle = FlatStyle.Flat, TabStop = false };
            close.Click += (s, e) => Visibility = DockVisibility.Hidden;
            _caption.Controls.Add(close);
            Controls.Add(_caption);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public DockManager Manager { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Guid ID { get; set; } = Guid.NewGuid();
        public int ImageIndex { get; set; } = -1;
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public new DockingStyle Dock { get => _dock; set { _dock = value; Apply(); } }
        public DockVisibility Visibility
        {
            get => _visibility;
            set
            {
                if (_visibility == value) return;
                var old = _visibility;
                _visibility = value;
                Apply();
                Manager?.RaiseVisibilityChanged(new VisibilityChangedEventArgs(this, value, old));
            }
        }
        internal void Apply()
        {
            // In this stub, Float only undocks the panel inside its current parent, whereas
            // DevExpress moves a floating panel into a float window of its own.
            base.Dock = _dock == DockingStyle.Float ? DockStyle.None : (DockStyle)Enum.Parse(typeof(DockStyle), _dock.ToString());
            base.Visible = _visibility != DockVisibility.Hidden;
            (Parent as AutoHideContainer)?.Relayout();
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); _caption.Text = Text; }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // The caption is docked before the content so that the content fills what is left.
            if (e.Control != _caption) _caption.SendToBack();
        }
    }

    public partial class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }

    /// <summary>The edge strip of auto-hidden panels; here it is as wide (or high) as the shown panels in it.</summary>
    public partial class AutoHideContainer : Panel
    {
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); Relayout(); }
        internal void Relayout()
        {
            var shown = Controls.OfType<DockPanel>().Where(p => p.Visibility != DockVisibility.Hidden).ToList();
            Visible = shown.Count > 0;
            if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = shown.Sum(p => p.Width);
            else Height = shown.Sum(p => p.Height);
        }
    }
}
