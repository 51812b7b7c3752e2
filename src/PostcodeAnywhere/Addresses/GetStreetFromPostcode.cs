/*
 * Fills street-level UK address columns for every selected worksheet row by looking up its
 * postcode, with no choice asked of the user per row. After the account check and a pre-dialog
 * that supplies the postcode column and target column names, the user must accept a warning
 * dialog. Then, for each row, the postcode is found, the Id of the first find result is retrieved
 * in English, and the first retrieved record is written into the mapped columns. At the end, a
 * message reports how many rows received a record.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.PostcodeAnywhere.Miscellaneous;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.PostcodeAnywhere.Management;

namespace SyneLia.DataTools.PostcodeAnywhere.Addresses
{
    [Interfaces.Processes.Process("DataTools.PostcodeAnywhere.Addresses.GetStreetFromPostcode", "Get Street Address from UK Postcode",
        "Retrieves street-level UK address from a list of postcodes",
        "Tools and Utilities|PostcodeAnywhere|UK Addresses", @"SyneLia.DataTools.PostcodeAnywhere.Resources.GetStreetAddress32.png")]
    [Interfaces.ContextFlags(SyneLia.DataTools.Interfaces.HostApplication.ContextFlagsEnum.ShowInTablesSchemasAndDatabases | SyneLia.DataTools.Interfaces.HostApplication.ContextFlagsEnum.ShowInColumnCellSelectedFromARow | SyneLia.DataTools.Interfaces.HostApplication.ContextFlagsEnum.ShowInFavourites | SyneLia.DataTools.Interfaces.HostApplication.ContextFlagsEnum.ShowInFilterResultsSelectedFromMulitpleRows | SyneLia.DataTools.Interfaces.HostApplication.ContextFlagsEnum.ShowInFilterResultsSelectedFromARow)]
	public class GetStreetFromPostcode : ComplexProcess
	{
		#region IProcess Members

		public override void Process(params object[] parameters)
		{
            // Without a configured account, only the setup dialog is shown and the process ends,
            // so no rows are read.
            if (!AccountManager.IsSetup)
                AccountManager.ShowSetupDialog();
            else
            {
                using (GetStreetAddressPreDialog dialog = new GetStreetAddressPreDialog())
                {
                    dialog.Worksheet = Worksheet;
                    // Any result other than OK ends the process before a service client is
                    // created.
                    if (dialog.ShowDialog() != DialogResult.OK) return;

                    using (PCAAddressFindByPostcode.PostcodeAnywhere_SoapClient findByPostcode = new PCAAddressFindByPostcode.PostcodeAnywhere_SoapClient())
                    {

                        // The warning dialog gets the Paf licence type, the number of selected
                        // rows and 1; if it returns false, the process ends before any lookup is
                        // made.
                        if (!PreOperationWarningDialog.Run(Management.AccountManager.LicenceType.Paf, Worksheet.SelectedRows.Count(), 1)) return;
                        // Counts only rows for which RetrieveById returned a record; rows skipped
                        // for an empty find or retrieve result are not counted.
                        int matches = 0;
                        foreach (IRow row in Worksheet.SelectedRows)
                        {
                            var findResults = findByPostcode.PostcodeAnywhere_Interactive_FindByPostcode_v1_00(AccountManager.PAFKey, row.DRow[dialog.Postcode] as string, "");
                            // Only the first find result is used, so for a postcode with several
                            // addresses the street data comes from whichever one the service lists
                            // first; an empty result skips the row.
                            var address = findResults.FirstOrDefault();
                            if (address == null) continue;
                            var addId = address.Id;
                            // A new RetrieveById client is created and disposed for each row.
                            using (var retrieve = new PCAAddressRetrieveById.PostcodeAnywhere_SoapClient())
                            {
                                // The arguments follow the request contract order Key, Id,
                                // PreferredLanguage, UserName, so the language is English and the
                                // user name is empty.
                                var results = retrieve.PostcodeAnywhere_Interactive_RetrieveById_v1_10(AccountManager.PAFKey, addId, "English", "");
                                var res = results.FirstOrDefault();
                                if (res == null) continue;
                                else
                                {
                                    matches++;
                                    // Only PO box, street, locality, town, county and country are
                                    // written, each only when its target column name is non-blank;
                                    // building and organisation columns are never touched.
                                    if (!String.IsNullOrWhiteSpace(dialog.POBox)) row.DRow[dialog.POBox] = res.PoBox;
                                    if (!String.IsNullOrWhiteSpace(dialog.SecondaryStreet)) row.DRow[dialog.SecondaryStreet] = res.SecondaryStreet;
                                    if (!String.IsNullOrWhiteSpace(dialog.PrimaryStreet)) row.DRow[dialog.PrimaryStreet] = res.PrimaryStreet;
                                    if (!String.IsNullOrWhiteSpace(dialog.DependentLocality)) row.DRow[dialog.DependentLocality] = res.DependentLocality;
                                    if (!String.IsNullOrWhiteSpace(dialog.DoubleDependentLocality)) row.DRow[dialog.DoubleDependentLocality] = res.DoubleDependentLocality;
                                    if (!String.IsNullOrWhiteSpace(dialog.PostTown)) row.DRow[dialog.PostTown] = res.PostTown;
                                    if (!String.IsNullOrWhiteSpace(dialog.County)) row.DRow[dialog.County] = res.County;
                                    if (!String.IsNullOrWhiteSpace(dialog.Country)) row.DRow[dialog.Country] = res.CountryName;
                                }
                            }
                        }
                        // The wording follows the count: 1 gives "1 matching record was found",
                        // while 0 gives "0 matching records were found" and 3 gives "3 matching
                        // records were found".
                        Host.ShowMessage(String.Format("{0} matching record{1} {2} found", matches, matches == 1 ? "" : "s", matches == 1 ? "was" : "were"));

                    }
                }

            }

		}

		#endregion
	}
}
