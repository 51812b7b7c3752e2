/*
 * Looks up every address at one UK postcode through the PostcodeAnywhere SOAP find-by-postcode
 * service and opens the results as a new worksheet. Process goes ahead only once the account is
 * set up. DoProcess() offers the first selected cell as the default postcode, lets the user
 * confirm or edit it, then passes it to DoProcess(string). That method builds the table through
 * GetPostcodeDataTable and names the new sheet after the postcode.
 */
using System;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using System.Data;
using System.Text.RegularExpressions;
using SyneLia.DataTools.PostcodeAnywhere.PCAAddressFindByPostcode ;

namespace SyneLia.DataTools.PostcodeAnywhere.Addresses {
    [Process("DataTools.PostcodeAnywhere.Addresses.GetAllAddressesFromPostcode", "Get all addresses for UK Postcode", "Creates a new worksheet containing all the addresses for a given postcode", "Tools and Utilities|PostcodeAnywhere|UK Addresses", "SyneLia.DataTools.PostcodeAnywhere.Resources.AllPostcodes32.png")]
    public class GetAllAddressesFromPostcode : ComplexProcess {
        public override void Process(params object[] parameters) {
            // When setup is needed, only the dialog is shown and no lookup runs on this call, so
            // the user has to start the process again.
            if (!Management.AccountManager.IsSetup) Management.AccountManager.ShowSetupDialog();
            else DoProcess();
        }

        public void DoProcess() {
            var pc = string.Empty;

            var cells = Worksheet.SelectedCells;

            if (cells != null) {
                if (cells.Length > 0) {
                    pc = cells[0].ContentAsString;
                }
            }

            // The pattern is unanchored and case-sensitive. "SW1A 1AA" matches (SW, 1, A, space,
            // 1, AA), and so does a cell with extra text around it, whose whole text becomes the
            // default. "sw1a 1aa" or "SW1A1AA" leaves the prompt blank.
            var regex = new System.Text.RegularExpressions.Regex(@"[A-Z]{1,2}[0-9R][0-9A-Z]? [0-9][ABD-HJLNP-UW-Z]{2}");
            if (!regex.IsMatch(pc)) pc = string.Empty;

            pc = Host.StringInput("Enter the postcode you want to look up", pc, 1, 10);
            if (String.IsNullOrWhiteSpace(pc)) return;

            DoProcess(pc);
        }


        public void DoProcess(string postcode) {
            var dt = GetPostcodeDataTable(postcode);

            if (dt == null) return;

            Host.NewSheet(dt, true, postcode);
        }

        public DataTable GetPostcodeDataTable(string postcode) {
            if (String.IsNullOrWhiteSpace(postcode)) return null;

            var dt = new DataTable();
            dt.Columns.Add("Id");
            dt.Columns.Add("Place");
            dt.Columns.Add("StreetAddress");
            dt.Columns.Add("Postcode");
                
            using (var client = new PostcodeAnywhere_SoapClient()) {
                var results = client.PostcodeAnywhere_Interactive_FindByPostcode_v1_00(Management.AccountManager.PAFKey, postcode, "");

                foreach (var result in results) {
                    // The Postcode column repeats the postcode as entered by the user, not a value
                    // returned by the service.
                    dt.Rows.Add(new object[] { result.Id, result.Place, result.StreetAddress, postcode });
                }
            }

            return dt;
        }
    }
}
