/*
 * A DevExpress user control that shows how many SMS credits remain on the TxtLocal account, or an
 * error label when the lookup fails. RefreshCredits runs from the Refresh button or from outside
 * code. It only acts when TxtLocalIntegration.IsSetup, reads the count through a disposable
 * integration built from TxtLocalSettings, and then calls Toggle to choose which labels are
 * visible.
 */
using System;
using System.Windows.Forms;

namespace SyneLia.DataTools.BulkSendTo.Sms
{
    using DevExpress.XtraEditors;

    public class AccountInfoUserControl : XtraUserControl
    {
        #region Constructors and Destructors

        public AccountInfoUserControl()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.youHaveLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.refreshSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.remainingCreditsLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.creditsRemainingLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.unknownLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // youHaveLabelControl
            // 
            this.youHaveLabelControl.Location = new System.Drawing.Point(3, 3);
            this.youHaveLabelControl.Name = "youHaveLabelControl";
            this.youHaveLabelControl.Size = new System.Drawing.Size(45, 13);
            this.youHaveLabelControl.TabIndex = 0;
            this.youHaveLabelControl.Text = "You have";
            // 
            // refreshSimpleButton
            // 
            this.refreshSimpleButton.Location = new System.Drawing.Point(3, 87);
            this.refreshSimpleButton.Name = "refreshSimpleButton";
            this.refreshSimpleButton.Size = new System.Drawing.Size(81, 23);
            this.refreshSimpleButton.TabIndex = 1;
            this.refreshSimpleButton.Text = "Refresh";
            this.refreshSimpleButton.Click += new System.EventHandler(this.refreshSimpleButton_Click);
            // 
            // remainingCreditsLabelControl
            // 
            this.remainingCreditsLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma",
                11.25F,
                System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.remainingCreditsLabelControl.Appearance.Options.UseFont = true;
            this.remainingCreditsLabelControl.Location = new System.Drawing.Point(3, 22);
            this.remainingCreditsLabelControl.Name = "remainingCreditsLabelControl";
            this.remainingCreditsLabelControl.Size = new System.Drawing.Size(10, 18);
            this.remainingCreditsLabelControl.TabIndex = 0;
            this.remainingCreditsLabelControl.Text = "0";
            // 
            // creditsRemainingLabelControl
            // 
            this.creditsRemainingLabelControl.Location = new System.Drawing.Point(3, 46);
            this.creditsRemainingLabelControl.Name = "creditsRemainingLabelControl";
            this.creditsRemainingLabelControl.Size = new System.Drawing.Size(81, 13);
            this.creditsRemainingLabelControl.TabIndex = 0;
            this.creditsRemainingLabelControl.Text = "credits remaining";
            // 
            // unknownLabelControl
            // 
            this.unknownLabelControl.Appearance.Options.UseTextOptions = true;
            this.unknownLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.unknownLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.unknownLabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.unknownLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.unknownLabelControl.Location = new System.Drawing.Point(3, 3);
            this.unknownLabelControl.Name = "unknownLabelControl";
            this.unknownLabelControl.Size = new System.Drawing.Size(81, 78);
            this.unknownLabelControl.TabIndex = 0;
            this.unknownLabelControl.Text = "Unable to retrieve account details";
            this.unknownLabelControl.Visible = false;
            // 
            // AccountInfoUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.refreshSimpleButton);
            this.Controls.Add(this.remainingCreditsLabelControl);
            this.Controls.Add(this.creditsRemainingLabelControl);
            this.Controls.Add(this.youHaveLabelControl);
            this.Controls.Add(this.unknownLabelControl);
            this.Name = "AccountInfoUserControl";
            this.Size = new System.Drawing.Size(90, 117);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void refreshSimpleButton_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the lookup, and finally restores the default cursor even if
            // an exception escapes.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                this.RefreshCredits();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// When integration is not set up, nothing changes, so the labels keep their last state; at
        /// first that is the text "0" with the credit labels shown.
        /// </summary>
        public void RefreshCredits()
        {
            if (TxtLocalIntegration.IsSetup)
            {
                try
                {
                    using (var txtLocalIntegration = new TxtLocalIntegration(
                        TxtLocalSettings.Default.AccountEmailAddress,
                        TxtLocalSettings.Default.AccountPassword,
                        TxtLocalSettings.Default.FromName))
                    {
                        this.remainingCreditsLabelControl.Text = txtLocalIntegration.RemainingCredits.ToString();
                        this.Toggle(true);
                    }
                }
                catch (Exception)
                {
                    // Any exception from connecting or reading the count switches to the error
                    // label, and the previous count text stays in its hidden label.
                    this.Toggle(false);
                }
            }
        }

        /// <summary>
        /// True shows the three labels that read "You have N credits remaining"; false shows only
        /// the error label, which sits at the same position.
        /// </summary>
        private void Toggle(bool visible)
        {
            this.youHaveLabelControl.Visible = visible;
            this.remainingCreditsLabelControl.Visible = visible;
            this.creditsRemainingLabelControl.Visible = visible;
            this.unknownLabelControl.Visible = !visible;
        }

        #endregion

        #region Fields

        private System.ComponentModel.IContainer components = null;

        private LabelControl youHaveLabelControl;

        private SimpleButton refreshSimpleButton;

        private LabelControl remainingCreditsLabelControl;

        private LabelControl creditsRemainingLabelControl;

        private LabelControl unknownLabelControl;

        #endregion
    }
}
