namespace SyneLia.DataTools.DataConversion
{
    partial class DataConversionWizard
    {
        /// <summary>
        /// Designer variables used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Forms Designer generated code
        /// <summary>
        /// Method used to initialize data members and user interface objects to
        /// their default values.
        /// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.sourceDataWizardPage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.dataDestinationLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.dataSourceLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.destinationDataDropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.destinationDataPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.sourceDataDropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.sourceDataPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.completionWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.infoLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.sourceDataWizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.destinationDataPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceDataPopupMenu)).BeginInit();
            this.completionWizardPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.sourceDataWizardPage);
            this.wizardControl.Controls.Add(this.completionWizardPage);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.sourceDataWizardPage,
            this.completionWizardPage});
            this.wizardControl.Text = "Data Conversion Wizard";
            this.wizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl_SelectedPageChanged);
            // 
            // sourceDataWizardPage
            // 
            this.sourceDataWizardPage.Controls.Add(this.dataDestinationLabelControl);
            this.sourceDataWizardPage.Controls.Add(this.dataSourceLabelControl);
            this.sourceDataWizardPage.Controls.Add(this.destinationDataDropDownButton);
            this.sourceDataWizardPage.Controls.Add(this.sourceDataDropDownButton);
            this.sourceDataWizardPage.Name = "sourceDataWizardPage";
            this.sourceDataWizardPage.Size = new System.Drawing.Size(444, 208);
            this.sourceDataWizardPage.Text = "Specify the source and destination";
            this.sourceDataWizardPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.sourceDataWizardPage_PageValidating);
            // 
            // dataDestinationLabelControl
            // 
            this.dataDestinationLabelControl.Enabled = false;
            this.dataDestinationLabelControl.Location = new System.Drawing.Point(138, 100);
            this.dataDestinationLabelControl.Name = "dataDestinationLabelControl";
            this.dataDestinationLabelControl.Size = new System.Drawing.Size(117, 13);
            this.dataDestinationLabelControl.TabIndex = 1;
            this.dataDestinationLabelControl.Text = "Choose data destination";
            // 
            // dataSourceLabelControl
            // 
            this.dataSourceLabelControl.Enabled = false;
            this.dataSourceLabelControl.Location = new System.Drawing.Point(138, 31);
            this.dataSourceLabelControl.Name = "dataSourceLabelControl";
            this.dataSourceLabelControl.Size = new System.Drawing.Size(96, 13);
            this.dataSourceLabelControl.TabIndex = 1;
            this.dataSourceLabelControl.Text = "Choose data source";
            // 
            // destinationDataDropDownButton
            // 
            this.destinationDataDropDownButton.DropDownControl = this.destinationDataPopupMenu;
            this.destinationDataDropDownButton.Location = new System.Drawing.Point(17, 89);
            this.destinationDataDropDownButton.Name = "destinationDataDropDownButton";
            this.destinationDataDropDownButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.destinationDataDropDownButton.Size = new System.Drawing.Size(105, 38);
            this.destinationDataDropDownButton.TabIndex = 0;
            this.destinationDataDropDownButton.Text = "Destination";
            // 
            // destinationDataPopupMenu
            // 
            this.destinationDataPopupMenu.Manager = this.barManager;
            this.destinationDataPopupMenu.Name = "destinationDataPopupMenu";
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // sourceDataDropDownButton
            // 
            this.sourceDataDropDownButton.DropDownControl = this.sourceDataPopupMenu;
            this.sourceDataDropDownButton.Location = new System.Drawing.Point(17, 20);
            this.sourceDataDropDownButton.Name = "sourceDataDropDownButton";
            this.sourceDataDropDownButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.sourceDataDropDownButton.Size = new System.Drawing.Size(105, 38);
            this.sourceDataDropDownButton.TabIndex = 0;
            this.sourceDataDropDownButton.Text = "Source";
            // 
            // sourceDataPopupMenu
            // 
            this.sourceDataPopupMenu.Manager = this.barManager;
            this.sourceDataPopupMenu.Name = "sourceDataPopupMenu";
            // 
            // completionWizardPage
            // 
            this.completionWizardPage.Controls.Add(this.infoLabelControl);
            this.completionWizardPage.Name = "completionWizardPage";
            this.completionWizardPage.Size = new System.Drawing.Size(444, 208);
            this.completionWizardPage.Text = "Converting";
            // 
            // infoLabelControl
            // 
            this.infoLabelControl.Location = new System.Drawing.Point(3, 3);
            this.infoLabelControl.Name = "infoLabelControl";
            this.infoLabelControl.Size = new System.Drawing.Size(301, 13);
            this.infoLabelControl.TabIndex = 0;
            this.infoLabelControl.Text = "Please follow the instructions to complete the data conversion.";
            // 
            // DataConversionWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 370);
            this.Controls.Add(this.wizardControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DataConversionWizard";
            this.Text = "";
            this.Load += new System.EventHandler(this.DataConversionWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.sourceDataWizardPage.ResumeLayout(false);
            this.sourceDataWizardPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.destinationDataPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceDataPopupMenu)).EndInit();
            this.completionWizardPage.ResumeLayout(false);
            this.completionWizardPage.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraWizard.WizardControl wizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage sourceDataWizardPage;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage;
        private DevExpress.XtraEditors.LabelControl dataSourceLabelControl;
        private DevExpress.XtraEditors.DropDownButton sourceDataDropDownButton;
        private DevExpress.XtraBars.PopupMenu sourceDataPopupMenu;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.LabelControl dataDestinationLabelControl;
        private DevExpress.XtraEditors.DropDownButton destinationDataDropDownButton;
        private DevExpress.XtraBars.PopupMenu destinationDataPopupMenu;
        private DevExpress.XtraEditors.LabelControl infoLabelControl;
		#endregion
    }
}
