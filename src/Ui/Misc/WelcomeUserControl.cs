/*
 * Builds the start page's columns and wires what their labels do when clicked. Populate fills the
 * new-worksheet column (a blank entry plus one per template), the recent-files list, the import
 * column copied from the host's open sub-menu, and the news line. Each generated label's Tag
 * decides its click: a template path, a BarItem to click, or a PopupMenu to show. Resource labels
 * instead hold a resource key that is looked up as a URL and opened with Process.Start. The
 * constructor makes the hover fonts and template manager that the handlers and Populate use.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.ServiceModel.Syndication;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Ui.RecentFiles;
using SyneLia.DataTools.SchemaTemplates;
using Drawing=System.Drawing;

namespace SyneLia.DataTools.Ui.Misc
{
    public partial class WelcomeUserControl : XtraUserControl
    {
        /// <summary>
        /// Underlined and regular copies of the home-page label's font, swapped by the mouse enter
        /// and leave handlers for every resource label.
        /// </summary>
        private Drawing.Font _hover;
        private Drawing.Font _normal;
        private TemplateManager _templateManager;

        public WelcomeUserControl()
        {
            InitializeComponent();
            // Returning early at design time leaves the fonts and template manager unset; only
            // runtime handlers and Populate use them.
            if (DesignMode) return;
            _normal = new Drawing.Font(homePageLabelControl.Font, Drawing.FontStyle.Regular);
            _hover = new Drawing.Font(homePageLabelControl.Font, Drawing.FontStyle.Underline);
            _templateManager = new TemplateManager();
        }

        /// <summary>
        /// The sender is the chosen RecentFile, not the control. A missing file is reported in a
        /// message box, and other exceptions pass on to the caller.
        /// </summary>
        private void recentFilesControl_RecentFileSelected(object sender, EventArgs e)
        {
            var file = sender as RecentFile;
            if (file == null) return;
            try
            {
                EngineApi.Host.OpenSheet(file.FileName);
            }
            catch (FileNotFoundException ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Clearing first keeps repeated Populate calls from stacking duplicates. The blank entry's
        /// empty tag makes the click handler create an empty sheet. A template path such as
        /// "C:\t\Sales.xml" shows as "Sales" and keeps the full path as its tag.
        /// </summary>
        private void PopulateNewWorksheetOptions()
        {
            newWorksheetXtraScrollableControl.Controls.Clear();
            AddNewWorksheetOption("Blank Worksheet","");
            foreach (var template in _templateManager.Templates)
                AddNewWorksheetOption(Path.GetFileNameWithoutExtension(template), template);
        }

        private void AddNewWorksheetOption(string name, string tag)
        {
            var importFileLabel = new AppMenuFileLabel();
            importFileLabel.Parent = newWorksheetXtraScrollableControl;
            importFileLabel.Dock = DockStyle.Top;
            importFileLabel.Height = 22;
            // With top docking, the front-most control docks last, so bringing each new label to
            // the front lists entries top to bottom in the order they were added.
            importFileLabel.BringToFront();
            importFileLabel.Caption = name;
            importFileLabel.Tag = tag;
            importFileLabel.ShowCheckButton = false;
            importFileLabel.Glyph = Properties.Resources.New1;
            importFileLabel.LabelClick += newFromTemplate_LabelClick;
        }

        /// <summary>
        /// Copies the visible links of the host's open sub-menu, skipping nested sub-menus whose
        /// Visibility is not Always. Buttons keep their bar item, and a click replays it. Nested
        /// sub-menus become a PopupMenu of their items. Other item kinds get a label with no click
        /// handler.
        /// </summary>
        private void PopulateImportOptions()
        {
            importDataXtraScrollableControl.Controls.Clear();
            var subItem = EngineApi.Host.OpenBarSubItem as BarSubItem;
            foreach (BarItemLink row in subItem.ItemLinks)
            {
                if (!row.Visible) continue;
                var childSubItem = row.Item as BarSubItem;
                if (childSubItem != null && childSubItem.Visibility != BarItemVisibility.Always)
                {
                    continue;
                }
                var importFileLabel = new AppMenuFileLabel();
                importFileLabel.Parent = importDataXtraScrollableControl;
                importFileLabel.Dock = DockStyle.Top;
                importFileLabel.Height = 22;
                importFileLabel.BringToFront();
                importFileLabel.Caption =row.Item.Caption;
                importFileLabel.ShowCheckButton = false;
                importFileLabel.Glyph = row.Item.Glyph;
                if ((row.Item as BarButtonItem)!=null)
                {
                    importFileLabel.Tag = row.Item;
                    importFileLabel.LabelClick += importFileLabel_LabelClick;
                }
                else
                if (childSubItem!=null)
                {
                    var popupMenu = new PopupMenu();
                    popupMenu.MenuDrawMode =MenuDrawMode.SmallImagesText;
                    foreach (BarItemLink linkBtn in childSubItem.ItemLinks)
                        popupMenu.AddItem(linkBtn.Item);
                    importFileLabel.Tag = popupMenu;
                    importFileLabel.LabelClick += importFileMenu_LabelClick;
                }
            }
        }

        private void importFileMenu_LabelClick(object sender, EventArgs e)
        {
            var fileLabel = sender as AppMenuFileLabel;
            if (fileLabel == null) return;
            var popupMenu = fileLabel.Tag as PopupMenu;
            if (popupMenu == null) return;
            // The menu opens at the mouse position through the host's BarManager.
            popupMenu.ShowPopup(EngineApi.Host.BarManager as BarManager, Cursor.Position);
        }

        private void importFileLabel_LabelClick(object sender, EventArgs e)
        {
            var fileLabel = sender as AppMenuFileLabel;
            if (fileLabel == null) return;
            var barItem = fileLabel.Tag as BarItem;
            if (barItem == null) return;
            barItem.PerformClick();
        }
        private void newFromTemplate_LabelClick(object sender, EventArgs e)
        {
            var fileLabel = sender as AppMenuFileLabel;
            if (fileLabel == null) return;
            // A null or empty tag means a new blank sheet; anything else is a template path.
            var filePath = fileLabel.Tag as string;
            if (!string.IsNullOrEmpty(filePath))
                _templateManager.NewSheetsFromTemplate(filePath);
            else
                EngineApi.Host.NewSheet();
        }
        

        private void UsefulResources_Click(object sender, EventArgs e)
        {
            var control = sender as LabelControl;
            // The tag is a key in UrlStrings, not the URL itself. A missing key or an empty value
            // opens nothing.
            var tag = control.Tag as string;
            if (string.IsNullOrEmpty(tag)) return;
            var url =Ui.Resources.UrlStrings.ResourceManager.GetString(tag);
            if (string.IsNullOrEmpty(url)) return;
            Process.Start(url);
        }
        private void UsefulResources_MouseEnter(object sender, EventArgs e)
        {
            (sender as LabelControl).Font = _hover;
            (sender as LabelControl).ForeColor = Drawing.Color.Blue;
        }

        private void UsefulResources_MouseLeave(object sender, EventArgs e)
        {
            (sender as LabelControl).Font = _normal;
            (sender as LabelControl).ForeColor =Drawing.Color.FromKnownColor(Drawing.KnownColor.WindowText);
        }

        private void showHelpLabelControl_Click(object sender, EventArgs e) => EngineApi.Host.ShowHelp("welcome.html");

        
        /// <summary>
        /// Overrides the designer's recent-files settings, hiding the pin and using the open glyph.
        /// The news fetch runs last and on this thread, so a slow feed delays only the end of the
        /// call.
        /// </summary>
        public void Populate()
        {
            PopulateNewWorksheetOptions();
            recentFilesControl.BackColor = Drawing.Color.Transparent;
            recentFilesControl.ShowPin = false;
            recentFilesControl.Glyph = Properties.Resources.Open1;
            recentFilesControl.Populate(15);
            PopulateImportOptions();
            PopulateRecentNews();
        }

        /// <summary>
        /// Reads the feed synchronously and returns only the first item's summary, since the loop
        /// returns on its first pass. An empty feed falls through to null. Any exception, such as a
        /// network, parse or missing-summary failure, is swallowed and also gives null.
        /// </summary>
        private string GetMostRecentNewsItem()
        {
            try
            {
                var reader =XmlReader.Create("http://news.example/statuses/user_timeline/feed.rss");
                var feed = SyndicationFeed.Load(reader);
                if (feed == null) return null;
                var items = feed.Items;
                if (items == null) return null;
                foreach (var item in items)
                {
                    if (item==null)
                        return null;
                    return item.Summary.Text;
                }
            }
            catch
            {
                // ignored
            }
            return null;
        }

        private void PopulateRecentNews()
        {
            var news = GetMostRecentNewsItem();
            // Hiding both labels avoids showing a "Latest:" caption with no text after it.
            if (string.IsNullOrWhiteSpace(news))
            {
                newsTitleLabelControl.Hide();
                newsLabelControl.Hide();
            }
            else
            {
                newsTitleLabelControl.Show();
                newsLabelControl.Show();
                newsLabelControl.Text = news;
            }
        }
    }
}
