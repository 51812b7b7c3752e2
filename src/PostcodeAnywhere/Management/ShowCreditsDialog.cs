/*
 * Shows a read-only grid of credit data in a modal dialog. Its buttons open the purchase and terms
 * pages or copy the table into a new worksheet.
 */
using System;
using System.Windows.Forms;
using SyneLia.DataTools.Ui.Bases;
using System.Data;

namespace SyneLia.DataTools.PostcodeAnywhere.Management
{
   public partial class ShowCreditsDialog : SyneLia.DataTools.Ui.Bases.BaseDialog
    {
       public ShowCreditsDialog()
       {
           InitializeComponent();
       }

       /// <summary>
       /// The grid binds by field name to CreditPack, Balance and Percentage, so the table needs
       /// those columns to fill them. The dialog is disposed when the modal loop ends.
       /// </summary>
       public static void Run(DataTable credits)
       {
           using (var dialog = new ShowCreditsDialog { Credits = credits })
               dialog.ShowDialog();

       }


        //Property to make the Data Table.
        public DataTable Credits
        {
            // Yields null if the grid's source is anything other than a DataTable.
            get { return gridControl.DataSource as DataTable; }
            set { gridControl.DataSource = value; }
        }



        private void okSimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void purchaseSimpleButton_Click(object sender, EventArgs e)
        {
          AccountManager.GoToPurchaseUrl();
        }

        private void worksheetSimpleButton_Click(object sender, EventArgs e)
        {
            // The sheet is created from the bound table before Close, while the grid still holds
            // it.
            Host.NewSheet(Credits);
            Close();
        }

        private void termsUrl_Click(object sender, EventArgs e)
        {
            AccountManager.GoToTermsAndConditionsUrl();
        }
    }
}
