/*
 * Lets the user build a row filter over a DataTable and returns it as a filter string, with load
 * and save to text files. Run binds the table through SetData, shows the dialog modally and reads
 * FilterString only when OK closes it. The Cancel button and the Esc key make Run return null.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SyneLia.DataTools.Ui.Bases;
using System.IO;

namespace SyneLia.DataTools.Queries.Queries
{
    public partial class FilterDialog : BaseDialog
    {
        public FilterDialog()
        {
            InitializeComponent();
        }

        private void FilterDialog_Shown(object sender, EventArgs e)
        {
            this.filterControl.Focus();
        }

        private void loadSimpleButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog open = new OpenFileDialog())
            {
                open.Filter =
                    "Grid Filter File (*.adtgf)|*.adtgf|All Files (*.*)|*.*";
                if (open.ShowDialog() != DialogResult.OK)
                    return;
                using (System.IO.StreamReader read = new StreamReader(open.FileName))
                {
                    // The whole file is read, so the newline that the save handler's WriteLine
                    // adds is part of the string handed to the control.
                    string filterString = read.ReadToEnd();
                    // Text the filter control rejects is reported with a message instead of being
                    // thrown out of the click handler.
                    try
                    {
                        this.filterControl.FilterString = filterString;
                    }
                    catch
                    {
                        this.Host.ShowMessage("Unable to load filter.");
                    }
                    read.Close();
                }
            }
        }

        private void saveSimpleButton_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog save = new SaveFileDialog())
            {
                save.Filter =
                    "Grid Filter File (*.adtgf)|*.adtgf|All Files (*.*)|*.*";
                if (save.ShowDialog() != DialogResult.OK)
                    return;
                using (StreamWriter write = new StreamWriter(save.FileName))
                {
                    write.WriteLine(this.filterControl.FilterString);
                    write.Flush();
                    write.Close();
                }
            }
        }

        /// <summary>
        /// Returns null when the dialog is cancelled; callers treat null and an empty string alike
        /// as nothing to do.
        /// </summary>
        public static string Run(DataTable dataTable)
        {
            using (FilterDialog fd = new FilterDialog())
            {
                fd.SetData(dataTable);
                if (fd.ShowDialog() == DialogResult.OK)
                    return fd.FilterString;
            }
            return null;
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog with OK, which is what lets Run read
        /// FilterString.
        /// </summary>
        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        public string FilterString
        {
            get
            {
                return this.filterControl.FilterString;
            }
        }

        public void SetData(DataTable dataTable)
        {
            this.filterControl.SourceControl = dataTable;
        }
    }
}
