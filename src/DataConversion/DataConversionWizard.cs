/*
 * Lets the user pick a data source and a destination, then runs the conversion. The caller's menu
 * trees are copied into the two popup menus, and each copied button's Tag carries a key. Clicking
 * a button turns that key into the engine's Importer or Exporter. The first page's validation
 * blocks moving on until both are set. Entering the completion page runs the engine and shows
 * either a completion message or the exception text.
 */
using System;
using DevExpress.XtraBars;
using System.IO;
using System.Windows.Forms;
using SyneLia.DataTools.Engine.Plugins;
using SyneLia.DataTools.Interfaces.Importers;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Exporters;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.DataConversion
{
    public partial class DataConversionWizard : BaseDialog
    {
        /// <summary>
        /// Holds the chosen importer and exporter between menu clicks and is the object run on the
        /// completion page; both click handlers and the validator read it.
        /// </summary>
        private DataConversionEngine _engine = null;

        public DataConversionWizard(BarSubItem sources, BarSubItem destinations)
        {
            InitializeComponent();

            // Setup only wires handlers and does not touch _engine, so creating the engine
            // afterwards is fine; the handlers run only on user clicks, after construction.
            Setup(sources, destinations);

            _engine = new DataConversionEngine();
        }

        private void DataConversionWizard_Load(object sender, EventArgs e)
        {

        }

        private void sourceBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clearing the label and Importer first means that an empty key, a failed plugin
            // lookup or a missing attribute leaves no source selected, so page validation fails
            // instead of keeping a stale choice.
            dataSourceLabelControl.Text = string.Empty;

            _engine.Importer = null;

            string key = e.Item.Tag as string;

            if (!String.IsNullOrEmpty(key))
            {
                // The "ADT" key selects the engine itself as the importer rather than a plugin.
                if (key == "ADT")
                {
                    dataSourceLabelControl.Text = "JalmeRel File";

                    _engine.Importer = _engine;
                }
                else
                {

                    // A plugin counts only if it implements IImporter, has an entry in
                    // PluginManager.Plugins and carries an ImporterAttribute; the attribute's
                    // FullName becomes the label text.
                    IImporter i = PluginManager.GetPlugin(key) as IImporter;

                    if (i != null)
                    {
                        PluginReference pr = PluginManager.Plugins[key];

                        if (pr != null)
                        {

                            ImporterAttribute attrib = pr.GetAttribute(typeof(ImporterAttribute)) as ImporterAttribute;

                            if (attrib != null)
                            {
                                dataSourceLabelControl.Text = attrib.FullName;

                                _engine.Importer = i;

                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Mirrors the source handler, using IExporter and ExporterAttribute and setting the
        /// engine's Exporter.
        /// </summary>
        private void destinationBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            dataDestinationLabelControl.Text = string.Empty;

            _engine.Exporter = null;

            string key = e.Item.Tag as string;

            if (!String.IsNullOrEmpty(key))
            {
                if (key == "ADT")
                {
                    dataDestinationLabelControl.Text = "JalmeRel File";

                    _engine.Exporter = _engine;
                }
                else
                {

                    IExporter i = PluginManager.GetPlugin(key) as IExporter;

                    if (i != null)
                    {
                        PluginReference pr = PluginManager.Plugins[key];

                        if (pr != null)
                        {

                            ExporterAttribute attrib = pr.GetAttribute(typeof(ExporterAttribute)) as ExporterAttribute;

                            if (attrib != null)
                            {
                                dataDestinationLabelControl.Text = attrib.FullName;

                                _engine.Exporter = i;

                            }
                        }
                    }

                }
            }

        }

        private void sourceDataWizardPage_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
        {
            // Both must be set; for example, choosing only a source keeps the wizard on this page
            // and shows the error text.
            if ((_engine.Importer == null) || (_engine.Exporter == null))
            {
                e.Valid = false;
                e.ErrorText = "You must select a source and a destination";
            }
        }

        private void wizardControl_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            // This runs every time the completion page is selected, so going back and then forward
            // again runs the conversion again.
            if (e.Page == completionWizardPage)
            {
                try
                {
                    _engine.Run();

                    infoLabelControl.Text = "Data conversion complete.";
                }
                catch (Exception ex)
                {
                    // Any exception from Run is caught and only its message is shown; the wizard
                    // stays open.
                    infoLabelControl.Text = ex.Message;
                }
            }
        }


        /// <summary>
        /// Recursively copies a menu tree. Buttons keep their caption, glyph and Tag and get the
        /// source or destination click handler. Sub-menus are recreated and filled by recursing
        /// into their links. Any other item type is skipped.
        /// </summary>
        private void AddToMenu(BarItemLinkCollection menu, BarItemLinkCollection links, bool isSource)
        {

            foreach (BarItemLink link in links)
            {
                if (link.Item is BarButtonItem)
                {
                    BarButtonItem button = new BarButtonItem();
                    button.Caption = link.Item.Caption;
                    button.Glyph = link.Item.Glyph;
                    button.ItemClick += isSource ? new ItemClickEventHandler(sourceBarButtonItem_ItemClick) : new ItemClickEventHandler(destinationBarButtonItem_ItemClick);
                    button.Tag = link.Item.Tag;
                    menu.Add(button);
                }
                else if (link.Item is BarSubItem)
                {
                    BarSubItem subItem = new BarSubItem();

                    subItem.Caption = link.Item.Caption;
                    subItem.Glyph = link.Item.Glyph;

                    menu.Add(subItem);

                    AddToMenu(subItem.ItemLinks, ((BarSubItem)link.Item).ItemLinks, isSource);

                }

            }
        }

        private void Setup(BarSubItem sources, BarSubItem destinations)
        {
            AddToMenu(sourceDataPopupMenu.ItemLinks, sources.ItemLinks, true);
            AddToMenu(destinationDataPopupMenu.ItemLinks, destinations.ItemLinks, false);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components such as the bar manager and popup menus before the base
            // dialog cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
