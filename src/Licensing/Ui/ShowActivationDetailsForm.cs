/*
 * Shows the details a user needs to request licence activation by email: a fixed recipient, a
 * subject built from the licence key, and a body that wraps an activation hash in double brackets.
 * Run sets Manager before ShowDialog, and the Load handler fills the three read-only fields from
 * Manager.Licence. Each field selects all of its text when entered, and each copy button puts that
 * field's text on the clipboard unless it is blank. Close is both the accept and the cancel
 * button, so Enter and Escape also dismiss the form.
 */
using System;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Licensing.Ui.Properties;

namespace SyneLia.DataTools.Licensing.Ui {
  public class ShowActivationDetailsForm : BaseForm {
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.TextEdit toTextEdit;
    private DevExpress.XtraEditors.SimpleButton toCopySimpleButton;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.TextEdit subjectTextEdit;
    private DevExpress.XtraEditors.SimpleButton subjectCopySimpleButton;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.SimpleButton bodyCopySimpleButton;
    private DevExpress.XtraEditors.MemoEdit bodyMemoEdit;
    private DevExpress.XtraEditors.SimpleButton closeSimpleButton;
    private System.ComponentModel.IContainer components = null;

    public ShowActivationDetailsForm() {
      InitializeComponent();
    }

    private void closeSimpleButton_Click(object sender, EventArgs e) {
      Close();
    }

    public static void Run(LicenceManager licenceManager) {
      using (var form = new ShowActivationDetailsForm()) {
        form.Manager = licenceManager;
        form.ShowDialog();
      }
    }

    private void toCopySimpleButton_Click(object sender, EventArgs e) {
      // Blank text is skipped because Clipboard.SetText throws on a null or empty string.
      if (!String.IsNullOrWhiteSpace(toTextEdit.Text)) {
        System.Windows.Forms.Clipboard.SetText(toTextEdit.Text);
      }
    }

    private void subjectCopySimpleButton_Click(object sender, EventArgs e) {
      if (!String.IsNullOrWhiteSpace(subjectTextEdit.Text)) {
        System.Windows.Forms.Clipboard.SetText(subjectTextEdit.Text);
      }
    }

    private void bodyCopySimpleButton_Click(object sender, EventArgs e) {
      if (!String.IsNullOrWhiteSpace(bodyMemoEdit.Text)) {
        System.Windows.Forms.Clipboard.SetText(bodyMemoEdit.Text);
      }
    }

    private void ShowActivationDetailsForm_Load(object sender, EventArgs e) {
      SetupForm();
      closeSimpleButton.Focus();
    }

    private void SetupForm() {
      const string ToEmail = "activation@product.example";
      // The subject is the key behind a fixed prefix, so key ABC gives ActivationRequest_ABC.
      string subject = "ActivationRequest_" + Manager.Licence.Key;
      // The hash is computed from both the key and the value read from Licence.FirstRun, so
      // Licence.FirstRun must hold a value before this dialog opens.
      string body = "[[" + LicenceManager.CreateActivationSendHash(Manager.Licence.Key,Manager.Licence.FirstRun.Value) + "]]";

      toTextEdit.Text = ToEmail;
      subjectTextEdit.Text = subject;
      bodyMemoEdit.Text = body;
    }

    /// <summary>
    /// Selecting everything on entry means a manual copy from this field picks up the whole value.
    /// </summary>
    private void toTextEdit_Enter(object sender, EventArgs e) {
      toTextEdit.SelectAll();
    }

    private void subjectTextEdit_Enter(object sender, EventArgs e) {
      subjectTextEdit.SelectAll();
    }

    private void bodyMemoEdit_Enter(object sender, EventArgs e) {
      bodyMemoEdit.SelectAll();
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.toTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.toCopySimpleButton = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.subjectTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.subjectCopySimpleButton = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.bodyCopySimpleButton = new DevExpress.XtraEditors.SimpleButton();
      this.bodyMemoEdit = new DevExpress.XtraEditors.MemoEdit();
      this.closeSimpleButton = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.toTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.subjectTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bodyMemoEdit.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.Options.UseTextOptions = true;
      this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl1.Location = new System.Drawing.Point(12, 12);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(556, 44);
      this.labelControl1.TabIndex = 0;
      this.labelControl1.Text = "To activate your licence by email, you should copy and paste the subject line and body shown below in to an email message and send it to the address displayed.";
      // 
      // labelControl2
      // 
      this.labelControl2.Location = new System.Drawing.Point(12, 90);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(16, 13);
      this.labelControl2.TabIndex = 1;
      this.labelControl2.Text = "To:";
      // 
      // toTextEdit
      // 
      this.toTextEdit.Location = new System.Drawing.Point(75, 87);
      this.toTextEdit.Name = "toTextEdit";
      this.toTextEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
      this.toTextEdit.Properties.Appearance.Options.UseBackColor = true;
      this.toTextEdit.Properties.ReadOnly = true;
      this.toTextEdit.Size = new System.Drawing.Size(290, 20);
      this.toTextEdit.TabIndex = 2;
      this.toTextEdit.Enter += new System.EventHandler(this.toTextEdit_Enter);
      // 
      // toCopySimpleButton
      // 
      this.toCopySimpleButton.Image = Resources.Copy;
      this.toCopySimpleButton.Location = new System.Drawing.Point(371, 87);
      this.toCopySimpleButton.Name = "toCopySimpleButton";
      this.toCopySimpleButton.Size = new System.Drawing.Size(134, 20);
      this.toCopySimpleButton.TabIndex = 3;
      this.toCopySimpleButton.Text = "Copy to Clipboard";
      this.toCopySimpleButton.Click += new System.EventHandler(this.toCopySimpleButton_Click);
      // 
      // labelControl3
      // 
      this.labelControl3.Location = new System.Drawing.Point(12, 137);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(40, 13);
      this.labelControl3.TabIndex = 4;
      this.labelControl3.Text = "Subject:";
      // 
      // subjectTextEdit
      // 
      this.subjectTextEdit.Location = new System.Drawing.Point(75, 134);
      this.subjectTextEdit.Name = "subjectTextEdit";
      this.subjectTextEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
      this.subjectTextEdit.Properties.Appearance.Options.UseBackColor = true;
      this.subjectTextEdit.Properties.ReadOnly = true;
      this.subjectTextEdit.Size = new System.Drawing.Size(290, 20);
      this.subjectTextEdit.TabIndex = 5;
      this.subjectTextEdit.Enter += new System.EventHandler(this.subjectTextEdit_Enter);
      // 
      // subjectCopySimpleButton
      // 
      this.subjectCopySimpleButton.Image = Resources.Copy;
      this.subjectCopySimpleButton.Location = new System.Drawing.Point(371, 134);
      this.subjectCopySimpleButton.Name = "subjectCopySimpleButton";
      this.subjectCopySimpleButton.Size = new System.Drawing.Size(134, 20);
      this.subjectCopySimpleButton.TabIndex = 6;
      this.subjectCopySimpleButton.Text = "Copy to Clipboard";
      this.subjectCopySimpleButton.Click += new System.EventHandler(this.subjectCopySimpleButton_Click);
      // 
      // labelControl4
      // 
      this.labelControl4.Location = new System.Drawing.Point(12, 183);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(28, 13);
      this.labelControl4.TabIndex = 7;
      this.labelControl4.Text = "Body:";
      // 
      // bodyCopySimpleButton
      // 
      this.bodyCopySimpleButton.Image = Resources.Copy;
      this.bodyCopySimpleButton.Location = new System.Drawing.Point(371, 181);
      this.bodyCopySimpleButton.Name = "bodyCopySimpleButton";
      this.bodyCopySimpleButton.Size = new System.Drawing.Size(134, 20);
      this.bodyCopySimpleButton.TabIndex = 9;
      this.bodyCopySimpleButton.Text = "Copy to Clipboard";
      this.bodyCopySimpleButton.Click += new System.EventHandler(this.bodyCopySimpleButton_Click);
      // 
      // bodyMemoEdit
      // 
      this.bodyMemoEdit.Location = new System.Drawing.Point(75, 179);
      this.bodyMemoEdit.Name = "bodyMemoEdit";
      this.bodyMemoEdit.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
      this.bodyMemoEdit.Properties.Appearance.Options.UseBackColor = true;
      this.bodyMemoEdit.Properties.ReadOnly = true;
      this.bodyMemoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.bodyMemoEdit.Size = new System.Drawing.Size(290, 96);
      this.bodyMemoEdit.TabIndex = 8;
      this.bodyMemoEdit.Enter += new System.EventHandler(this.bodyMemoEdit_Enter);
      // 
      // closeSimpleButton
      // 
      this.closeSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.closeSimpleButton.Location = new System.Drawing.Point(493, 378);
      this.closeSimpleButton.Name = "closeSimpleButton";
      this.closeSimpleButton.Size = new System.Drawing.Size(75, 23);
      this.closeSimpleButton.TabIndex = 10;
      this.closeSimpleButton.Text = "Close";
      this.closeSimpleButton.Click += new System.EventHandler(this.closeSimpleButton_Click);
      // 
      // ShowActivationDetailsForm
      // 
      this.AcceptButton = this.closeSimpleButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.closeSimpleButton;
      this.ClientSize = new System.Drawing.Size(580, 413);
      this.Controls.Add(this.closeSimpleButton);
      this.Controls.Add(this.bodyMemoEdit);
      this.Controls.Add(this.bodyCopySimpleButton);
      this.Controls.Add(this.subjectCopySimpleButton);
      this.Controls.Add(this.toCopySimpleButton);
      this.Controls.Add(this.labelControl4);
      this.Controls.Add(this.subjectTextEdit);
      this.Controls.Add(this.labelControl3);
      this.Controls.Add(this.toTextEdit);
      this.Controls.Add(this.labelControl2);
      this.Controls.Add(this.labelControl1);
      this.Name = "ShowActivationDetailsForm";
      this.Text = "Activation details";
      this.Load += new System.EventHandler(this.ShowActivationDetailsForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.toTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.subjectTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bodyMemoEdit.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
