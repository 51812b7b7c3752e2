/*
 * Shows a modal dialog that lists the addresses found for one postcode by a SOAP lookup service,
 * lets the user pick one, and then fetches that address in full by its id. Run creates the dialog,
 * sets Postcode, shows it and turns the dialog result into a returned address plus a cancel flag.
 * When the form is shown it sets up and runs the warning control, then SetupAddressList fills the
 * list with AddressItem entries. Select or a double-click calls SelectItem, which closes with OK
 * only when the retrieve call returns a result. Next closes with Ignore instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using SyneLia.DataTools.PostcodeAnywhere.Management;
using SyneLia.DataTools.PostcodeAnywhere.PCAAddressFindByPostcode;
using SyneLia.DataTools.PostcodeAnywhere.PCAAddressRetrieveById;
using System.Windows.Forms;
using SyneLia.DataTools.Ui.Bases;


namespace SyneLia.DataTools.PostcodeAnywhere.Addresses
{
    /// <summary>
    /// One lookup result: Id is what SelectItem later sends to the retrieve call, and ToString
    /// gives the text the list box shows.
    /// </summary>
    public class AddressItem
    {
        public string Id { get; set; }
        public string Street { get; set; }
        public string Place { get; set; }

        public override string ToString()
        {
            // Leaves out the comma and Place when Place is null or empty, e.g. Street "1 High St"
            // with Place "Town" gives "1 High St, Town", while Place "" gives "1 High St".
            return (Street + (Place == null || Place.Length == 0 ? "" : ", " + Place));
        }
    }

    public class ChooseAddressDialog : BaseDialog
    {
        #region Constructor

        public ChooseAddressDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region Static

        /// <summary>
        /// Returns the retrieved address only for OK. cancel is false only for Ignore, which comes
        /// from the Next button; for OK it keeps its default of true, so callers recognise OK by a
        /// non-null result.
        /// </summary>
        public static PostcodeAnywhere_Interactive_RetrieveById_v1_10_Results Run(string postcode, out bool cancel)
        {
            cancel = true;
            using (ChooseAddressDialog caD = new ChooseAddressDialog())
            {
                // Must be set before ShowDialog, because the Shown handler reads it both for the
                // label and for the lookup query.
                caD.Postcode = postcode;
                switch (caD.ShowDialog())
                {
                    case DialogResult.OK:
                        return caD.SelectedAddress;
                    case DialogResult.Cancel:
                        cancel = true;
                        return null;
                    case DialogResult.Ignore:
                        cancel = false;
                        return null;
                    default:
                        cancel = true;
                        return null;
                }
            }
        }
        #endregion
        #region Fields

        private string postcode;
        private PostcodeAnywhere_Interactive_RetrieveById_v1_10_Results selectedAddress;
        private IContainer components = null;
        
        #endregion

        #region Properties

        public string Postcode { get { return postcode; } set { postcode = value; } }
        public PostcodeAnywhere_Interactive_RetrieveById_v1_10_Results SelectedAddress { get { return selectedAddress; } set { selectedAddress = value; } }

        #endregion
        
        #region Event Handlers

        /// <summary>
        /// Runs once the form is displayed, so the lookup call happens after the dialog appears.
        /// The warning control is given the Paf licence type, one operation and one credit per
        /// operation before Run. Afterwards an empty list shows the no-match panel and disables
        /// Select, for example zero items gives a visible panel and a disabled button.
        /// </summary>
        private void ChooseAddressDialog_Shown(object sender, EventArgs e)
        {
            this.postcodeLabelControl.Text = Postcode;
            this.preOperationWarningControl.KeyType = AccountManager.LicenceType.Paf;
            this.preOperationWarningControl.Operations = 1;
            this.preOperationWarningControl.CreditsPerOperation = 1;

            this.preOperationWarningControl.Run();

            SetupAddressList();
            this.addressListBoxControl.Focus();
            this.noMatchPanelControl.Visible = this.addressListBoxControl.ItemCount <= 0;
            this.selectSimpleButton.Enabled = this.addressListBoxControl.ItemCount > 0;
        }

        /// <summary>
        /// The service call comes before BeginUpdate, so if it throws, the list is left as it was
        /// and the exception leaves the Shown handler. The finally block pairs EndUpdate with
        /// BeginUpdate even if adding items fails.
        /// </summary>
        private void SetupAddressList()
        {
            using (PCAAddressFindByPostcode.PostcodeAnywhere_SoapClient pC = new PCAAddressFindByPostcode.PostcodeAnywhere_SoapClient())
            {
                PostcodeAnywhere_Interactive_FindByPostcode_v1_00_ArrayOfResults results =
                    pC.PostcodeAnywhere_Interactive_FindByPostcode_v1_00(AccountManager.PAFKey, Postcode, "");
                this.addressListBoxControl.BeginUpdate();
                    try
                    {
                        this.addressListBoxControl.Items.Clear();
                        foreach (PostcodeAnywhere_Interactive_FindByPostcode_v1_00_Results result in results)
                        {
                            this.addressListBoxControl.Items.Add(new AddressItem() { Id = result.Id, Place = result.Place, Street = result.StreetAddress });
                        }
                    }
                    finally
                    {
                        this.addressListBoxControl.EndUpdate();
                    }
            }
        }

        private void addressListBoxControl_DoubleClick(object sender, EventArgs e)
        {
            SelectItem();
        }

        /// <summary>
        /// SelectedAddress is cleared first, so an empty or failed retrieve leaves it null. With no
        /// AddressItem selected, the method returns and the dialog stays open.
        /// </summary>
        private void SelectItem()
        {
            this.SelectedAddress = null;
            AddressItem ai = this.addressListBoxControl.SelectedItem as AddressItem;
            if (ai == null)
                return;
            using (PCAAddressRetrieveById.PostcodeAnywhere_SoapClient pC = new PCAAddressRetrieveById.PostcodeAnywhere_SoapClient())
            {
                PostcodeAnywhere_Interactive_RetrieveById_v1_10_ArrayOfResults results =
                    pC.PostcodeAnywhere_Interactive_RetrieveById_v1_10(AccountManager.PAFKey, ai.Id, "English", "");
                // Only the first result is kept. Setting DialogResult closes the modal form, so
                // with zero results the dialog stays open.
                if (results.Count > 0)
                {
                    SelectedAddress = results[0];
                    DialogResult = DialogResult.OK;
                }
            }

        }
        #endregion

        private void selectSimpleButton_Click(object sender, EventArgs e)
        {
            SelectItem();
        }

        private void ChooseAddressDialog_Load(object sender, EventArgs e)
        {

        }

        private void nextSimpleButton_Click(object sender, EventArgs e)
        {
            NextItem();
        }

        /// <summary>
        /// Setting DialogResult to Ignore closes the dialog, and Run turns this into a null address
        /// with cancel false.
        /// </summary>
        private void NextItem()
        {
            DialogResult = DialogResult.Ignore;

        }

        /// <summary>
        /// components is disposed only when disposing is true and it is non-null; the base class
        /// then releases the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.addressListBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.selectSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.postcodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.preOperationWarningControl = new SyneLia.DataTools.PostcodeAnywhere.Miscellaneous.PreOperationWarningControl();
            this.nextSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.noMatchPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.addressListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noMatchPanelControl)).BeginInit();
            this.noMatchPanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // addressListBoxControl
            // 
            this.addressListBoxControl.Location = new System.Drawing.Point(12, 78);
            this.addressListBoxControl.Name = "addressListBoxControl";
            this.addressListBoxControl.Size = new System.Drawing.Size(632, 287);
            this.addressListBoxControl.TabIndex = 2;
            this.addressListBoxControl.DoubleClick += new System.EventHandler(this.addressListBoxControl_DoubleClick);
            // 
            // selectSimpleButton
            // 
            this.selectSimpleButton.Location = new System.Drawing.Point(569, 403);
            this.selectSimpleButton.Name = "selectSimpleButton";
            this.selectSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.selectSimpleButton.TabIndex = 4;
            this.selectSimpleButton.Text = "Select";
            this.selectSimpleButton.Click += new System.EventHandler(this.selectSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(569, 530);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 6;
            this.cancelSimpleButton.Text = "Cancel";
            // 
            // postcodeLabelControl
            // 
            this.postcodeLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.postcodeLabelControl.Appearance.Options.UseFont = true;
            this.postcodeLabelControl.Location = new System.Drawing.Point(153, 18);
            this.postcodeLabelControl.Name = "postcodeLabelControl";
            this.postcodeLabelControl.Size = new System.Drawing.Size(77, 23);
            this.postcodeLabelControl.TabIndex = 1;
            this.postcodeLabelControl.Text = "Standard";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 23);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Postcode:";
            // 
            // preOperationWarningControl
            // 
            this.preOperationWarningControl.CreditsPerOperation = 0;
            this.preOperationWarningControl.KeyType = SyneLia.DataTools.PostcodeAnywhere.Management.AccountManager.LicenceType.Standard;
            this.preOperationWarningControl.Location = new System.Drawing.Point(12, 371);
            this.preOperationWarningControl.Name = "preOperationWarningControl";
            this.preOperationWarningControl.Operations = 0;
            this.preOperationWarningControl.Size = new System.Drawing.Size(402, 182);
            this.preOperationWarningControl.TabIndex = 3;
            // 
            // nextSimpleButton
            // 
            this.nextSimpleButton.Location = new System.Drawing.Point(569, 432);
            this.nextSimpleButton.Name = "nextSimpleButton";
            this.nextSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.nextSimpleButton.TabIndex = 5;
            this.nextSimpleButton.Text = "Next";
            this.nextSimpleButton.Click += new System.EventHandler(this.nextSimpleButton_Click);
            // 
            // noMatchPanelControl
            // 
            this.noMatchPanelControl.Controls.Add(this.labelControl1);
            this.noMatchPanelControl.Location = new System.Drawing.Point(30, 92);
            this.noMatchPanelControl.Name = "noMatchPanelControl";
            this.noMatchPanelControl.Size = new System.Drawing.Size(507, 26);
            this.noMatchPanelControl.TabIndex = 7;
            this.noMatchPanelControl.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(185, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "No matching addresses could be found";
            // 
            // ChooseAddressDialog
            // 
            this.AcceptButton = this.selectSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(658, 565);
            this.Controls.Add(this.noMatchPanelControl);
            this.Controls.Add(this.nextSimpleButton);
            this.Controls.Add(this.postcodeLabelControl);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.preOperationWarningControl);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.selectSimpleButton);
            this.Controls.Add(this.addressListBoxControl);
            this.Name = "ChooseAddressDialog";
            this.Text = "Select Correct Address";
            this.Load += new System.EventHandler(this.ChooseAddressDialog_Load);
            this.Shown += new System.EventHandler(this.ChooseAddressDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.addressListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noMatchPanelControl)).EndInit();
            this.noMatchPanelControl.ResumeLayout(false);
            this.noMatchPanelControl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraEditors.ListBoxControl addressListBoxControl;
        private DevExpress.XtraEditors.SimpleButton selectSimpleButton;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private SyneLia.DataTools.PostcodeAnywhere.Miscellaneous.PreOperationWarningControl preOperationWarningControl;
        private DevExpress.XtraEditors.LabelControl postcodeLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton nextSimpleButton;
        private DevExpress.XtraEditors.PanelControl noMatchPanelControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;

    }
}
