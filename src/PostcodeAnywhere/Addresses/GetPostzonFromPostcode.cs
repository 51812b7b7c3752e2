/*
 * Fills columns of the selected worksheet rows in place with Postzon government data, looked up
 * per row by postcode. After the account check, GetPostzonPreDialog supplies the postcode column
 * and a target column for each Postzon field. PreOperationWarningDialog is then given the selected
 * row count for the Postzon licence and can cancel. Only after that does each row get one service
 * call, whose first result is written into that row's mapped columns.
 */
using System;
using System.Linq;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.PostcodeAnywhere.Management;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.PostcodeAnywhere.PCAPostzon;
using SyneLia.DataTools.PostcodeAnywhere.Miscellaneous;

namespace SyneLia.DataTools.PostcodeAnywhere.Addresses {
    [Process("DataTools.PostcodeAnywhere.Addresses.GetPostzonFromPostcode", "Retrieve Postzon info for UK Postcode", "Retrieves Postzon information for a list of postcodes", "Tools and Utilities|PostcodeAnywhere|UK Addresses", "SyneLia.DataTools.PostcodeAnywhere.Resources.Postzon32.png")]
    [ContextFlags(ContextFlagsEnum.HasWorksheet | ContextFlagsEnum.HasData | ContextFlagsEnum.RowsSelected | ContextFlagsEnum.MultipleRowsSelected)]
    public class GetPostzonFromPostcode : ComplexProcess {
        public override void Process(params object[] parameters) {
            if (!AccountManager.IsSetup) AccountManager.ShowSetupDialog();
            else {
                // The dialog's mappings are read again for every row, so the whole loop stays
                // inside this using block.
                using (var gpd = new GetPostzonPreDialog()) {
                    gpd.Worksheet = Worksheet;
                    // Any result other than OK ends the process with no row changed.
                    if (gpd.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                    using (var pw = new PostcodeAnywhere_SoapClient()) {
                        // This runs before any request, so declining leaves every row untouched.
                        // It receives the selected row count, for example 40 for 40 selected rows.
                        if (!PreOperationWarningDialog.Run(PostcodeAnywhere.Management.AccountManager.LicenceType.Postzon, Worksheet.SelectedRows.Count(), 1)) return;
                        // Each row is written as soon as its answer arrives, so if a later request
                        // fails, the earlier rows have already been changed.
                        foreach (var R in Worksheet.SelectedRows) {
                            // The postcode comes from the column picked in the dialog, and the
                            // as-cast sends null for a non-string cell. The key here is
                            // StandardKey, not the PAFKey used by the address lookup.
                            var results = pw.GovernmentData_Postzon_RetrieveByPostcode_v1_10(AccountManager.StandardKey, R.DRow[gpd.Postcode] as string, "");
                            // Only the first match is used. A postcode with no result skips its
                            // row and leaves it unchanged.
                            var address = results.FirstOrDefault();
                            if (address == null) continue;
                            // we only set the values the user has assigned.
                            if (!String.IsNullOrWhiteSpace(gpd.CountryCode)) R.DRow[gpd.CountryCode] = address.CountryCode;
                            // A mapped column takes the service value as it comes, even when that
                            // value is empty.
                            if (!String.IsNullOrWhiteSpace(gpd.CountryName)) R.DRow[gpd.CountryName] = address.CountryName;
                            if (!String.IsNullOrWhiteSpace(gpd.CountyCode)) R.DRow[gpd.CountyCode] = address.CountyCode;
                            if (!String.IsNullOrWhiteSpace(gpd.CountyName)) R.DRow[gpd.CountyName] = address.CountyName;
                            if (!String.IsNullOrWhiteSpace(gpd.DistrictCode)) R.DRow[gpd.DistrictCode] = address.DistrictCode;
                            if (!String.IsNullOrWhiteSpace(gpd.DistrictName)) R.DRow[gpd.DistrictName] = address.DistrictName;
                            if (!String.IsNullOrWhiteSpace(gpd.Easting)) R.DRow[gpd.Easting] = address.Easting;
                            if (!String.IsNullOrWhiteSpace(gpd.GovernmentOfficeCode)) R.DRow[gpd.GovernmentOfficeCode] = address.GovernmentOfficeCode;
                            if (!String.IsNullOrWhiteSpace(gpd.GovernmentOfficeName)) R.DRow[gpd.GovernmentOfficeName] = address.GovernmentOfficeName;
                            if (!String.IsNullOrWhiteSpace(gpd.Latitude)) R.DRow[gpd.Latitude] = address.Latitude;
                            if (!String.IsNullOrWhiteSpace(gpd.LeaCode)) R.DRow[gpd.LeaCode] = address.LeaCode;
                            if (!String.IsNullOrWhiteSpace(gpd.LeaName)) R.DRow[gpd.LeaName] = address.LeaName;
                            if (!String.IsNullOrWhiteSpace(gpd.Longitude)) R.DRow[gpd.Longitude] = address.Longitude;
                            if (!String.IsNullOrWhiteSpace(gpd.NhsPctCode)) R.DRow[gpd.NhsPctCode] = address.NhsPctCode;
                            if (!String.IsNullOrWhiteSpace(gpd.NhsPctName)) R.DRow[gpd.NhsPctName] = address.NhsPctName;
                            if (!String.IsNullOrWhiteSpace(gpd.NhsShaCode)) R.DRow[gpd.NhsShaCode] = address.NhsShaCode;
                            if (!String.IsNullOrWhiteSpace(gpd.NhsShaName)) R.DRow[gpd.NhsShaName] = address.NhsShaName;
                            if (!String.IsNullOrWhiteSpace(gpd.Northing)) R.DRow[gpd.Northing] = address.Northing;
                            if (!String.IsNullOrWhiteSpace(gpd.OsGrid)) R.DRow[gpd.OsGrid] = address.OsGrid;
                            if (!String.IsNullOrWhiteSpace(gpd.WardCode)) R.DRow[gpd.WardCode] = address.WardCode;
                            if (!String.IsNullOrWhiteSpace(gpd.WardName)) R.DRow[gpd.WardName] = address.WardName;
                            // The 2010 constituency code and name have their own mappings, so
                            // either constituency set, or both, can be written.
                            if (!String.IsNullOrWhiteSpace(gpd.WestminsterConstituencyCode)) R.DRow[gpd.WestminsterConstituencyCode] = address.WestminsterConstituencyCode;
                            if (!String.IsNullOrWhiteSpace(gpd.WestminsterConstituencyCode2010)) R.DRow[gpd.WestminsterConstituencyCode2010] = address.WestminsterConstituencyCode2010;
                            if (!String.IsNullOrWhiteSpace(gpd.WestminsterConstituencyName)) R.DRow[gpd.WestminsterConstituencyName] = address.WestminsterConstituencyName;
                            if (!String.IsNullOrWhiteSpace(gpd.WestminsterConstituencyName2010)) R.DRow[gpd.WestminsterConstituencyName2010] = address.WestminsterConstituencyName2010;
                            if (!String.IsNullOrWhiteSpace(gpd.WestminsterMP)) R.DRow[gpd.WestminsterMP] = address.WestminsterMP;
                            if (!String.IsNullOrWhiteSpace(gpd.WestminsterParty)) R.DRow[gpd.WestminsterParty] = address.WestminsterParty;
                        }
                    }
                }
            }
        }
    }
}
