/*
 * Looks up ACORN customer profiling data for the postcode in each selected worksheet row and
 * writes the chosen fields back into that row. The pre-dialog supplies the postcode column and the
 * target columns. The credit warning is then confirmed at one credit per selected row, and the
 * service is called once for each row.
 */
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.PostcodeAnywhere.Management;
using SyneLia.DataTools.PostcodeAnywhere.Miscellaneous;
using SyneLia.DataTools.PostcodeAnywhere.PCACustomerProfiling;
using System.Linq;

namespace SyneLia.DataTools.PostcodeAnywhere.Profiling
{
    [Process("DataTools.PostcodeAnywhere.Profiling.Acorn",
        "Retrieve ACORN profiling data",
        "Retrieve ACORN Customer Profiling data for a given postcode",
        @"Tools and Utilities|PostcodeAnywhere|Profiling", 
        "SyneLia.DataTools.PostcodeAnywhere.Resources.Profiling32.png", 
        "SyneLia.DataTools.PostcodeAnywhere.Resources.Profiling16.png")]
    public class RetrieveAcorn : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            using (var dlg = new GetAcornPreDialog() { Worksheet = Worksheet })
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    using (var service = new PostcodeAnywhere_SoapClient())
                    {
                        // When the credit check is not confirmed, the method ends without any
                        // service calls.
                        if (PreOperationWarningDialog.Run(AccountManager.LicenceType.Standard, Worksheet.SelectedRows.Count(), 1))
                        {
                                foreach (var row in Worksheet.SelectedRows)
                                {
                                    // A postcode cell that is not a string is passed as null.
                                    var response = service.CustomerProfiling_Interactive_RetrieveByPostcode_v1_00(AccountManager.StandardKey, row.DRow[dlg.Postcode] as string);
                                    // Only the first result is used; a row with no result is left
                                    // unchanged and the loop moves on.
                                    var d = response.FirstOrDefault();
                                    if (d == null) continue;
                                    // Category and type are converted to text while the other
                                    // fields are written as returned, and any field without a
                                    // target column is skipped.
                                    if (!string.IsNullOrWhiteSpace(dlg.AcornCategory)) row.DRow[dlg.AcornCategory] = d.AcornCategory.ToString();
                                    if (!string.IsNullOrWhiteSpace(dlg.AcornCategoryName)) row.DRow[dlg.AcornCategoryName] = d.AcornCategoryName;
                                    if (!string.IsNullOrWhiteSpace(dlg.AcornGroup)) row.DRow[dlg.AcornGroup] = d.AcornGroup;
                                    if (!string.IsNullOrWhiteSpace(dlg.AcornGroupName)) row.DRow[dlg.AcornGroupName] = d.AcornGroupName;
                                    if (!string.IsNullOrWhiteSpace(dlg.AcornType)) row.DRow[dlg.AcornType] = d.AcornType.ToString();
                                    if (!string.IsNullOrWhiteSpace(dlg.AcornTypeName)) row.DRow[dlg.AcornTypeName] = d.AcornTypeName;
                                }
                        }
                    }
        }
    }
}
