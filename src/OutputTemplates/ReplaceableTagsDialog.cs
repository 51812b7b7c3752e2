/*
 * Builds one replaceable tag for the caller: a date tag "{|DATE:format|}" or a sequence tag
 * "{|SEQ:start,interval|}". Run shows the dialog modally and returns the tag text, or null if the
 * user cancels. On load, the format list and the sequence preview are filled, and the requested
 * tab is selected. Picking a list entry copies its format into the custom text box, whose change
 * handler redraws the example. The Insert button and a double-click both go through
 * InsertSelectedTag, which stores InsertText and closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SyneLia.DataTools.Ui.Bases;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace SyneLia.DataTools.OutputTemplates
{
    public class ReplaceableTagsDialog : BaseDialog
    {
        /// <summary>
        /// Chooses which tab Load selects, and so which kind of tag Insert produces by default.
        /// </summary>
        public enum StartPageEnum { DateTime, Sequence };

        StartPageEnum _startPage;
        /// <summary>
        /// Only stores the start page, because Load applies it after the lists have been filled.
        /// </summary>
        public ReplaceableTagsDialog(StartPageEnum startPage)
        {
            InitializeComponent();

            _startPage = startPage;
        }

        private void ReplaceableTagsDialog_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex inside this call fires the selection handler, so the custom
            // text box and the example label are filled before the dialog appears.
            SetupStandardDateTimeFormats();

            GenerateExampleSequence();

            switch (_startPage)
            {
                case StartPageEnum.DateTime:
                    xtraTabControl.SelectedTabPage=dateTimeXtraTabPage;
                    break;
                case StartPageEnum.Sequence:
                    xtraTabControl.SelectedTabPage = sequenceXtraTabPage;
                    break;
            }
        }

        private void SetupStandardDateTimeFormats()
        {
            dateTimeFormatListBoxControl.Items.Clear();
            // A plain string rather than a DateTimeFormatItem, so the "as" casts elsewhere yield
            // null for it; that null is how custom mode is recognised.
            dateTimeFormatListBoxControl.Items.Add("[Custom Format]");
            dateTimeFormatListBoxControl.Items.Add(new DateTimeFormatItem("d"));
            dateTimeFormatListBoxControl.Items.Add(new DateTimeFormatItem("D"));
            dateTimeFormatListBoxControl.Items.Add(new DateTimeFormatItem("f"));
            dateTimeFormatListBoxControl.Items.Add(new DateTimeFormatItem("F"));
            dateTimeFormatListBoxControl.Items.Add(new DateTimeFormatItem("g"));
            dateTimeFormatListBoxControl.Items.Add(new DateTimeFormatItem("G"));
            dateTimeFormatListBoxControl.Items.Add(new DateTimeFormatItem("m"));
            dateTimeFormatListBoxControl.Items.Add(new DateTimeFormatItem("M"));
            dateTimeFormatListBoxControl.Items.Add(new DateTimeFormatItem("o"));
            dateTimeFormatListBoxControl.Items.Add(new DateTimeFormatItem("O"));
            dateTimeFormatListBoxControl.Items.Add(new DateTimeFormatItem("r"));
            dateTimeFormatListBoxControl.Items.Add(new DateTimeFormatItem("R"));
            dateTimeFormatListBoxControl.Items.Add(new DateTimeFormatItem("s"));
            dateTimeFormatListBoxControl.Items.Add(new DateTimeFormatItem("t"));
            dateTimeFormatListBoxControl.Items.Add(new DateTimeFormatItem("T"));
            dateTimeFormatListBoxControl.Items.Add(new DateTimeFormatItem("u"));
            dateTimeFormatListBoxControl.Items.Add(new DateTimeFormatItem("U"));
            dateTimeFormatListBoxControl.Items.Add(new DateTimeFormatItem("Y"));
            dateTimeFormatListBoxControl.Items.Add(new DateTimeFormatItem("y"));
            // Index 1 is "d", the first standard format, so the dialog opens on a standard choice
            // rather than on custom.
            dateTimeFormatListBoxControl.SelectedIndex = 1;
        }

        private void dateTimeFormatListBoxControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            DateTimeFormatItem formatItem = dateTimeFormatListBoxControl.SelectedItem as DateTimeFormatItem;
            // The custom editor is enabled only for the custom entry. For that entry the text is
            // cleared; for a standard entry such as "d" the text becomes "d", which also updates
            // the example.
            customDateTimeFormatLabelControl.Enabled = formatItem == null;
            customDateTimeFormatTextEdit.Enabled = formatItem == null;
            customDateTimeFormatTextEdit.Text = formatItem == null ? "" : formatItem.FormatString;
        }

        private void customDateTimeFormatTextEdit_TextChanged(object sender, EventArgs e)
        {
            // Redrawn on every text change; an invalid pattern shows "Error" rather than throwing.
            DateTimeFormatItem item = new DateTimeFormatItem(customDateTimeFormatTextEdit.Text);
            dateTimeFormatExampleLabelControl.Text = item.ToString();
        }

        private void insertSimpleButton_Click(object sender, EventArgs e)
        {
            InsertSelectedTag();
        }

        /// <summary>
        /// The using block disposes the dialog after it closes. Any result other than OK, such as
        /// Cancel through CancelButton, gives null.
        /// </summary>
        public static string Run(StartPageEnum startPage)
        {
            using (ReplaceableTagsDialog dlg = new ReplaceableTagsDialog(startPage))
            {
                if (dlg.ShowDialog() == DialogResult.OK) return dlg.InsertText;
            }

            return null;
        }

        string _insert;
        public string InsertText
        {
            get { return _insert; }
            set { _insert = value; }
        }

        private void dateTimeFormatListBoxControl_DoubleClick(object sender, EventArgs e)
        {
            InsertSelectedTag();
        }

        public DateTimeFormatItem CurrentDateTimeFormatItem
        {
            get
            {
                DateTimeFormatItem dtfi = dateTimeFormatListBoxControl.SelectedItem as DateTimeFormatItem;
                // With the custom entry selected, the text box content is wrapped instead, so this
                // property always returns an item.
                if (dtfi == null) dtfi=new DateTimeFormatItem(customDateTimeFormatTextEdit.Text);
                return dtfi;
            }
        }

        private void InsertSelectedTag()
        {
            if (xtraTabControl.SelectedTabPage == dateTimeXtraTabPage)
            {
                DateTimeFormatItem dtfi = CurrentDateTimeFormatItem;
                if (dtfi != null)
                {
                    // For example, format "d" gives "{|DATE:d|}", and an empty custom box gives
                    // "{|DATE:|}".
                    InsertText = "{|DATE:" + dtfi.FormatString + "|}";
                    // Setting DialogResult on a modal form closes it and becomes ShowDialog's
                    // return value.
                    DialogResult = DialogResult.OK;
                }
            }
            else if (xtraTabControl.SelectedTabPage == sequenceXtraTabPage)
            {
                // Convert.ToInt32 rounds the decimal spin values; start 1 and interval 5 give
                // "{|SEQ:1,5|}".
                InsertText = "{|SEQ:" + Convert.ToInt32(sequenceStartSpinEdit.Value).ToString() + "," + Convert.ToInt32(sequenceIntervalSpinEdit.Value).ToString() + "|}";
                DialogResult = DialogResult.OK;
            }
        }

        private void GenerateExampleSequence()
        {
            // Shows the first 20 values. For example, start 1 and interval 3 give 1, 4, 7, and so
            // on up to 58.
            int cur = Convert.ToInt32(sequenceStartSpinEdit.Value);
            sequenceExampleListBoxControl.BeginUpdate();
            try
            {
                sequenceExampleListBoxControl.Items.Clear();
                for (int i = 0; i < 20; i++)
                {
                    sequenceExampleListBoxControl.Items.Add(cur.ToString());
                    cur += Convert.ToInt32(sequenceIntervalSpinEdit.Value);
                }
            }
            finally
            {
                // Called in finally, so list repainting resumes even if filling fails.
                sequenceExampleListBoxControl.EndUpdate();
            }
        }

        /// <summary>
        /// Both spin edits refresh the preview, keeping it in step with the values Insert will use.
        /// </summary>
        private void sequenceStartSpinEdit_ValueChanged(object sender, EventArgs e)
        {
            GenerateExampleSequence();
        }

        private void sequenceIntervalSpinEdit_ValueChanged(object sender, EventArgs e)
        {
            GenerateExampleSequence();
        }

        private SimpleButton cancelSimpleButton;
        private SimpleButton insertSimpleButton;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage dateTimeXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage sequenceXtraTabPage;
        private LabelControl dateTimeFormatExampleLabelControl;
        private LabelControl labelControl2;
        private TextEdit customDateTimeFormatTextEdit;
        private LabelControl customDateTimeFormatLabelControl;
        private ListBoxControl dateTimeFormatListBoxControl;
        private ListBoxControl sequenceExampleListBoxControl;
        private SpinEdit sequenceIntervalSpinEdit;
        private LabelControl labelControl3;
        private SpinEdit sequenceStartSpinEdit;
        private LabelControl labelControl1;
        /// <summary>
        /// InitializeComponent never assigns this field, so the null check in Dispose skips it.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The interval spin edit is limited to 1 through 1000000; the start spin edit is given no
        /// bounds here.
        /// </summary>
        private void InitializeComponent()
        {
            cancelSimpleButton = new SimpleButton();
            insertSimpleButton = new SimpleButton();
            xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            dateTimeXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            dateTimeFormatExampleLabelControl = new LabelControl();
            labelControl2 = new LabelControl();
            customDateTimeFormatTextEdit = new TextEdit();
            customDateTimeFormatLabelControl = new LabelControl();
            dateTimeFormatListBoxControl = new ListBoxControl();
            sequenceXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            sequenceExampleListBoxControl = new ListBoxControl();
            sequenceIntervalSpinEdit = new SpinEdit();
            labelControl3 = new LabelControl();
            sequenceStartSpinEdit = new SpinEdit();
            labelControl1 = new LabelControl();
            ((ISupportInitialize)xtraTabControl).BeginInit();
            xtraTabControl.SuspendLayout();
            dateTimeXtraTabPage.SuspendLayout();
            ((ISupportInitialize)customDateTimeFormatTextEdit.Properties).BeginInit();
            ((ISupportInitialize)dateTimeFormatListBoxControl).BeginInit();
            sequenceXtraTabPage.SuspendLayout();
            ((ISupportInitialize)sequenceExampleListBoxControl).BeginInit();
            ((ISupportInitialize)sequenceIntervalSpinEdit.Properties).BeginInit();
            ((ISupportInitialize)sequenceStartSpinEdit.Properties).BeginInit();
            SuspendLayout();
            // cancelSimpleButton
            cancelSimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancelSimpleButton.DialogResult = DialogResult.Cancel;
            cancelSimpleButton.Location = new Point(521, 296);
            cancelSimpleButton.Name = "cancelSimpleButton";
            cancelSimpleButton.Size = new Size(75, 23);
            cancelSimpleButton.TabIndex = 0;
            cancelSimpleButton.Text = "Cancel";
            // insertSimpleButton
            insertSimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            insertSimpleButton.Location = new Point(440, 296);
            insertSimpleButton.Name = "insertSimpleButton";
            insertSimpleButton.Size = new Size(75, 23);
            insertSimpleButton.TabIndex = 1;
            insertSimpleButton.Text = "Insert";
            insertSimpleButton.Click += new EventHandler(insertSimpleButton_Click);
            // xtraTabControl
            xtraTabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            xtraTabControl.Location = new Point(12, 12);
            xtraTabControl.Name = "xtraTabControl";
            xtraTabControl.SelectedTabPage = dateTimeXtraTabPage;
            xtraTabControl.Size = new Size(584, 252);
            xtraTabControl.TabIndex = 2;
            xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { dateTimeXtraTabPage, sequenceXtraTabPage });
            // dateTimeXtraTabPage
            dateTimeXtraTabPage.Controls.Add(dateTimeFormatExampleLabelControl);
            dateTimeXtraTabPage.Controls.Add(labelControl2);
            dateTimeXtraTabPage.Controls.Add(customDateTimeFormatTextEdit);
            dateTimeXtraTabPage.Controls.Add(customDateTimeFormatLabelControl);
            dateTimeXtraTabPage.Controls.Add(dateTimeFormatListBoxControl);
            dateTimeXtraTabPage.Name = "dateTimeXtraTabPage";
            dateTimeXtraTabPage.Size = new Size(575, 222);
            dateTimeXtraTabPage.Text = "Dates and Times";
            // dateTimeFormatExampleLabelControl
            dateTimeFormatExampleLabelControl.Location = new Point(311, 161);
            dateTimeFormatExampleLabelControl.Name = "dateTimeFormatExampleLabelControl";
            dateTimeFormatExampleLabelControl.Size = new Size(11, 13);
            dateTimeFormatExampleLabelControl.TabIndex = 4;
            dateTimeFormatExampleLabelControl.Text = "[ ]";
            // labelControl2
            labelControl2.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Location = new Point(311, 142);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(51, 13);
            labelControl2.TabIndex = 3;
            labelControl2.Text = "Example:";
            // customDateTimeFormatTextEdit
            customDateTimeFormatTextEdit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            customDateTimeFormatTextEdit.Location = new Point(288, 23);
            customDateTimeFormatTextEdit.Name = "customDateTimeFormatTextEdit";
            customDateTimeFormatTextEdit.Size = new Size(278, 20);
            customDateTimeFormatTextEdit.TabIndex = 2;
            customDateTimeFormatTextEdit.TextChanged += new EventHandler(customDateTimeFormatTextEdit_TextChanged);
            // customDateTimeFormatLabelControl
            customDateTimeFormatLabelControl.Location = new Point(287, 3);
            customDateTimeFormatLabelControl.Name = "customDateTimeFormatLabelControl";
            customDateTimeFormatLabelControl.Size = new Size(77, 13);
            customDateTimeFormatLabelControl.TabIndex = 1;
            customDateTimeFormatLabelControl.Text = "Custom Format:";
            // dateTimeFormatListBoxControl
            dateTimeFormatListBoxControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            dateTimeFormatListBoxControl.Location = new Point(3, 3);
            dateTimeFormatListBoxControl.Name = "dateTimeFormatListBoxControl";
            dateTimeFormatListBoxControl.Size = new Size(278, 216);
            dateTimeFormatListBoxControl.TabIndex = 0;
            dateTimeFormatListBoxControl.DoubleClick += new EventHandler(dateTimeFormatListBoxControl_DoubleClick);
            dateTimeFormatListBoxControl.SelectedIndexChanged += new EventHandler(dateTimeFormatListBoxControl_SelectedIndexChanged);
            // sequenceXtraTabPage
            sequenceXtraTabPage.Controls.Add(sequenceExampleListBoxControl);
            sequenceXtraTabPage.Controls.Add(sequenceIntervalSpinEdit);
            sequenceXtraTabPage.Controls.Add(labelControl3);
            sequenceXtraTabPage.Controls.Add(sequenceStartSpinEdit);
            sequenceXtraTabPage.Controls.Add(labelControl1);
            sequenceXtraTabPage.Name = "sequenceXtraTabPage";
            sequenceXtraTabPage.PageVisible = false;
            sequenceXtraTabPage.Size = new Size(575, 222);
            sequenceXtraTabPage.Text = "Sequence";
            // sequenceExampleListBoxControl
            sequenceExampleListBoxControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            sequenceExampleListBoxControl.Appearance.BackColor = SystemColors.Window;
            sequenceExampleListBoxControl.Appearance.Options.UseBackColor = true;
            sequenceExampleListBoxControl.Enabled = false;
            sequenceExampleListBoxControl.Location = new Point(294, 3);
            sequenceExampleListBoxControl.Name = "sequenceExampleListBoxControl";
            sequenceExampleListBoxControl.Size = new Size(278, 216);
            sequenceExampleListBoxControl.TabIndex = 4;
            // sequenceIntervalSpinEdit
            sequenceIntervalSpinEdit.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            sequenceIntervalSpinEdit.Location = new Point(134, 29);
            sequenceIntervalSpinEdit.Name = "sequenceIntervalSpinEdit";
            sequenceIntervalSpinEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            sequenceIntervalSpinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            sequenceIntervalSpinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            sequenceIntervalSpinEdit.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            sequenceIntervalSpinEdit.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            sequenceIntervalSpinEdit.Size = new Size(100, 20);
            sequenceIntervalSpinEdit.TabIndex = 3;
            sequenceIntervalSpinEdit.ValueChanged += new EventHandler(sequenceIntervalSpinEdit_ValueChanged);
            // labelControl3
            labelControl3.Location = new Point(3, 32);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(86, 13);
            labelControl3.TabIndex = 2;
            labelControl3.Text = "Sequence interval";
            // sequenceStartSpinEdit
            sequenceStartSpinEdit.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            sequenceStartSpinEdit.Location = new Point(134, 3);
            sequenceStartSpinEdit.Name = "sequenceStartSpinEdit";
            sequenceStartSpinEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            sequenceStartSpinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            sequenceStartSpinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            sequenceStartSpinEdit.Size = new Size(100, 20);
            sequenceStartSpinEdit.TabIndex = 1;
            sequenceStartSpinEdit.ValueChanged += new EventHandler(sequenceStartSpinEdit_ValueChanged);
            // labelControl1
            labelControl1.Location = new Point(3, 6);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(73, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Sequence start";
            // ReplaceableTagsDialog
            AcceptButton = insertSimpleButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelSimpleButton;
            ClientSize = new Size(607, 327);
            Controls.Add(xtraTabControl);
            Controls.Add(insertSimpleButton);
            Controls.Add(cancelSimpleButton);
            Name = "ReplaceableTagsDialog";
            Text = "Replaceable Tag";
            Load += new EventHandler(ReplaceableTagsDialog_Load);
            ((ISupportInitialize)xtraTabControl).EndInit();
            xtraTabControl.ResumeLayout(false);
            dateTimeXtraTabPage.ResumeLayout(false);
            dateTimeXtraTabPage.PerformLayout();
            ((ISupportInitialize)customDateTimeFormatTextEdit.Properties).EndInit();
            ((ISupportInitialize)dateTimeFormatListBoxControl).EndInit();
            sequenceXtraTabPage.ResumeLayout(false);
            sequenceXtraTabPage.PerformLayout();
            ((ISupportInitialize)sequenceExampleListBoxControl).EndInit();
            ((ISupportInitialize)sequenceIntervalSpinEdit.Properties).EndInit();
            ((ISupportInitialize)sequenceStartSpinEdit.Properties).EndInit();
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// Wraps one format string. Its ToString is what the list box displays and what the example
    /// label shows.
    /// </summary>
    public class DateTimeFormatItem
    {
        string _formatString;

        public DateTimeFormatItem(string formatString)
        {
            FormatString = formatString;
        }

        public string FormatString
        {
            get { return _formatString; }
            set { _formatString = value; }
        }

        public override string ToString()
        {
            try
            {
                // A fixed sample moment, so every format is shown against the same value.
                DateTime dt = new DateTime(2009, 7, 30, 13, 23, 34);
                return dt.ToString(FormatString);
            }
            catch
            {
                // Catches the exception from an invalid pattern, such as a lone unsupported single
                // character, so the display shows "Error" instead of failing.
                return "Error";
            }
        }
    }
}
