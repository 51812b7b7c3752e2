/*
 * Shows a worksheet's Data as a modal record-at-a-time editor, with a BindingSource between the
 * data and a DevExpress DataLayoutControl. Run creates and disposes the form around EditData.
 * EditData binds the data, generates editors, applies any layout string kept in the data's
 * ExtendedProperties, shows the dialog, and then writes the current layout back under the same
 * key. Ribbon buttons move through records, add or delete them, and load, save or reset the
 * layout. The customization form's show and hide events keep the customize button's checked state
 * in step with it.
 */
using SyneLia.DataTools.Interfaces.HostApplication;
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.IO;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.Editing.DataEntry
{
    public partial class DataEntryForm : BaseDialog
    {
        /// <summary>
        /// Key under which the serialized layout string is kept in
        /// worksheet.Data.ExtendedProperties between sessions.
        /// </summary>
        public const string DATA_ENTRY_FORM_LAYOUT_KEY = "DataEntryFormLayout";

        public DataEntryForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: fields must be generated from the bound data before a stored layout is
        /// applied to them. The layout is saved after ShowDialog returns, however the dialog was
        /// closed. A null worksheet shows nothing.
        /// </summary>
        public void EditData(IWorksheet worksheet)
        {
            if (worksheet == null) return;

            bindingSource.DataSource = worksheet.Data;

            dataLayoutControl.RetrieveFields();

            RetrieveLayout(worksheet);

            ShowDialog();

            SaveLayout(worksheet);
        }

        /// <summary>
        /// If the key is missing, its value is not a string, or the string is empty, the generated
        /// layout is kept.
        /// </summary>
        private void RetrieveLayout(IWorksheet worksheet)
        {
            if (worksheet.Data.ExtendedProperties.ContainsKey(DATA_ENTRY_FORM_LAYOUT_KEY))
            {
                var str = worksheet.Data.ExtendedProperties[DATA_ENTRY_FORM_LAYOUT_KEY] as string;

                if (String.IsNullOrEmpty(str)) return;

                try
                {
                    using (var stream = new MemoryStream())
                    {
                        // The writer buffers, so it is flushed and the stream is rewound before
                        // the layout control reads from position zero.
                        var sw = new StreamWriter(stream);

                        sw.Write(str);

                        sw.Flush();

                        stream.Seek(0, SeekOrigin.Begin);

                        // Any exception while restoring is ignored, which leaves the generated
                        // layout in place.
                        dataLayoutControl.RestoreLayoutFromStream(stream);
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Overwrites any earlier value under the key with the layout currently shown.
        /// </summary>
        private void SaveLayout(IWorksheet worksheet)
        {
            using (var stream = new MemoryStream())
            {

                dataLayoutControl.SaveLayoutToStream(stream);

                stream.Flush();
                // The layout control leaves the position at the end of what it wrote, so the
                // stream is rewound before the reader reads it back as text.
                stream.Seek(0, SeekOrigin.Begin);

                using (var sr = new StreamReader(stream))
                {
                    var str = sr.ReadToEnd();

                    worksheet.Data.ExtendedProperties[DATA_ENTRY_FORM_LAYOUT_KEY] = str;

                }
            }
        }
       

        /// <summary>
        /// Loads a layout from an XML file chosen by the user. If the dialog is cancelled, the
        /// layout is unchanged.
        /// </summary>
        private void OpenLayout()
        {
            using (var ofd = new OpenFileDialog())
            {
                ofd.Filter = "Layout Files (*.adtdel)|*.adtdel|All Files (*.*)|*.*";

                if (ofd.ShowDialog() != DialogResult.OK) return;

                dataLayoutControl.RestoreLayoutFromXml(ofd.FileName);
            }
        }

        /// <summary>
        /// Saves the layout to a file as XML. This is separate from SaveLayout(IWorksheet), which
        /// stores the layout in the worksheet.
        /// </summary>
        private void SaveLayout()
        {
            using (var sfd = new SaveFileDialog())
            {
                sfd.Filter = "Layout Files (*.adtdel)|*.adtdel|All Files (*.*)|*.*";

                if (sfd.ShowDialog() != DialogResult.OK) return;

                dataLayoutControl.SaveLayoutToXml(sfd.FileName);
            }
        }

        public static void Run(IWorksheet worksheet)
        {
            if (worksheet == null) return;

            using (var df = new DataEntryForm())
            {
                df.EditData(worksheet);
            }
        }

        private void previousBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bindingSource.MovePrevious();
        }

        private void nextBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bindingSource.MoveNext();
        }

        private void newBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Moves to the new record itself, as Mono's AddNew stays on the current one.
            bindingSource.Position = bindingSource.IndexOf(bindingSource.AddNew());
        }

        private void DataEntryForm_Load(object sender, EventArgs e)
        {

        }

        private void bindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        private void firstBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bindingSource.MoveFirst();
        }

        private void lastBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bindingSource.MoveLast();
        }

        private void deleteBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The current record is removed only when Host.YesNo returns true.
            if (!Host.YesNo("Are you sure you want to delete this record?", "", true)) return;

            bindingSource.RemoveCurrent();
        }

        private void customizeLayoutBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This is a check button, so Down already reflects the new state after the click.
            if (customizeLayoutBarButtonItem.Down)
                dataLayoutControl.ShowCustomizationForm();
            else
                dataLayoutControl.HideCustomizationForm();
        }

        private void openLayoutBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenLayout();
        }

        private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveLayout();
        }

        private void resetLayoutBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Host.YesNo("Are you sure you want to reset the layout?", "", true)) return;

            // Removes every layout item, then rebuilds default editors from the bound data.
            dataLayoutControl.Clear();
            dataLayoutControl.RetrieveFields();
        }

        private void dataLayoutControl_ShowCustomization(object sender, EventArgs e)
        {
            // Keeps the button in step when customization is opened or closed outside the ribbon.
            customizeLayoutBarButtonItem.Down = true;
        }

        private void dataLayoutControl_HideCustomization(object sender, EventArgs e)
        {
            customizeLayoutBarButtonItem.Down = false;
        }

        private void closeBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void DataEntryForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so Escape closes the form even while an editor has focus.
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
