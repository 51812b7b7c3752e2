/*
 * Builds a bulk SMS send from a worksheet. The user picks either one fixed number or a string
 * column for the recipients, and either one fixed text or a string column for the message. Load
 * enables or disables every control depending on whether the SMS account is set up and valid, and
 * it fills both column combos. Shown then limits the editors to the chosen options, loads the
 * credits and may open first-run help. Send Now validates the input, packages the messages, gets
 * an estimate, asks the user to confirm, sends the messages and writes the results into a new
 * sheet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.BulkSendTo.Sms
{
    /// <summary>
    /// The dialog collects recipients and text, either fixed or taken from worksheet columns, then
    /// confirms the estimated credit cost, sends the messages, and writes the results to a new
    /// worksheet.
    /// </summary>
    public class SendMessagesDialog : BaseDialog
    {
        /// <summary>
        /// These are designer-created controls. Each radio-style pair of check edits (group 2 for
        /// recipients, group 1 for the message) decides whether the fixed editor or the column
        /// combo beside it is used.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sendNowSimpleButton;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.SimpleButton setupAccountSimpleButton;
        private DevExpress.XtraEditors.ComboBoxEdit destinationFieldComboBoxEdit;
        private DevExpress.XtraEditors.CheckEdit sameRecipientCheckEdit;
        private DevExpress.XtraEditors.CheckEdit destinationCheckEdit;
        private DevExpress.XtraEditors.TextEdit recipientTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit messageFieldComboBoxEdit;
        private DevExpress.XtraEditors.CheckEdit sameMessageCheckEdit;
        private DevExpress.XtraEditors.CheckEdit messageCheckEdit;
        private DevExpress.XtraEditors.MemoEdit messageMemoEdit;
        private DevExpress.XtraEditors.LabelControl recipientsLabelControl;
        private DevExpress.XtraEditors.LabelControl messageLabelControl;
        private DevExpress.XtraEditors.LabelControl messagesLabelControl;
        private DevExpress.XtraEditors.LabelControl messagesValueLabelControl;
        private DevExpress.XtraEditors.LabelControl charactersLabelControl;
        private DevExpress.XtraEditors.LabelControl charactersValueLabelControl;
        private AccountInfoUserControl accountInfoUserControl;
        private PictureBox partnerPictureBox;
        /// <summary>
        /// It is written on Load and again after the account dialog closes, so it reflects the most
        /// recent account check.
        /// </summary>
        private bool _toggleOn;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, where disposing is
            // true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.sendNowSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.setupAccountSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.destinationFieldComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sameRecipientCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.destinationCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.recipientTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.messageFieldComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sameMessageCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.messageCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.messageMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.recipientsLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.messageLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.messagesLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.messagesValueLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.charactersLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.charactersValueLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.accountInfoUserControl = new SyneLia.DataTools.BulkSendTo.Sms.AccountInfoUserControl();
            this.partnerPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sameRecipientCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recipientTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageFieldComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sameMessageCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // sendNowSimpleButton
            // 
            this.sendNowSimpleButton.Location = new System.Drawing.Point(252, 358);
            this.sendNowSimpleButton.Name = "sendNowSimpleButton";
            this.sendNowSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.sendNowSimpleButton.TabIndex = 15;
            this.sendNowSimpleButton.Text = "Send Now";
            this.sendNowSimpleButton.Click += new System.EventHandler(this.sendNowSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(333, 358);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 16;
            this.cancelSimpleButton.Text = "Cancel";
            this.cancelSimpleButton.Click += new System.EventHandler(this.cancelSimpleButton_Click);
            // 
            // setupAccountSimpleButton
            // 
            this.setupAccountSimpleButton.Location = new System.Drawing.Point(12, 358);
            this.setupAccountSimpleButton.Name = "setupAccountSimpleButton";
            this.setupAccountSimpleButton.Size = new System.Drawing.Size(175, 23);
            this.setupAccountSimpleButton.TabIndex = 14;
            this.setupAccountSimpleButton.Text = "Set up my TxtLocal account...";
            this.setupAccountSimpleButton.Click += new System.EventHandler(this.setupAccountSimpleButton_Click);
            // 
            // destinationFieldComboBoxEdit
            // 
            this.destinationFieldComboBoxEdit.Location = new System.Drawing.Point(234, 67);
            this.destinationFieldComboBoxEdit.Name = "destinationFieldComboBoxEdit";
            this.destinationFieldComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.destinationFieldComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.destinationFieldComboBoxEdit.Size = new System.Drawing.Size(174, 20);
            this.destinationFieldComboBoxEdit.TabIndex = 4;
            // 
            // sameRecipientCheckEdit
            // 
            this.sameRecipientCheckEdit.Location = new System.Drawing.Point(45, 41);
            this.sameRecipientCheckEdit.Name = "sameRecipientCheckEdit";
            this.sameRecipientCheckEdit.Properties.Caption = "Same recipient for all messages:";
            this.sameRecipientCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.sameRecipientCheckEdit.Properties.RadioGroupIndex = 2;
            this.sameRecipientCheckEdit.Size = new System.Drawing.Size(183, 18);
            this.sameRecipientCheckEdit.TabIndex = 1;
            this.sameRecipientCheckEdit.TabStop = false;
            this.sameRecipientCheckEdit.CheckedChanged += new System.EventHandler(this.sameRecipientCheckEdit_CheckedChanged);
            // 
            // destinationCheckEdit
            // 
            this.destinationCheckEdit.EditValue = true;
            this.destinationCheckEdit.Location = new System.Drawing.Point(45, 65);
            this.destinationCheckEdit.Name = "destinationCheckEdit";
            this.destinationCheckEdit.Properties.Caption = "Destination number field:";
            this.destinationCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.destinationCheckEdit.Properties.RadioGroupIndex = 2;
            this.destinationCheckEdit.Size = new System.Drawing.Size(183, 18);
            this.destinationCheckEdit.TabIndex = 3;
            this.destinationCheckEdit.CheckedChanged += new System.EventHandler(this.destinationCheckEdit_CheckedChanged);
            // 
            // recipientTextEdit
            // 
            this.recipientTextEdit.Location = new System.Drawing.Point(234, 41);
            this.recipientTextEdit.Name = "recipientTextEdit";
            this.recipientTextEdit.Size = new System.Drawing.Size(174, 20);
            this.recipientTextEdit.TabIndex = 2;
            // 
            // messageFieldComboBoxEdit
            // 
            this.messageFieldComboBoxEdit.Location = new System.Drawing.Point(234, 256);
            this.messageFieldComboBoxEdit.Name = "messageFieldComboBoxEdit";
            this.messageFieldComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.messageFieldComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.messageFieldComboBoxEdit.Size = new System.Drawing.Size(174, 20);
            this.messageFieldComboBoxEdit.TabIndex = 13;
            // 
            // sameMessageCheckEdit
            // 
            this.sameMessageCheckEdit.Location = new System.Drawing.Point(45, 148);
            this.sameMessageCheckEdit.Name = "sameMessageCheckEdit";
            this.sameMessageCheckEdit.Properties.Caption = "Same message to all recipients:";
            this.sameMessageCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.sameMessageCheckEdit.Properties.RadioGroupIndex = 1;
            this.sameMessageCheckEdit.Size = new System.Drawing.Size(183, 18);
            this.sameMessageCheckEdit.TabIndex = 6;
            this.sameMessageCheckEdit.TabStop = false;
            this.sameMessageCheckEdit.CheckedChanged += new System.EventHandler(this.sameMessageCheckEdit_CheckedChanged);
            // 
            // messageCheckEdit
            // 
            this.messageCheckEdit.EditValue = true;
            this.messageCheckEdit.Location = new System.Drawing.Point(45, 254);
            this.messageCheckEdit.Name = "messageCheckEdit";
            this.messageCheckEdit.Properties.Caption = "Message field:";
            this.messageCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.messageCheckEdit.Properties.RadioGroupIndex = 1;
            this.messageCheckEdit.Size = new System.Drawing.Size(183, 18);
            this.messageCheckEdit.TabIndex = 12;
            this.messageCheckEdit.CheckedChanged += new System.EventHandler(this.messageCheckEdit_CheckedChanged);
            // 
            // messageMemoEdit
            // 
            this.messageMemoEdit.Location = new System.Drawing.Point(234, 148);
            this.messageMemoEdit.Name = "messageMemoEdit";
            this.messageMemoEdit.Properties.MaxLength = 612;
            this.messageMemoEdit.Size = new System.Drawing.Size(174, 96);
            this.messageMemoEdit.TabIndex = 7;
            this.messageMemoEdit.EditValueChanged += new System.EventHandler(this.messageMemoEdit_EditValueChanged);
            // 
            // recipientsLabelControl
            // 
            this.recipientsLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.recipientsLabelControl.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.recipientsLabelControl.LineVisible = true;
            this.recipientsLabelControl.Location = new System.Drawing.Point(12, 12);
            this.recipientsLabelControl.Name = "recipientsLabelControl";
            this.recipientsLabelControl.Size = new System.Drawing.Size(396, 13);
            this.recipientsLabelControl.TabIndex = 0;
            this.recipientsLabelControl.Text = "Recipients ";
            // 
            // messageLabelControl
            // 
            this.messageLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.messageLabelControl.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.messageLabelControl.LineVisible = true;
            this.messageLabelControl.Location = new System.Drawing.Point(12, 119);
            this.messageLabelControl.Name = "messageLabelControl";
            this.messageLabelControl.Size = new System.Drawing.Size(396, 13);
            this.messageLabelControl.TabIndex = 5;
            this.messageLabelControl.Text = "Message ";
            // 
            // messagesLabelControl
            // 
            this.messagesLabelControl.Location = new System.Drawing.Point(76, 189);
            this.messagesLabelControl.Name = "messagesLabelControl";
            this.messagesLabelControl.Size = new System.Drawing.Size(51, 13);
            this.messagesLabelControl.TabIndex = 8;
            this.messagesLabelControl.Text = "Messages:";
            // 
            // messagesValueLabelControl
            // 
            this.messagesValueLabelControl.Location = new System.Drawing.Point(145, 189);
            this.messagesValueLabelControl.Name = "messagesValueLabelControl";
            this.messagesValueLabelControl.Size = new System.Drawing.Size(22, 13);
            this.messagesValueLabelControl.TabIndex = 9;
            this.messagesValueLabelControl.Text = "0 / 4";
            // 
            // charactersLabelControl
            // 
            this.charactersLabelControl.Location = new System.Drawing.Point(76, 208);
            this.charactersLabelControl.Name = "charactersLabelControl";
            this.charactersLabelControl.Size = new System.Drawing.Size(57, 13);
            this.charactersLabelControl.TabIndex = 10;
            this.charactersLabelControl.Text = "Characters:";
            // 
            // charactersValueLabelControl
            // 
            this.charactersValueLabelControl.Location = new System.Drawing.Point(145, 208);
            this.charactersValueLabelControl.Name = "charactersValueLabelControl";
            this.charactersValueLabelControl.Size = new System.Drawing.Size(34, 13);
            this.charactersValueLabelControl.TabIndex = 11;
            this.charactersValueLabelControl.Text = "0 / 612";
            // 
            // accountInfoUserControl
            // 
            this.accountInfoUserControl.Location = new System.Drawing.Point(485, 15);
            this.accountInfoUserControl.Name = "accountInfoUserControl";
            this.accountInfoUserControl.Size = new System.Drawing.Size(90, 117);
            this.accountInfoUserControl.TabIndex = 17;
            // 
            // partnerPictureBox
            // 
            this.partnerPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.partnerPictureBox.Image = global::SyneLia.DataTools.BulkSendTo.Sms.Properties.Resources.txtlocal;
            this.partnerPictureBox.Location = new System.Drawing.Point(12, 327);
            this.partnerPictureBox.Name = "partnerPictureBox";
            this.partnerPictureBox.Size = new System.Drawing.Size(84, 27);
            this.partnerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.partnerPictureBox.TabIndex = 18;
            this.partnerPictureBox.TabStop = false;
            // 
            // SendMessagesDialog
            // 
            this.AcceptButton = this.sendNowSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(587, 398);
            this.Controls.Add(this.partnerPictureBox);
            this.Controls.Add(this.accountInfoUserControl);
            this.Controls.Add(this.messageLabelControl);
            this.Controls.Add(this.recipientsLabelControl);
            this.Controls.Add(this.messageMemoEdit);
            this.Controls.Add(this.recipientTextEdit);
            this.Controls.Add(this.messageCheckEdit);
            this.Controls.Add(this.destinationCheckEdit);
            this.Controls.Add(this.sameMessageCheckEdit);
            this.Controls.Add(this.messageFieldComboBoxEdit);
            this.Controls.Add(this.sameRecipientCheckEdit);
            this.Controls.Add(this.destinationFieldComboBoxEdit);
            this.Controls.Add(this.charactersValueLabelControl);
            this.Controls.Add(this.messagesValueLabelControl);
            this.Controls.Add(this.charactersLabelControl);
            this.Controls.Add(this.messagesLabelControl);
            this.Controls.Add(this.setupAccountSimpleButton);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.sendNowSimpleButton);
            this.Name = "SendMessagesDialog";
            this.Text = "Send SMS Text Messages";
            this.Load += new System.EventHandler(this.SendMessagesDialog_Load);
            this.Shown += new System.EventHandler(this.SendMessagesDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.destinationFieldComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sameRecipientCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recipientTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageFieldComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sameMessageCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Properties

        /// <summary>
        /// This must be set before Load, because PopulateCombo enumerates its columns.
        /// </summary>
        public IWorksheet Worksheet { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// This leaves Worksheet null, so it must be assigned through the property before the
        /// dialog is shown, or PopulateCombo throws when it reads AllColumns.
        /// </summary>
        public SendMessagesDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This chains to the default constructor, so the controls exist before the worksheet is
        /// stored.
        /// </summary>
        public SendMessagesDialog(IWorksheet worksheet)
            : this()
        {
            Worksheet = worksheet;
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// This runs after Load's ToggleAllControls. It narrows the enabled editors to the selected
        /// radio options, and then loads the account credits.
        /// </summary>
        private void SendMessagesDialog_Shown(object sender, EventArgs e)
        {
            ToggleMessageControls();
            ToggleRecipientControls();
            accountInfoUserControl.RefreshCredits();
            ShowFirstTimeHelp();

        }

        private void ShowFirstTimeHelp()
        {
            // FirstTime is a persisted setting, so once it is saved as false, later dialogs skip
            // the help.
            if (TxtLocalSettings.Default.FirstTime)
            {
                // The flag is cleared and saved before the help is shown, so the help opens only
                // on the first Shown.
                TxtLocalSettings.Default.FirstTime = false;
                TxtLocalSettings.Default.Save();
                Host.ShowHelp(@"Introduction_to_SMS_Text_Messages.htm");

            }

        }

        /// <summary>
        /// Load runs before Shown. ToggleAllControls first sets the enabled state from the account
        /// status, and then both combos are filled from the same worksheet columns.
        /// </summary>
        private void SendMessagesDialog_Load(object sender, EventArgs e)
        {
            ToggleAllControls();
            PopulateCombos();
        }

        /// <summary>
        /// The items are the column objects themselves, not their names, which is why SelectedItem
        /// is later cast back to IColumn. A worksheet with no string columns leaves the combo
        /// empty, so a column-based option cannot pass validation.
        /// </summary>
        private void PopulateCombo(ComboBoxEdit comboBoxEdit)
        {
            foreach (var column in Worksheet.AllColumns)
            {
                // Only string-typed columns are offered. PackageMessages reads the chosen cells
                // with "as string".
                if (column.DataType == typeof(string)) comboBoxEdit.Properties.Items.Add(column);

            }

        }

        /// <summary>
        /// The same set of string columns is offered in both lists, so ValidateInput has to reject
        /// choosing one column for both roles.
        /// </summary>
        private void PopulateCombos()
        {
            PopulateCombo(destinationFieldComboBoxEdit);
            PopulateCombo(messageFieldComboBoxEdit);

        }

        /// <summary>
        /// This fires on every edit of the fixed text, so the counts stay current while the user
        /// types.
        /// </summary>
        private void messageMemoEdit_EditValueChanged(object sender, EventArgs e)
        {
            RecalcMessageStats();
        }

        /// <summary>
        /// Only the fixed memo text is counted. Messages taken from a column are not measured here.
        /// For example, 306 characters gives 306/153 = 2 messages, and 307 characters gives 3.
        /// </summary>
        private void RecalcMessageStats()
        {
            var chars = messageMemoEdit.Text.Length;

            // One message holds up to 160 characters; longer text is split into parts of 153 each.
            // For example, 161 characters gives ceil(161/153) = 2 messages, and the 612-character
            // memo limit gives 612/153 = 4, which matches the "/ 4" shown. Empty text still counts
            // as 1.
            var messages = Convert.ToInt32(chars <= 160 ? 1 : Math.Ceiling(chars/(decimal) 153));

            // The caps "/ 4" and "/ 612" are fixed text, and 612 matches the MaxLength given to
            // the memo in InitializeComponent.
            messagesValueLabelControl.Text = string.Format("{0} / 4", messages);
            charactersValueLabelControl.Text = string.Format("{0} / {1}", chars, 612);

        }

        /// <summary>
        /// The fixed-number box follows the first radio and the column combo follows the second, so
        /// only the chosen source is editable.
        /// </summary>
        private void ToggleRecipientControls()
        {
            recipientTextEdit.Enabled = sameRecipientCheckEdit.Checked;
            destinationFieldComboBoxEdit.Enabled = destinationCheckEdit.Checked;


        }

        /// <summary>
        /// Both radios of the recipient pair route here, so the state is recomputed whichever one
        /// changes.
        /// </summary>
        private void sameRecipientCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            ToggleRecipientControls();
        }

        private void destinationCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            ToggleRecipientControls();
        }

        /// <summary>
        /// Both radios of the message pair route to the same method as well.
        /// </summary>
        private void sameMessageCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            ToggleMessageControls();
        }

        private void messageCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            ToggleMessageControls();
        }

        /// <summary>
        /// This works like ToggleRecipientControls, but for the message pair in radio group 1.
        /// </summary>
        private void ToggleMessageControls()
        {
            messageMemoEdit.Enabled = sameMessageCheckEdit.Checked;
            messageFieldComboBoxEdit.Enabled = messageCheckEdit.Checked;

        }

        private void setupAccountSimpleButton_Click(object sender, EventArgs e)
        {
            // Credits are refreshed after the account dialog closes, because the account may have
            // changed.
            SetupAccount();
            accountInfoUserControl.RefreshCredits();
        }

        /// <summary>
        /// ShowDialog blocks until the account dialog closes. ToggleAllControls then checks the
        /// account again, which can enable a dialog that loaded disabled or disable one that was
        /// usable.
        /// </summary>
        private void SetupAccount()
        {
            using (var dialog = new AccountManagerDialog())
            {
                dialog.ShowDialog();
                ToggleAllControls();
            }

        }

        /// <summary>
        /// This switches every input, label and Send Now together by account status, without regard
        /// to the radio selections.
        /// </summary>
        private void ToggleAllControls()
        {
            // This is stored because the Cancel handler reads it to decide whether to ask for
            // confirmation.
            _toggleOn = TxtLocalIntegration.IsSetup && TxtLocalIntegration.IsValidChildAccount(TxtLocalSettings.Default.AccountEmailAddress);

            recipientsLabelControl.Enabled = _toggleOn;

            sameMessageCheckEdit.Enabled = _toggleOn;

            recipientTextEdit.Enabled = _toggleOn;

            destinationCheckEdit.Enabled = _toggleOn;

            destinationFieldComboBoxEdit.Enabled = _toggleOn;
            // ReadOnly is set as well as Enabled, so the combos cannot be changed while the
            // account is not usable.
            destinationFieldComboBoxEdit.Properties.ReadOnly = !_toggleOn;

            messageLabelControl.Enabled = _toggleOn;

            sameMessageCheckEdit.Enabled = _toggleOn;

            messageMemoEdit.Enabled = _toggleOn;
            messagesLabelControl.Enabled = _toggleOn;
            messagesValueLabelControl.Enabled = _toggleOn;
            charactersLabelControl.Enabled = _toggleOn;
            charactersValueLabelControl.Enabled = _toggleOn;

            messageCheckEdit.Enabled = _toggleOn;

            messageFieldComboBoxEdit.Enabled = _toggleOn;
            messageFieldComboBoxEdit.Properties.ReadOnly = !_toggleOn;

            sendNowSimpleButton.Enabled = _toggleOn;

            // The credit panel is hidden rather than disabled while the account is not usable.
            accountInfoUserControl.Visible = _toggleOn;

            sameRecipientCheckEdit.Enabled = _toggleOn;
        }

        /// <summary>
        /// When validation fails, the user has already seen the reason, so nothing further happens.
        /// </summary>
        private void sendNowSimpleButton_Click(object sender, EventArgs e)
        {
            if (!ValidateInput()) return;

            SendNow();
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, so the user sees one message at a
        /// time.
        /// </summary>
        private bool ValidateInput()
        {
            // A field selection is required only when its radio option is chosen.
            if (destinationCheckEdit.Checked && destinationFieldComboBoxEdit.SelectedItem==null)
            {
                Host.ShowMessage("You must select a destination number field.");
                return false;
            }

            if (messageCheckEdit.Checked && messageFieldComboBoxEdit.SelectedItem == null)
            {
                Host.ShowMessage("You must select a message field.");
                return false;

            }

            // Each combo holds its own column objects, so the columns are compared by their
            // DataColumn. Two null selections are let through.
            if ((destinationFieldComboBoxEdit.SelectedItem as IColumn)?.DataColumn == (messageFieldComboBoxEdit.SelectedItem as IColumn)?.DataColumn && destinationFieldComboBoxEdit.SelectedItem!=null)
            {
                Host.ShowMessage("You must select a different field for the destination number and the message.");
                return false;

            }

            // Text made only of whitespace counts as empty. The number's format is not checked
            // here.
            if (sameRecipientCheckEdit.Checked && string.IsNullOrWhiteSpace(recipientTextEdit.Text))
            {
                Host.ShowMessage("You must specify a recipient mobile number.");
                return false;

            }

            // Only the fixed text is checked. Empty cells in a message column are not caught here
            // and reach PackageMessages as null.
            if (sameMessageCheckEdit.Checked && string.IsNullOrWhiteSpace(messageMemoEdit.Text))
            {
                Host.ShowMessage("You must specify a message.");
                return false;

            }

            return true;

        }

        private void SendNow()
        {

            try
            {
                // The inner finally resets the cursor on every exit path. The outer catch then
                // reports any failure through the host, and the dialog stays open because
                // DialogResult is never set.
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    // The messages are packaged once, and the same array goes to both SendMessages
                    // calls, so the estimate and the real send cover the same messages.
                    var messages = PackageMessages();

                    // The using block disposes the integration on every exit, including the early
                    // return after the user declines.
                    using (var txtLocalIntegration = new TxtLocalIntegration(TxtLocalSettings.Default.AccountEmailAddress,
                                                                             TxtLocalSettings.Default.AccountPassword,
                                                                             TxtLocalSettings.Default.FromName))
                    {
                        // The result of this first call, made with true, is used only for the
                        // credit estimate shown in the confirmation. The results written to the
                        // new sheet come from the second call, made with false.
                        var results = txtLocalIntegration.SendMessages(messages, true);

                        // Returning here leaves DialogResult unset, so the dialog stays open. The
                        // inner finally still restores the cursor.
                        if (!ShowPreSendWarning(results, txtLocalIntegration.RemainingCredits)) return;

                        results = txtLocalIntegration.SendMessages(messages, false);

                        // The estimate's results are replaced by the real send's results above, so
                        // this sheet shows what was actually sent.
                        var resultWorksheet = Host.NewSheet(results.ResultData, true, "Send SMS Results");

                        // CreditsUsed here comes from the real send, not from the earlier
                        // estimate.
                        var comment = string.Format("Credits used: {0}\nSent: {1}", results.CreditsUsed, System.DateTime.Now.ToString());

                        // For example, with 3 credits used, the comment's first line is "Credits
                        // used: 3" and its second line is "Sent:" followed by the local time in
                        // the current culture's format.
                        resultWorksheet.Comments = comment;

                        Host.ShowMessage(
                            "Messages were sent. A new worksheet has been created containing the results.");

                        // A modal dialog closes with OK only after the sheet and the confirmation
                        // message have both succeeded.
                        DialogResult = DialogResult.OK;
                    }
                }
                finally
                {
                    Cursor.Current = Cursors.Default;

                }

            }
            catch (Exception ex)
            {
                
                // This catches an exception from packaging, from either SendMessages call or from
                // creating the sheet, so the user can change the input and try again.
                Host.ShowException(ex);

            }

        }

        /// <summary>
        /// Builds the confirmation text from the estimate and returns the user's answer, where true
        /// means send.
        /// </summary>
        private bool ShowPreSendWarning(SendMessageResult results, decimal remainingCredits)
        {
            var warningMsg = string.Format(
                          "The message(s) you are about to send will use an estimated {0} credit{1}",
                          results.CreditsUsed, results.CreditsUsed == 1 ? "" : "s");

            // The user is only warned about a shortfall, not blocked. Answering yes still sends
            // every packaged message.
            if (remainingCredits < results.CreditsUsed)
                warningMsg += string.Format(", but you only have {0} remaining credit{1}. This means that some messages may not get sent",
                                            remainingCredits,
                                            remainingCredits == 1 ? "" : "s");
            // For example, 5 estimated credits with 3 remaining gives "an estimated 5 credits, but
            // you only have 3 remaining credits. This means that some messages may not get sent."
            // followed by the question. An estimate of 1 gives "1 credit" with no plural s.
            warningMsg += ".\n\nAre you sure you want to send?";

            return Host.YesNo(warningMsg, "Send SMS", true, true);


        }

        private TextMessage[] PackageMessages()
        {
            var result = new List<TextMessage>();

            // When both recipient and text are fixed, exactly one message is sent, whatever the
            // number of rows. Otherwise each worksheet row yields one message.
            if (sameMessageCheckEdit.Checked && sameRecipientCheckEdit.Checked)
            {

                result.Add(new TextMessage(recipientTextEdit.Text, messageMemoEdit.Text,true));


            }

            else
            {
                // Every row is included, even one with an empty cell, and such a row gives a null
                // destination or text.
                foreach (IRow row in Worksheet.AllRows)
                {

                    // The "as string" cast gives null for a cell that holds no string, such as
                    // DBNull.
                    string destination = sameRecipientCheckEdit.Checked
                                             ? recipientTextEdit.Text
                                             : row.DRow[((IColumn)destinationFieldComboBoxEdit.SelectedItem).DataColumn] as string;

                    // A column is read only when its fixed option is unchecked. When the radio
                    // partner is checked, ValidateInput has already required a selection, so the
                    // IColumn cast has an item to read.
                    string message = sameMessageCheckEdit.Checked
                                         ? messageMemoEdit.Text
                                         : row.DRow[((IColumn)messageFieldComboBoxEdit.SelectedItem).DataColumn] as string;

                    result.Add(new TextMessage(destination, message,true));
                }

            }

            // With a column option and a worksheet that has no rows, the result is an empty array,
            // and it is still passed to SendMessages.
            return result.ToArray();

        }

        /// <summary>
        /// The question is asked only when _toggleOn is true, because the || short-circuits.
        /// Setting None keeps the dialog open, overriding the Cancel result that the button carries
        /// from InitializeComponent.
        /// </summary>
        private void cancelSimpleButton_Click(object sender, EventArgs e)
        {
            // When the account is not usable, Cancel closes without asking.
            if (!_toggleOn || Host.YesNo("Are you sure you want to cancel?","Cancel",true))
                DialogResult = DialogResult.Cancel;
            else
                DialogResult = DialogResult.None;
        }
        #endregion
    }
}
