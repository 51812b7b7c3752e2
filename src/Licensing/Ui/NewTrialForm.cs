/*
 * Shows a modal trial dialog that reports the remaining trial days and lets the user continue the
 * trial, enter a key or open the purchase store. Run assigns Manager before ShowDialog, and the
 * Load handler relies on it when SetupForm queries CheckLicence and enables Continue only while
 * days are positive. Continue checks the licence again on click, a successful key entry also
 * closes with OK, and Escape closes with Cancel, so Run returns true only after one of the first
 * two.
 */
using System;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Licensing.Ui.Properties;

namespace SyneLia.DataTools.Licensing.Ui {
  public class NewTrialForm : BaseForm {
    private DevExpress.XtraEditors.SimpleButton continueSimpleButton;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.SimpleButton enterKeySimpleButton;
    private DevExpress.XtraEditors.SimpleButton purchaseSimpleButton;
    private DevExpress.XtraEditors.LabelControl daysRemainingLabelControl;
    private DevExpress.XtraEditors.LabelControl urlLabelControl;
    private System.ComponentModel.IContainer components = null;

    public NewTrialForm() {
      InitializeComponent();
    }

    private void continueSimpleButton_Click(object sender, EventArgs e) {
      int days;
      var status = Manager.CheckLicence(out days);
      // True for any status outside the four listed, or when days is zero or negative; for
      // example, TrialMode with 0 days leaves the dialog open and the click does nothing.
      bool trialDisabled = !(status == LicenceManager.LicenceStatus.Activated
                             || status == LicenceManager.LicenceStatus.NewTrialMode
                             || status == LicenceManager.LicenceStatus.NotActivated
                             || status == LicenceManager.LicenceStatus.TrialMode) || days <= 0;
      if (!trialDisabled) DialogResult = DialogResult.OK;
    }

    private void enterKeySimpleButton_Click(object sender, EventArgs e) {
      // Only a true result from the key-entry dialog closes this form, with OK, so Run reports
      // success.
      if (EnterKeyForm.Run(Manager, false, false)) DialogResult = DialogResult.OK;
    }

    private void purchaseSimpleButton_Click(object sender, EventArgs e) {
      EngineApi.Host.GoToPurchaseStore();
    }

    /// <summary>
    /// Manager must be set before ShowDialog because the Load handler reads it, and the using block
    /// disposes the form once the result is read.
    /// </summary>
    internal static bool Run(LicenceManager licenceManager) {
      using (var form = new NewTrialForm()) {
        form.Manager = licenceManager;
        return form.ShowDialog() == DialogResult.OK;
      }
    }

    private void NewTrialForm_Load(object sender, EventArgs e) {
      SetupForm();
    }

    private void SetupForm() {
      int days;
      Manager.CheckLicence(out days);
      if (days>0) {
        // The second placeholder handles the plural: 1 gives "1 day" and 3 gives "3 days".
        daysRemainingLabelControl.Text = String.Format("<size=12>You have <b><size=14><color=70,130,180>{0} day{1}<color=black><size=12></b> left.", days,days==1 ? "" : "s");
        continueSimpleButton.Enabled = true;
      }
      else {
        daysRemainingLabelControl.Text = "Your trial has now expired.";
        continueSimpleButton.Enabled = false;
      }
    }

    private void NewTrialForm_Shown(object sender, EventArgs e) {
      // Focus is set in Shown, once the controls are visible; an expired trial leaves Continue
      // disabled, so Purchase takes focus instead.
      if (continueSimpleButton.Enabled) continueSimpleButton.Focus();
      else purchaseSimpleButton.Focus();
    }

    private void urlLabelControl_Click(object sender, EventArgs e) {
      System.Diagnostics.Process.Start(Resources2.HomePage);
    }

    private void NewTrialForm_KeyUp(object sender, KeyEventArgs e) {
      // Works because KeyPreview is set in InitializeComponent, which lets the form see Escape
      // before the focused control does.
      if (e.KeyCode == Keys.Escape) DialogResult=DialogResult.Cancel;
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.daysRemainingLabelControl = new DevExpress.XtraEditors.LabelControl();
      this.urlLabelControl = new DevExpress.XtraEditors.LabelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.purchaseSimpleButton = new DevExpress.XtraEditors.SimpleButton();
      this.enterKeySimpleButton = new DevExpress.XtraEditors.SimpleButton();
      this.continueSimpleButton = new DevExpress.XtraEditors.SimpleButton();
      this.SuspendLayout();
      // 
      // daysRemainingLabelControl
      // 
      this.daysRemainingLabelControl.AllowHtmlString = true;
      this.daysRemainingLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
      this.daysRemainingLabelControl.Appearance.ForeColor = System.Drawing.Color.Black;
      this.daysRemainingLabelControl.Location = new System.Drawing.Point(25, 125);
      this.daysRemainingLabelControl.Name = "daysRemainingLabelControl";
      this.daysRemainingLabelControl.Size = new System.Drawing.Size(196, 23);
      this.daysRemainingLabelControl.TabIndex = 6;
      this.daysRemainingLabelControl.Text = "<size=14>You have <b><size=14><color=70,130,180>14 days<color=black><size=14></b> left.";
      // 
      // urlLabelControl
      // 
      this.urlLabelControl.AllowHtmlString = true;
      this.urlLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
      this.urlLabelControl.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
      this.urlLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
      this.urlLabelControl.Location = new System.Drawing.Point(25, 295);
      this.urlLabelControl.Name = "urlLabelControl";
      this.urlLabelControl.Size = new System.Drawing.Size(97, 13);
      this.urlLabelControl.TabIndex = 2;
      this.urlLabelControl.Text = "product.example";
      this.urlLabelControl.Click += new System.EventHandler(this.urlLabelControl_Click);
      // 
      // labelControl3
      // 
      this.labelControl3.AllowHtmlString = true;
      this.labelControl3.Location = new System.Drawing.Point(25, 85);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(408, 13);
      this.labelControl3.TabIndex = 2;
      this.labelControl3.Text = "If you have already purchased a key, please click <i>Enter Key</i> to activate your licence.";
      // 
      // labelControl2
      // 
      this.labelControl2.Location = new System.Drawing.Point(25, 66);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(349, 13);
      this.labelControl2.TabIndex = 1;
      this.labelControl2.Text = "This trial version works for 14 days. You can purchase a key at any time.";
      // 
      // labelControl1
      // 
      this.labelControl1.AllowHtmlString = true;
      this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
      this.labelControl1.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
      this.labelControl1.Location = new System.Drawing.Point(25, 30);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(402, 23);
      this.labelControl1.TabIndex = 0;
      this.labelControl1.Text = "Welcome! Thank you for trying JalmeRel.";
      // 
      // purchaseSimpleButton
      // 
      this.purchaseSimpleButton.Location = new System.Drawing.Point(163, 189);
      this.purchaseSimpleButton.Name = "purchaseSimpleButton";
      this.purchaseSimpleButton.Size = new System.Drawing.Size(106, 58);
      this.purchaseSimpleButton.TabIndex = 4;
      this.purchaseSimpleButton.Text = "Purchase Key";
      this.purchaseSimpleButton.Click += new System.EventHandler(this.purchaseSimpleButton_Click);
      // 
      // enterKeySimpleButton
      // 
      this.enterKeySimpleButton.Location = new System.Drawing.Point(25, 189);
      this.enterKeySimpleButton.Name = "enterKeySimpleButton";
      this.enterKeySimpleButton.Size = new System.Drawing.Size(106, 58);
      this.enterKeySimpleButton.TabIndex = 3;
      this.enterKeySimpleButton.Text = "Enter Key";
      this.enterKeySimpleButton.Click += new System.EventHandler(this.enterKeySimpleButton_Click);
      // 
      // continueSimpleButton
      // 
      this.continueSimpleButton.Location = new System.Drawing.Point(300, 189);
      this.continueSimpleButton.Name = "continueSimpleButton";
      this.continueSimpleButton.Size = new System.Drawing.Size(106, 58);
      this.continueSimpleButton.TabIndex = 5;
      this.continueSimpleButton.Text = "Continue Trial";
      this.continueSimpleButton.Click += new System.EventHandler(this.continueSimpleButton_Click);
      // 
      // NewTrialForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(486, 321);
      this.Controls.Add(this.daysRemainingLabelControl);
      this.Controls.Add(this.urlLabelControl);
      this.Controls.Add(this.labelControl3);
      this.Controls.Add(this.labelControl2);
      this.Controls.Add(this.labelControl1);
      this.Controls.Add(this.purchaseSimpleButton);
      this.Controls.Add(this.enterKeySimpleButton);
      this.Controls.Add(this.continueSimpleButton);
      this.KeyPreview = true;
      this.Name = "NewTrialForm";
      this.Text = "Trial Mode";
      this.Load += new System.EventHandler(this.NewTrialForm_Load);
      this.Shown += new System.EventHandler(this.NewTrialForm_Shown);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NewTrialForm_KeyUp);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
