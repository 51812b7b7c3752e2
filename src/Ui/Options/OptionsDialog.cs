/*
 * Builds the Options window from plug-ins. Every plug-in whose attribute is an
 * OptionsUserInterfaceAttribute and whose type derives from BaseOptionsControl becomes an entry in
 * the left-hand list. Choosing an entry creates its control once, loads its options, caches it in
 * _loaded and shows it in the panel. When the form closes with OK, only the cached controls save,
 * so pages never opened keep their stored values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Engine.Plugins;
using SyneLia.DataTools.Interfaces.Options;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.Ui.Options
{
    /// <summary>
    /// The Options window: one page per loaded [OptionsUserInterface] control (the worksheet page,
    /// the generators' lists page...), listed by category and name. A page is created and loaded
    /// when first chosen; OK saves the pages that were loaded, Cancel saves none.
    /// </summary>
    public class OptionsDialog : BaseDialog
    {
        private readonly ListBox pagesListBox = new ListBox();
        private readonly Panel pagePanel = new Panel();
        private readonly SimpleButton okSimpleButton = new SimpleButton();
        private readonly SimpleButton cancelSimpleButton = new SimpleButton();
        /// <summary>
        /// Keyed by plug-in reference and holding only pages shown at least once. This map decides
        /// which controls receive SaveOptions.
        /// </summary>
        private readonly Dictionary<PluginReference, BaseOptionsControl> _loaded = new Dictionary<PluginReference, BaseOptionsControl>();

        private class Page
        {
            public PluginReference Reference;
            /// <summary>
            /// Displays "categories - full name" in the list, for example "General - Worksheet". A
            /// reference without an OptionsUserInterfaceAttribute would show an empty text.
            /// </summary>
            public override string ToString() { return Reference.Attribute is OptionsUserInterfaceAttribute a ? a.Categories + " - " + a.FullName : ""; }
        }

        public OptionsDialog()
        {
            Text = "Options";
            ClientSize = new Size(640, 420);
            pagesListBox.SetBounds(12, 12, 160, 360);
            pagePanel.SetBounds(184, 12, 444, 360);
            okSimpleButton.SetBounds(472, 384, 75, 23);
            okSimpleButton.Text = "&OK";
            okSimpleButton.DialogResult = DialogResult.OK;
            cancelSimpleButton.SetBounds(553, 384, 75, 23);
            cancelSimpleButton.Text = "&Cancel";
            cancelSimpleButton.DialogResult = DialogResult.Cancel;
            AcceptButton = okSimpleButton;
            CancelButton = cancelSimpleButton;
            Controls.AddRange(new Control[] { pagesListBox, pagePanel, okSimpleButton, cancelSimpleButton });
            // Filtering on the type here is what lets ShowPage cast the created instance to
            // BaseOptionsControl.
            foreach (PluginReference reference in PluginManager.PluginList.Where(p => p.Attribute is OptionsUserInterfaceAttribute && typeof(BaseOptionsControl).IsAssignableFrom(p.PluginType)))
                pagesListBox.Items.Add(new Page { Reference = reference });
            // Attached before SelectedIndex is set, so that selecting the first entry immediately
            // creates and shows its page.
            pagesListBox.SelectedIndexChanged += (s, e) => ShowPage(pagesListBox.SelectedItem as Page);
            // With no matching plug-ins the list stays empty and the panel blank.
            if (pagesListBox.Items.Count > 0) pagesListBox.SelectedIndex = 0;
        }

        private void ShowPage(Page page)
        {
            // SelectedItem is null when the selection is cleared, and the page already in the
            // panel is then left in place.
            if (page == null) return;
            BaseOptionsControl control;
            if (!_loaded.TryGetValue(page.Reference, out control))
            {
                // Activator.CreateInstance needs a public parameterless constructor on the plug-in
                // type.
                control = (BaseOptionsControl)Activator.CreateInstance(page.Reference.PluginType);
                control.Dock = DockStyle.Fill;
                // Runs once per control, so returning to a page shows the user's unsaved edits
                // rather than reloading stored values.
                control.LoadOptions();
                _loaded.Add(page.Reference, control);
            }
            // Clearing takes the previous page out of the panel without disposing it, since it
            // stays in _loaded for saving.
            pagePanel.Controls.Clear();
            pagePanel.Controls.Add(control);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Cancel, Escape and the close box all leave DialogResult other than OK, so nothing is
            // saved.
            if (DialogResult == DialogResult.OK)
                foreach (BaseOptionsControl control in _loaded.Values) control.SaveOptions();
            base.OnFormClosed(e);
        }

        public static void Run()
        {
            using (OptionsDialog dialog = new OptionsDialog())
                dialog.ShowDialog();
        }
    }
}
