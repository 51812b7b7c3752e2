namespace SyneLia.DataTools.Licensing.Ui
{
    partial class EnterKeyForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.keyWizardPage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.keyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.activationWizardPage = new DevExpress.XtraWizard.WizardPage();
            this.activateByEmailDropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.activateByEmailPopupMenu = new DevExpress.XtraBars.PopupMenu( this.components );
            this.sendActivationEmailBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.showActivationInfoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.enterActivationCodeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager( this.components );
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.activateOnlineSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.completionWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.registrationPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.registerSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.finishedLabelControl = new DevExpress.XtraEditors.LabelControl();
            ( (System.ComponentModel.ISupportInitialize)( this.wizardControl ) ).BeginInit();
            this.wizardControl.SuspendLayout();
            this.keyWizardPage.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.keyTextEdit.Properties ) ).BeginInit();
            this.activationWizardPage.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.activateByEmailPopupMenu ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.barManager ) ).BeginInit();
            this.completionWizardPage.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.registrationPanelControl ) ).BeginInit();
            this.registrationPanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add( this.keyWizardPage );
            this.wizardControl.Controls.Add( this.activationWizardPage );
            this.wizardControl.Controls.Add( this.completionWizardPage );
            this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl.Location = new System.Drawing.Point( 0, 0 );
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange( new DevExpress.XtraWizard.BaseWizardPage[] {
            this.keyWizardPage,
            this.activationWizardPage,
            this.completionWizardPage} );
            this.wizardControl.Size = new System.Drawing.Size( 566, 375 );
            this.wizardControl.Text = "Licence Activation & Registration";
            this.wizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler( this.wizardControl_SelectedPageChanged );
            // 
            // keyWizardPage
            // 
            this.keyWizardPage.Controls.Add( this.keyTextEdit );
            this.keyWizardPage.Controls.Add( this.labelControl1 );
            this.keyWizardPage.Name = "keyWizardPage";
            this.keyWizardPage.Size = new System.Drawing.Size( 506, 213 );
            this.keyWizardPage.Text = "Enter your licence key";
            this.keyWizardPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler( this.keyWizardPage_PageValidating );
            // 
            // keyTextEdit
            // 
            this.keyTextEdit.EditValue = "_____-_____-_____-_____-_____";
            this.keyTextEdit.Location = new System.Drawing.Point( 41, 74 );
            this.keyTextEdit.Name = "keyTextEdit";
            this.keyTextEdit.Properties.Appearance.Font = new System.Drawing.Font( "Courier New", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.keyTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.keyTextEdit.Properties.Appearance.Options.UseFont = true;
            this.keyTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.keyTextEdit.Properties.Mask.EditMask = "[A-Z][A-Z][A-Z][A-Z][A-Z]-[A-Z][A-Z][A-Z][A-Z][A-Z]-[A-Z][A-Z][A-Z][A-Z][A-Z]-[A-Z" +
                "][A-Z][A-Z][A-Z][A-Z]-[A-Z][A-Z][A-Z][A-Z][A-Z]";
            this.keyTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.keyTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.keyTextEdit.Size = new System.Drawing.Size( 392, 30 );
            this.keyTextEdit.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point( 3, 3 );
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size( 284, 13 );
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "If you have purchased a Licence Key, please enter it below";
            // 
            // activationWizardPage
            // 
            this.activationWizardPage.Controls.Add( this.activateByEmailDropDownButton );
            this.activationWizardPage.Controls.Add( this.activateOnlineSimpleButton );
            this.activationWizardPage.Controls.Add( this.labelControl2 );
            this.activationWizardPage.Name = "activationWizardPage";
            this.activationWizardPage.Size = new System.Drawing.Size( 506, 213 );
            this.activationWizardPage.Text = "Activate your licence";
            this.activationWizardPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler( this.activationWizardPage_PageValidating );
            // 
            // activateByEmailDropDownButton
            // 
            this.activateByEmailDropDownButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.activateByEmailDropDownButton.DropDownControl = this.activateByEmailPopupMenu;
            this.activateByEmailDropDownButton.Location = new System.Drawing.Point( 180, 89 );
            this.activateByEmailDropDownButton.MenuManager = this.barManager;
            this.activateByEmailDropDownButton.Name = "activateByEmailDropDownButton";
            this.activateByEmailDropDownButton.Size = new System.Drawing.Size( 128, 23 );
            this.activateByEmailDropDownButton.TabIndex = 2;
            this.activateByEmailDropDownButton.Text = "Activate By Email";
            // 
            // activateByEmailPopupMenu
            // 
            this.activateByEmailPopupMenu.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo( this.sendActivationEmailBarButtonItem ),
            new DevExpress.XtraBars.LinkPersistInfo( this.showActivationInfoBarButtonItem ),
            new DevExpress.XtraBars.LinkPersistInfo( this.enterActivationCodeBarButtonItem, true )} );
            this.activateByEmailPopupMenu.Manager = this.barManager;
            this.activateByEmailPopupMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesTextDescription;
            this.activateByEmailPopupMenu.Name = "activateByEmailPopupMenu";
            // 
            // sendActivationEmailBarButtonItem
            // 
            this.sendActivationEmailBarButtonItem.Caption = "Send Activation Email";
            this.sendActivationEmailBarButtonItem.Description = "Send activation email using your default email client (e.g. Outlook, Thunderbird, Wi" +
                "ndows Mail, etc.)";
            this.sendActivationEmailBarButtonItem.Id = 0;
            this.sendActivationEmailBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Licensing.Ui.READ_THIS_FIRST.Mail_Send;
            this.sendActivationEmailBarButtonItem.Name = "sendActivationEmailBarButtonItem";
            this.sendActivationEmailBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.sendActivationEmailBarButtonItem_ItemClick );
            // 
            // showActivationInfoBarButtonItem
            // 
            this.showActivationInfoBarButtonItem.Caption = "Show Activation Instructions";
            this.showActivationInfoBarButtonItem.Description = "If you use a web-based email client (like Hotmail or Gmail), use this option to dis" +
                "play codes to copy and paste in to an email.";
            this.showActivationInfoBarButtonItem.Id = 1;
            this.showActivationInfoBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Licensing.Ui.READ_THIS_FIRST.Mail_Preferences;
            this.showActivationInfoBarButtonItem.Name = "showActivationInfoBarButtonItem";
            this.showActivationInfoBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.showActivationInfoBarButtonItem_ItemClick );
            // 
            // enterActivationCodeBarButtonItem
            // 
            this.enterActivationCodeBarButtonItem.Caption = "Enter Activation Code";
            this.enterActivationCodeBarButtonItem.Description = "When you have an activation response email from us, use this option to enter the co" +
                "de.";
            this.enterActivationCodeBarButtonItem.Id = 2;
            this.enterActivationCodeBarButtonItem.LargeGlyph = global::SyneLia.DataTools.Licensing.Ui.READ_THIS_FIRST.Lock;
            this.enterActivationCodeBarButtonItem.Name = "enterActivationCodeBarButtonItem";
            this.enterActivationCodeBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.enterActivationCodeBarButtonItem_ItemClick );
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.DockControls.Add( this.barDockControlTop );
            this.barManager.DockControls.Add( this.barDockControlBottom );
            this.barManager.DockControls.Add( this.barDockControlLeft );
            this.barManager.DockControls.Add( this.barDockControlRight );
            this.barManager.Form = this;
            this.barManager.Items.AddRange( new DevExpress.XtraBars.BarItem[] {
            this.sendActivationEmailBarButtonItem,
            this.showActivationInfoBarButtonItem,
            this.enterActivationCodeBarButtonItem} );
            this.barManager.MaxItemId = 3;
            this.barManager.ShowFullMenus = true;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point( 0, 0 );
            this.barDockControlTop.Size = new System.Drawing.Size( 566, 0 );
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point( 0, 375 );
            this.barDockControlBottom.Size = new System.Drawing.Size( 566, 0 );
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point( 0, 0 );
            this.barDockControlLeft.Size = new System.Drawing.Size( 0, 375 );
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point( 566, 0 );
            this.barDockControlRight.Size = new System.Drawing.Size( 0, 375 );
            // 
            // activateOnlineSimpleButton
            // 
            this.activateOnlineSimpleButton.Location = new System.Drawing.Point( 22, 89 );
            this.activateOnlineSimpleButton.Name = "activateOnlineSimpleButton";
            this.activateOnlineSimpleButton.Size = new System.Drawing.Size( 128, 23 );
            this.activateOnlineSimpleButton.TabIndex = 1;
            this.activateOnlineSimpleButton.Text = "Activate Online";
            this.activateOnlineSimpleButton.Click += new System.EventHandler( this.activateOnlineSimpleButton_Click );
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Location = new System.Drawing.Point( 0, 0 );
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size( 506, 35 );
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "You can use this product for 14 days before activating your licence. The easiest " +
                "way to activate is online but you can also activate by email.";
            // 
            // completionWizardPage
            // 
            this.completionWizardPage.Controls.Add( this.registrationPanelControl );
            this.completionWizardPage.Controls.Add( this.finishedLabelControl );
            this.completionWizardPage.Name = "completionWizardPage";
            this.completionWizardPage.Size = new System.Drawing.Size( 506, 213 );
            this.completionWizardPage.Text = "Finished";
            this.completionWizardPage.PageCommit += new System.EventHandler( this.completionWizardPage_PageCommit );
            // 
            // registrationPanelControl
            // 
            // 
            // registrationPanelControl.Appearance
            // 
            this.registrationPanelControl.Appearance.BackColor = System.Drawing.Color.White;
            this.registrationPanelControl.Appearance.Options.UseBackColor = true;
            this.registrationPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.registrationPanelControl.Controls.Add( this.labelControl3 );
            this.registrationPanelControl.Controls.Add( this.registerSimpleButton );
            this.registrationPanelControl.Controls.Add( this.labelControl4 );
            this.registrationPanelControl.Controls.Add( this.labelControl6 );
            this.registrationPanelControl.Controls.Add( this.labelControl5 );
            this.registrationPanelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.registrationPanelControl.Location = new System.Drawing.Point( 0, 82 );
            // 
            // registrationPanelControl.LookAndFeel
            // 
            this.registrationPanelControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.registrationPanelControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.registrationPanelControl.Name = "registrationPanelControl";
            this.registrationPanelControl.Size = new System.Drawing.Size( 506, 131 );
            this.registrationPanelControl.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point( 18, 9 );
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size( 354, 18 );
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Register your copy of JalmeRel and receive many benefits:";
            // 
            // registerSimpleButton
            // 
            this.registerSimpleButton.Location = new System.Drawing.Point( 18, 95 );
            this.registerSimpleButton.Name = "registerSimpleButton";
            this.registerSimpleButton.Size = new System.Drawing.Size( 128, 23 );
            this.registerSimpleButton.TabIndex = 1;
            this.registerSimpleButton.Text = "Register Now...";
            this.registerSimpleButton.Click += new System.EventHandler( this.registerSimpleButton_Click );
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point( 46, 29 );
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size( 354, 18 );
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "• Special offers and discounts";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Location = new System.Drawing.Point( 46, 67 );
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size( 354, 18 );
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "• Hints and tips, newsletters and more";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new System.Drawing.Point( 46, 48 );
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size( 354, 18 );
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "• News and access to pre-release downloads";
            // 
            // finishedLabelControl
            // 
            this.finishedLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.finishedLabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.finishedLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.finishedLabelControl.Location = new System.Drawing.Point( 3, 3 );
            this.finishedLabelControl.Name = "finishedLabelControl";
            this.finishedLabelControl.Size = new System.Drawing.Size( 500, 56 );
            this.finishedLabelControl.TabIndex = 0;
            this.finishedLabelControl.Text = "[ finished ]";
            // 
            // EnterKeyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 566, 375 );
            this.Controls.Add( this.wizardControl );
            this.Controls.Add( this.barDockControlLeft );
            this.Controls.Add( this.barDockControlRight );
            this.Controls.Add( this.barDockControlBottom );
            this.Controls.Add( this.barDockControlTop );
            this.Name = "EnterKeyForm";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.EnterKeyForm_FormClosing );
            this.Load += new System.EventHandler( this.EnterKeyForm_Load );
            this.Shown += new System.EventHandler( this.EnterKeyForm_Shown );
            ( (System.ComponentModel.ISupportInitialize)( this.wizardControl ) ).EndInit();
            this.wizardControl.ResumeLayout( false );
            this.keyWizardPage.ResumeLayout( false );
            this.keyWizardPage.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.keyTextEdit.Properties ) ).EndInit();
            this.activationWizardPage.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.activateByEmailPopupMenu ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.barManager ) ).EndInit();
            this.completionWizardPage.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.registrationPanelControl ) ).EndInit();
            this.registrationPanelControl.ResumeLayout( false );
            this.ResumeLayout( false );
        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage keyWizardPage;
        private DevExpress.XtraWizard.WizardPage activationWizardPage;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage;
        private DevExpress.XtraEditors.TextEdit keyTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton activateOnlineSimpleButton;
        private DevExpress.XtraEditors.LabelControl finishedLabelControl;
        private DevExpress.XtraEditors.SimpleButton registerSimpleButton;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl registrationPanelControl;
        private DevExpress.XtraBars.PopupMenu activateByEmailPopupMenu;
        private DevExpress.XtraBars.BarButtonItem sendActivationEmailBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem showActivationInfoBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem enterActivationCodeBarButtonItem;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.DropDownButton activateByEmailDropDownButton;
    }
}
