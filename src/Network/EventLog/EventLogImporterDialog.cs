/*
 * Shows a modal list of event log names and lets the user pick one to import, either from this
 * machine or from a computer typed into the box. PopulateList fills the list when the form loads
 * and again on each Connect click. It uses the trimmed computer text, where blank means the local
 * machine. The OK button and a double-click on the list both go through ValidateInput, which
 * closes the dialog with OK only when an item is selected. Afterwards, callers read
 * SelectedEventLog and ComputerName.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.Network.EventLog
{
    public class EventLogImporterDialog : BaseDialog
    {
        #region Windows Form Editor Code

        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ListBoxControl eventLogListBoxControl;
        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit computerTextEdit;
        private DevExpress.XtraEditors.SimpleButton connectSimpleButton;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.eventLogListBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.computerTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.connectSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.eventLogListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.computerTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(173, 358);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 6;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 83);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(170, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Choose the log you want to import:";
            // 
            // eventLogListBoxControl
            // 
            this.eventLogListBoxControl.Location = new System.Drawing.Point(12, 102);
            this.eventLogListBoxControl.Name = "eventLogListBoxControl";
            this.eventLogListBoxControl.Size = new System.Drawing.Size(236, 240);
            this.eventLogListBoxControl.TabIndex = 4;
            this.eventLogListBoxControl.DoubleClick += new System.EventHandler(this.eventLogListBoxControl_DoubleClick);
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.Location = new System.Drawing.Point(92, 358);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 5;
            this.okSimpleButton.Text = "OK";
            this.okSimpleButton.Click += new System.EventHandler(this.okSimpleButton_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(146, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Connect to another computer:";
            // 
            // computerTextEdit
            // 
            this.computerTextEdit.Location = new System.Drawing.Point(12, 31);
            this.computerTextEdit.Name = "computerTextEdit";
            this.computerTextEdit.Size = new System.Drawing.Size(155, 20);
            this.computerTextEdit.TabIndex = 1;
            // 
            // connectSimpleButton
            // 
            this.connectSimpleButton.Location = new System.Drawing.Point(173, 28);
            this.connectSimpleButton.Name = "connectSimpleButton";
            this.connectSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.connectSimpleButton.TabIndex = 2;
            this.connectSimpleButton.Text = "Connect";
            this.connectSimpleButton.Click += new System.EventHandler(this.connectSimpleButton_Click);
            // 
            // EventLogImporterDialog
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(260, 393);
            this.Controls.Add(this.connectSimpleButton);
            this.Controls.Add(this.computerTextEdit);
            this.Controls.Add(this.eventLogListBoxControl);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.cancelSimpleButton);
            this.Name = "EventLogImporterDialog";
            this.Text = "Event Log Importer";
            this.Load += new System.EventHandler(this.EventLogImporterDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.eventLogListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.computerTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.ComponentModel.IContainer components = null;

        public EventLogImporterDialog()
            :base()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            ValidateInput();
        }

        private void EventLogImporterDialog_Load(object sender, EventArgs e)
        {
            PopulateList();
        }

        private void connectSimpleButton_Click(object sender, EventArgs e)
        {
            PopulateList();
        }

        private void eventLogListBoxControl_DoubleClick(object sender, EventArgs e)
        {
            ValidateInput();
        }

        /// <summary>
        /// With no selection it shows a message and leaves DialogResult unset, so the modal dialog
        /// stays open for another try; setting OK is what closes it.
        /// </summary>
        private void ValidateInput()
        {
            if (String.IsNullOrEmpty(SelectedEventLog))
            {
                Host.ShowMessage("You must select an event log to import.");
                return;
            }

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The list is cleared before the query, so a failed connection leaves it empty rather than
        /// showing the previous computer's logs. The failure is reported through Host.ShowException
        /// instead of escaping the event handler. For example, a box holding "  box1 " queries
        /// "box1", and an empty box queries the local machine.
        /// </summary>
        private void PopulateList()
        {
            // The previous cursor is kept so the finally block can restore it even when the
            // listing fails.
            Cursor c = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                eventLogListBoxControl.Items.Clear();
                try
                {
                    String computerName = computerTextEdit.Text.Trim();
                    System.Diagnostics.EventLog[] eventLogs;
                    if (String.IsNullOrEmpty(computerName))
                    {
                        eventLogs = System.Diagnostics.EventLog.GetEventLogs();
                    }
                    else
                    {
                        eventLogs = System.Diagnostics.EventLog.GetEventLogs(computerName);
                    }

                    // Only each log's Log name is stored, as a string; SelectedEventLog depends on
                    // the items being strings.
                    foreach (System.Diagnostics.EventLog eventLog in eventLogs)
                        eventLogListBoxControl.Items.Add(eventLog.Log);
                }
                catch (Exception oops)
                {
                    Host.ShowException(oops);
                }
            }
            finally
            {
                Cursor.Current = c;
            }
        }

        public string SelectedEventLog
        {
            // The as-cast yields null when nothing is selected, which ValidateInput treats as no
            // choice.
            get { return eventLogListBoxControl.SelectedItem as String; }
        }

        public string ComputerName
        {
            get
            {
                // This reads the box when called, not the value used for the last listing. Blank
                // or whitespace-only text becomes null, so callers can tell local from remote.
                String computerName = computerTextEdit.Text.Trim();
                if (String.IsNullOrEmpty(computerName))
                    return null;
                else
                    return computerName;
            }
        }
    }
}
