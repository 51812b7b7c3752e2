// Stand-in for DevExpress XtraLayout and XtraDataLayout (not served by any registry): a data form that
// lays out one label and bound editor per field of its data source; the layout (order and visibility of
// the fields) is saved as XML and changed in a small customization window.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
    public partial class LayoutControlGroup : Component, ISupportInitialize
    {
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public string Text { get; set; }
        public bool TextVisible { get; set; }
        /// <summary>
        /// Both do nothing in this stub, whereas the real layout group uses this pair to hold back
        /// layout updates while the designer sets it up.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraDataLayout
{
    public partial class OptionsCustomizationForm { public bool ShowPropertyGrid { get; set; } }
    public partial class OptionsFocus { public bool AllowFocusControlOnActivatedTabPage { get; set; } }
    public partial class OptionsView { public bool AllowHotTrack { get; set; } }

    public partial class DataLayoutControl : Panel, ISupportInitialize
    {
        sealed class Field { public string Name; public Label Label; public Control Editor; public bool Visible = true; }
        readonly List<Field> _fields = new List<Field>();
        Form _customization;
        public DataLayoutControl() { AutoScroll = true; }
        public BindingSource DataSource { get; set; }
        public XtraLayout.LayoutControlGroup Root { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public OptionsView OptionsView { get; } = new OptionsView();
        public event EventHandler ShowCustomization;
        public event EventHandler HideCustomization;

        /// <summary>Makes a label and a bound editor (check box for booleans, date box for dates, else a text box) per field.</summary>
        public void RetrieveFields()
        {
            Clear();
            if (DataSource == null) return;
            foreach (PropertyDescriptor p in DataSource.GetItemProperties(null))
            {
                Control editor;
                if (p.PropertyType == typeof(bool)) { editor = new CheckEdit(); editor.DataBindings.Add("Checked", DataSource, p.Name, true, DataSourceUpdateMode.OnValidation, false); }
                else if (p.PropertyType == typeof(DateTime)) { editor = new DateEdit(); editor.DataBindings.Add("Value", DataSource, p.Name, true, DataSourceUpdateMode.OnValidation, DateTime.Today); }
                else { editor = new TextEdit { ReadOnly = p.IsReadOnly }; editor.DataBindings.Add("Text", DataSource, p.Name, true, DataSourceUpdateMode.OnValidation, ""); }
                editor.Name = p.Name;
                var field = new Field { Name = p.Name, Label = new Label { Text = p.DisplayName + ":", AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft }, Editor = editor };
                _fields.Add(field);
                // The label and editor go straight into the panel's Controls. Root gets no layout
                // items, unlike the real control, which builds its items under the root group.
                Controls.Add(field.Label); Controls.Add(editor);
            }
            Arrange();
        }
        public void Clear()
        {
            foreach (var f in _fields) { f.Editor.DataBindings.Clear(); f.Label.Dispose(); f.Editor.Dispose(); }
            _fields.Clear();
        }
        void Arrange()
        {
            int y = 6;
            foreach (var f in _fields)
            {
                f.Label.Visible = f.Editor.Visible = f.Visible;
                if (!f.Visible) continue;
                f.Label.Bounds = new Rectangle(6, y, 120, 22);
                f.Editor.Bounds = new Rectangle(132, y, Math.Max(60, ClientSize.Width - 140), 22);
                f.Editor.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
                y += 28;
            }
        }

        public void SaveLayoutToStream(Stream stream) => LayoutXml().Save(stream);
        public void SaveLayoutToXml(string path) { using (var s = File.Create(path)) SaveLayoutToStream(s); }
        public void RestoreLayoutFromStream(Stream stream) => Apply(XDocument.Load(stream));
        public void RestoreLayoutFromXml(string path) { using (var s = File.OpenRead(path)) RestoreLayoutFromStream(s); }
        /// <summary>
        /// Only each field's name and visibility are written, not the sizes, positions and groups
        /// that the real control saves.
        /// </summary>
        XDocument LayoutXml() => new XDocument(new XElement("Layout", _fields.Select(f => new XElement("Item", new XAttribute("Name", f.Name), new XAttribute("Visible", f.Visible)))));
        /// <summary>Puts the named fields in the saved order and visibility; fields the layout does not name follow.</summary>
        void Apply(XDocument layout)
        {
            var items = layout.Root.Elements("Item").Select(e => new { Name = (string)e.Attribute("Name"), Visible = (bool?)e.Attribute("Visible") ?? true }).ToList();
            var order = items.Select(i => i.Name).ToList();
            foreach (var f in _fields) { var i = items.FirstOrDefault(x => x.Name == f.Name); if (i != null) f.Visible = i.Visible; }
            var sorted = _fields.OrderBy(f => order.IndexOf(f.Name) < 0 ? int.MaxValue : order.IndexOf(f.Name)).ToList();
            _fields.Clear(); _fields.AddRange(sorted);
            Arrange();
        }

        /// <summary>Opens a window listing the fields; unchecking one hides it.</summary>
        public void ShowCustomizationForm()
        {
            if (_customization != null) { _customization.Activate(); return; }
            // A checked list replaces the real customization form, so its hidden-items list and
            // drag-and-drop rearranging are absent here, and only a field's visibility can change.
            var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            foreach (var f in _fields) list.Items.Add(f.Name, f.Visible);
            list.ItemCheck += (s, e) => { _fields[e.Index].Visible = e.NewValue == CheckState.Checked; Arrange(); };
            _customization = new Form { Text = "Customization", Size = new Size(220, 320), FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, Owner = FindForm() };
            _customization.Controls.Add(list);
            _customization.FormClosed += (s, e) => { _customization = null; HideCustomization?.Invoke(this, EventArgs.Empty); };
            _customization.Show();
            ShowCustomization?.Invoke(this, EventArgs.Empty);
        }
        public void HideCustomizationForm() => _customization?.Close();
        /// <summary>
        /// These are empty here as well, so nothing is deferred between BeginInit and EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
