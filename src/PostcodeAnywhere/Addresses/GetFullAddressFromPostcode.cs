/*
 * Lets the user pick a full UK address for each selected worksheet row from its postcode, then
 * writes the parts of the chosen address into columns the user mapped. Process needs a configured
 * account first. A pre-dialog then supplies the postcode column and the target column names. Each
 * selected row in turn is focused and its postcode passed to ChooseAddressDialog, whose result
 * fills that row. From the choice dialog the user can stop the loop part way through.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.PostcodeAnywhere.Management;

namespace SyneLia.DataTools.PostcodeAnywhere.Addresses
{
    [Interfaces.Processes.Process("DataTools.PostcodeAnywhere.Addresses.GetFullAddressFromPostcode", "Retrieve and Choose Address from UK Postcode",
        "Retrieves full UK address from a list of postcodes",
        "Tools and Utilities|PostcodeAnywhere|UK Addresses", @"SyneLia.DataTools.PostcodeAnywhere.Resources.ChooseAddress32.png")]
    [Interfaces.ContextFlags(SyneLia.DataTools.Interfaces.HostApplication.ContextFlagsEnum.ShowInTablesSchemasAndDatabases|SyneLia.DataTools.Interfaces.HostApplication.ContextFlagsEnum.ShowInColumnCellSelectedFromARow|SyneLia.DataTools.Interfaces.HostApplication.ContextFlagsEnum.ShowInFavourites|SyneLia.DataTools.Interfaces.HostApplication.ContextFlagsEnum.ShowInFilterResultsSelectedFromMulitpleRows|SyneLia.DataTools.Interfaces.HostApplication.ContextFlagsEnum.ShowInFilterResultsSelectedFromARow)]
	public class GetFullAddressFromPostcode : SyneLia.DataTools.Interfaces.Processes.ComplexProcess
	{
		#region IProcess Members

		public override void Process(params object[] parameters)
		{
            // When no account is set up, only the setup dialog is shown and no lookup follows, so
            // the user must start the process again after setup.
            if (!AccountManager.IsSetup)
                AccountManager.ShowSetupDialog();
            else
            {
                // Worksheet is assigned before ShowDialog so the dialog has the sheet while it is
                // open; afterwards its properties hold the column names used as DRow indexers
                // below.
                using (ChooseAddressPreDialog dialog = new ChooseAddressPreDialog())
                {
                    dialog.Worksheet = Worksheet;
                    // Any result other than OK ends the process before a service client is created
                    // or any row is touched.
                    if (dialog.ShowDialog() != DialogResult.OK) return;
                    using (PCAAddressFindByPostcode.PostcodeAnywhere_SoapClient findByPostcode = new PCAAddressFindByPostcode.PostcodeAnywhere_SoapClient())
                    {
                        foreach (IRow row in Worksheet.SelectedRows)
                        {
                            // Clearing and reselecting makes the row being resolved the only
                            // selected and focused row in the grid while its choice dialog is
                            // open.
                            Worksheet.MainView.ClearSelection();
                            Worksheet.FocusedRow = row.RowHandle;
                            Worksheet.MainView.SelectRow(row.RowHandle);
                            var findResults = findByPostcode.PostcodeAnywhere_Interactive_FindByPostcode_v1_00(AccountManager.PAFKey, row.DRow[dialog.Postcode] as string, "");
                            bool cancel;
                            // The postcode cell is read with as string, so a DBNull or non-string
                            // value is passed as null.
                            var res = ChooseAddressDialog.Run(row.DRow[dialog.Postcode] as string, out cancel);
                            // A null result with cancel set stops the loop, and the remaining rows
                            // are left untouched; a null result without cancel skips only this
                            // row.
                            if (res == null && cancel) break; else
                                if (res != null)
                                {
                                    // Each field is written only when its target column name is
                                    // non-blank, so an unmapped field leaves the row unchanged;
                                    // for example, with only PostTown and County mapped, just
                                    // those two cells change.
                                    if (!String.IsNullOrWhiteSpace(dialog.SubBuilding)) row.DRow[dialog.SubBuilding] = res.SubBuilding;
                                    if (!String.IsNullOrWhiteSpace(dialog.BuildingName)) row.DRow[dialog.BuildingName] = res.BuildingName;
                                    if (!String.IsNullOrWhiteSpace(dialog.BuildingNumber)) row.DRow[dialog.BuildingNumber] = res.BuildingNumber;
                                    if (!String.IsNullOrWhiteSpace(dialog.Company)) row.DRow[dialog.Company] = res.Company;
                                    if (!String.IsNullOrWhiteSpace(dialog.Department)) row.DRow[dialog.Department] = res.Department;
                                    if (!String.IsNullOrWhiteSpace(dialog.POBox)) row.DRow[dialog.POBox] = res.PoBox;
                                    if (!String.IsNullOrWhiteSpace(dialog.SecondaryStreet)) row.DRow[dialog.SecondaryStreet] = res.SecondaryStreet;
                                    if (!String.IsNullOrWhiteSpace(dialog.PrimaryStreet)) row.DRow[dialog.PrimaryStreet] = res.PrimaryStreet;
                                    if (!String.IsNullOrWhiteSpace(dialog.DependentLocality)) row.DRow[dialog.DependentLocality] = res.DependentLocality;
                                    if (!String.IsNullOrWhiteSpace(dialog.DoubleDependentLocality)) row.DRow[dialog.DoubleDependentLocality] = res.DoubleDependentLocality;
                                    if (!String.IsNullOrWhiteSpace(dialog.PostTown)) row.DRow[dialog.PostTown] = res.PostTown;
                                    if (!String.IsNullOrWhiteSpace(dialog.County)) row.DRow[dialog.County] = res.County;
                                    // The Country column receives the result's CountryName.
                                    if (!String.IsNullOrWhiteSpace(dialog.Country)) row.DRow[dialog.Country] = res.CountryName;
                                    // The TypeString column receives the result's Type value.
                                    if (!String.IsNullOrWhiteSpace(dialog.TypeString)) row.DRow[dialog.TypeString] = res.Type;
                                }
                        }
                    }
                }

            }

		}

		#endregion
	}
}
