/*
 * Lists Worksheet.RecentFiles as stacked labels in a scrollable panel, each showing the file name,
 * with the full path as a tooltip and a pin toggle. Toggling a pin writes back to that
 * RecentFile's Pinned flag, and clicking a label raises RecentFileSelected. ShowPin and Glyph are
 * read only while Populate builds the labels, so set them before calling it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyneLia.DataTools.Ui.Worksheets;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils;

namespace SyneLia.DataTools.Ui.RecentFiles
{
    public partial class RecentFilesControl : System.Windows.Forms.UserControl
    {
        public RecentFilesControl()
        {
            InitializeComponent();
            // Pins are shown unless a caller turns them off before Populate.
            ShowPin = true;
        }

        private void RecentFilesControl_Load(object sender, EventArgs e)
        {
            Populate();
        }

        private void appMenuFileLabel_CheckedChanged(object sender, EventArgs e)
        {
            // Populate stores each label's RecentFile in Tag; any other sender or tag is ignored.
            AppMenuFileLabel ae = sender as AppMenuFileLabel;

            if (ae != null)
            {
                RecentFile ri = ae.Tag as RecentFile;
                if (ri != null)
                {
                    ri.Pinned = ae.Checked;
                }
            }
        }

        private void appMenuFileLabel_LabelClick(object sender, EventArgs e)
        {
            AppMenuFileLabel ae = sender as AppMenuFileLabel;

            if (ae != null)
            {
                RecentFile ri = ae.Tag as RecentFile;
                if (ri != null)
                {
                    OnRecentFileSelected(ri);
                }
            }
        }

        private EventHandler _RecentFileSelected;
        public event EventHandler RecentFileSelected
        {
            add { _RecentFileSelected += value; }
            remove { _RecentFileSelected -= value; }
        }

        private void OnRecentFileSelected(RecentFile recentFile)
        {
            // The sender is the RecentFile, not this control, and the args are empty, so handlers
            // must cast sender to RecentFile.
            if (_RecentFileSelected != null)
                _RecentFileSelected(recentFile, new EventArgs());
        }

        private void RecentFilesControl_BackColorChanged(object sender, EventArgs e)
        {
            // Keeps the docked panel's background in step with the control's.
            this.listScrollableControl.BackColor = this.BackColor;
        }

        public void Populate()
        {
            // Int32.MaxValue sets no practical limit, so every recent file is listed.
            Populate(Int32.MaxValue);
        }

        public void Populate(int maxItems)
        {
            // Removes the previous labels from the front until none are left, so each call
            // rebuilds the list from scratch.
            while (this.listScrollableControl.HasChildren)
                this.listScrollableControl.Controls.RemoveAt(0);

            AppMenuFileLabel ai;
            int itemCounter = 0;
            foreach (RecentFile rf in Worksheet.RecentFiles)
            {
                itemCounter++;
                ai = new AppMenuFileLabel() ;

                ai.Parent = this.listScrollableControl;
                // Each new label is docked to the top and brought to front, so it lands below the
                // earlier ones and the list keeps the order of Worksheet.RecentFiles.
                ai.Dock = System.Windows.Forms.DockStyle.Top;
                ai.Height = 22;
                // By the designer's key order, index 1 is the yellow pushpin, the normal image,
                // and index 0 the green pushpin, the selected image.
                ai.Image = imageList.Images[1];
                ai.SelectedImage = imageList.Images[0];
                ai.BringToFront();
                ai.Caption = System.IO.Path.GetFileName(rf.FileName);
                ai.SuperTip = new SuperToolTip();
                ai.SuperTip.Items.Add(rf.FileName);
                ai.Checked = rf.Pinned;
                ai.CheckedChanged += new EventHandler(appMenuFileLabel_CheckedChanged);
                ai.Tag = rf;
                ai.Glyph = Glyph;
                ai.ShowCheckButton = ShowPin;
                ai.LabelClick += new EventHandler(appMenuFileLabel_LabelClick);
                // The count is checked after a label is added, so maxItems 3 yields three labels,
                // while 0 or less still yields one; an empty list yields none.
                if(itemCounter>= maxItems)
                    break;

            }
        }

        private bool _ShowPin;
        public bool ShowPin
        {
            get
            {
                return _ShowPin;
            }
            set
            {
                _ShowPin = value;
            }
        }

        private Bitmap _Glyph;
        public Bitmap Glyph
        {
            get
            {
                return _Glyph;
            }
            set
            {
                _Glyph = value;
            }
        }

    }
}
