/*
 * Offers the same postcode lookup as an importer. It returns the rows as a one-table DataSet named
 * "Addresses" instead of opening a sheet, and the table comes from
 * GetAllAddressesFromPostcode.GetPostcodeDataTable.
 */
using System;
using SyneLia.DataTools.Interfaces.Importers;
using System.Data;

namespace SyneLia.DataTools.PostcodeAnywhere.Addresses {
    [Importer("DataTools.PostcodeAnywhere.Addresses.GetAllAddressesFromPostcodeImporter", "Get all addresses for UK Postcode", "Creates a new worksheet containing all the addresses for a given postcode", 
        "Postcode Anywhere.co.uk", "SyneLia.DataTools.PostcodeAnywhere.Resources.AllPostcodes32.png",
        "SyneLia.DataTools.PostcodeAnywhere.Resources.AllPostcodes16.png")]
    public class GetAllAddressesFromPostcodeImporter : BaseImporter {
        public override DataSet Import(params object[] parameters) {
            // An unfinished setup returns null after the dialog, so nothing is imported on that
            // call.
            if (!Management.AccountManager.IsSetup) {
                Management.AccountManager.ShowSetupDialog();
                return null;
            }
            
            string postcode = string.Empty;
            var ap = new GetAllAddressesFromPostcode();

            // Without parameters the user is prompted with an empty default. Otherwise the first
            // parameter is used, and a non-string value becomes null and is rejected by the check
            // below.
            if (parameters == null || parameters.Length < 1) {
                postcode = Host.StringInput("Enter the postcode you want to look up", postcode, 1, 10);
                if (String.IsNullOrWhiteSpace(postcode)) return null;
            }
            else postcode = parameters[0] as string;

            if (String.IsNullOrWhiteSpace(postcode)) return null;

            var dt = ap.GetPostcodeDataTable(postcode);

            if (dt == null) return null;
                
            return new DataSet() { DataSetName = "Addresses", Tables = {dt}};
        }
    }
}
