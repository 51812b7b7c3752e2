/*
 * Sends the worksheet's selected rows to the PostcodeAnywhere batch cleansing service and writes
 * the split-out address parts back into those same rows. Process first checks the account and asks
 * for the source and target columns. It then confirms the credit cost and hands the rows to
 * SendBatch in chunks of up to 998. SendBatch records each returned id against its row in a
 * dictionary that is shared across all chunks. After a fixed wait, Process retrieves every id in
 * one call and uses that dictionary to find the row each result belongs to.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.PostcodeAnywhere.Management;
using System.Threading;
using SyneLia.DataTools.PostcodeAnywhere.Miscellaneous;
using PCAS = SyneLia.DataTools.PostcodeAnywhere.PCAAddressCleanseSend;
using PCAR = SyneLia.DataTools.PostcodeAnywhere.PCAAddressCleanseRetrieve;
using System;

namespace SyneLia.DataTools.PostcodeAnywhere.Addresses
{
    [Process("DataTools.PostcodeAnywhere.Addresses.AddressCleansing",
        "Cleanse and burst a batch of addresses",
        "Cleanses single-field addresses, bursting in to separate fields",
        @"Tools and Utilities|PostcodeAnywhere|UK Addresses",
        "SyneLia.DataTools.PostcodeAnywhere.Resources.CleanseBatch32.png",
        "SyneLia.DataTools.PostcodeAnywhere.Resources.CleanseAddress32.png",
        1000, true)]
    public class AddressCleansing : ComplexProcess
    {
        /// <summary>
        /// Stops early without changing anything when the account is not set up, when either dialog
        /// is cancelled, or when no row produced an id.
        /// </summary>
        public override void Process(params object[] parameters)
        {
            if (!AccountManager.IsSetup)
            {
                // Returns after the setup dialog even if setup was completed, so the user must
                // start the process again.
                AccountManager.ShowSetupDialog();
                return;
            }
            using (var dlg = new CleanseAddressPreDialog() { Worksheet = Worksheet })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                // Maps each id returned by the send service to the worksheet row it came from;
                // SendBatch fills it and the retrieval step reads it.
                var allBatchRows = new Dictionary<string, IRow>();
                var rows = Worksheet.SelectedRows;
                var batchCreated = false;
                using (var send = new PCAS.PostcodeAnywhere_SoapClient())
                {
                    // Costing counts one operation per five rows, rounded up: 12 selected rows
                    // gives 12 / 5 = 2.4, so 3 operations at 1 credit each.
                    var costingSize = Math.Ceiling((decimal)rows.Length / 5);
                    if (!PreOperationWarningDialog.Run(AccountManager.LicenceType.Standard, Convert.ToInt32(costingSize), 1)) return;
                    var batch = 0;
                    var batchData = new List<IRow>();
                    foreach (var row in Worksheet.SelectedRows)
                    {
                        var r = row;
                        batchData.Add(r);
                        batch++;
                        // Sends each run of 998 rows as one batch; 2000 rows go out as 998, 998
                        // and a final 4 from the check below.
                        if (batch >= 998)
                        {
                            SendBatch(batchData, ref allBatchRows, dlg.Address);
                            batch = 0;
                            batchData.Clear();
                            batchCreated = true;
                        }
                    }
                    if (batchData.Count > 0)
                    {
                        SendBatch(batchData, ref allBatchRows, dlg.Address);
                        batchCreated = true;
                    }
                }
                // if nothing was done, return (avoid waiting on nothing and pointless DB hit
                if (!batchCreated) return;
                // Fixed five-second wait between sending and retrieving, whatever the number or
                // size of the batches.
                Thread.Sleep(5000); // Sleep time for the API to process the batch.

                // We can try and grab it now.
                using (var receive = new PCAR.PostcodeAnywhere_SoapClient())
                {
                    var ids = new PCAR.ArrayForIds();
                    // Ids come from the dictionary keys, so a row whose address got no id is never
                    // retrieved and keeps its old values.
                    foreach (var id in allBatchRows.Keys) ids.Add(id);
                    if (ids.Count <= 0)
                    {
                        Host.ShowMessage("No matches could be found.");
                        return;
                    }
                    var itemsProcessed = 0;
                    var retrieveByIdsv100ArrayOfResults = receive.AddressCleansing_Batch_RetrieveByIds_v1_00(AccountManager.StandardKey,
                                                                            ids, "");
                    // Results are paired with ids by position: the n-th result is written to the
                    // row stored under ids[n].
                    foreach (var r in retrieveByIdsv100ArrayOfResults)
                    {
                        var source = allBatchRows[ids[itemsProcessed]];
                        // Each output field is written only when the dialog named a target column
                        // for it; a blank name leaves that part out.
                        if (!string.IsNullOrWhiteSpace(dlg.SubBuilding)) source.DRow[dlg.SubBuilding] = r.SubBuilding;
                        if (!string.IsNullOrWhiteSpace(dlg.BuildingName)) source.DRow[dlg.BuildingName] = r.BuildingName;
                        if (!string.IsNullOrWhiteSpace(dlg.BuildingNumber)) source.DRow[dlg.BuildingNumber] = r.BuildingNumber;
                        if (!string.IsNullOrWhiteSpace(dlg.Company)) source.DRow[dlg.Company] = r.Company;
                        if (!string.IsNullOrWhiteSpace(dlg.Department)) source.DRow[dlg.Department] = r.Department;
                        if (!string.IsNullOrWhiteSpace(dlg.POBox)) source.DRow[dlg.POBox] = r.PoBox;
                        if (!string.IsNullOrWhiteSpace(dlg.SecondaryStreet)) source.DRow[dlg.SecondaryStreet] = r.SecondaryStreet;
                        if (!string.IsNullOrWhiteSpace(dlg.PrimaryStreet)) source.DRow[dlg.PrimaryStreet] = r.PrimaryStreet;
                        if (!string.IsNullOrWhiteSpace(dlg.DependentLocality)) source.DRow[dlg.DependentLocality] = r.DependentLocality;
                        if (!string.IsNullOrWhiteSpace(dlg.DoubleDependentLocality)) source.DRow[dlg.DoubleDependentLocality] = r.DoubleDependentLocality;
                        if (!string.IsNullOrWhiteSpace(dlg.Postcode)) source.DRow[dlg.Postcode] = r.Postcode;
                        if (!string.IsNullOrWhiteSpace(dlg.PostTown)) source.DRow[dlg.PostTown] = r.PostTown;
                        if (!string.IsNullOrWhiteSpace(dlg.County)) source.DRow[dlg.County] = r.County;
                        if (!string.IsNullOrWhiteSpace(dlg.TypeString)) source.DRow[dlg.TypeString] = r.Type;
                        itemsProcessed++;
                    }
                }
            }
        }

        /// <summary>
        /// Sends one batch for cleansing and records the returned ids in allBatchRows, pairing
        /// response entries with batch rows by index.
        /// </summary>
        private void SendBatch(List<IRow> batch, ref Dictionary<string, IRow> allBatchRows, string addressField)
        {
            var confidenceRankList = new PCAS.ArrayForConfidenceRanks();
            confidenceRankList.Add("A");
            confidenceRankList.Add("B");
            confidenceRankList.Add("C");
            var addressArray = new PCAS.ArrayForAddress();
            foreach (var address in batch)
            {
                // Wraps each address in double quotes after replacing any inner quotes with
                // spaces; a null or non-string cell becomes an empty quoted string. For example 12
                // "Old Mill" becomes "12  Old Mill ".
                var add = "\"" + ((address.DRow[addressField] as string) ?? string.Empty).Replace("\"", " ") + "\"";
                addressArray.Add(add);
            }
            using (var c = new PCAS.PostcodeAnywhere_SoapClient())
            {
                var response = c.AddressCleansing_Batch_Cleanse_v1_00(AccountManager.StandardKey, addressArray, confidenceRankList);
                for (var i = 0; i < response.Count; i++)
                {
                    // Entries with a blank id are skipped; a repeated id throws from
                    // Dictionary.Add.
                    if (!string.IsNullOrWhiteSpace(response[i].Id)) allBatchRows.Add(response[i].Id, batch[i]);
                }
            }
        }
    }
}
