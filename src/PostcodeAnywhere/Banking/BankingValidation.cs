/*
 * Runs two host processes that check each selected worksheet row against a SOAP validation
 * service: one checks IBANs, the other checks card numbers. Each process first needs the account
 * to be set up; if it is not, the setup dialog opens and nothing else runs. Next, a pre-dialog
 * picks the input column and any output columns, and a warning dialog is shown for the number of
 * selected rows. Only after both are confirmed is each row's input cell sent with the standard
 * key. The first result of each call is then written into whichever output columns were named.
 */
using System;
using System.Linq;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.PostcodeAnywhere.Management;
using SyneLia.DataTools.PostcodeAnywhere.Miscellaneous;

namespace SyneLia.DataTools.PostcodeAnywhere.Banking
{
    [Process("DataTools.PostcodeAnywhere.Banking.Intl.Validate", "Validate International Bank Accounts", "Check the validity of IBAN numbers", "Tools and Utilities|PostcodeAnywhere|Banking")]
    [ContextFlags(ContextFlagsEnum.Slim | ContextFlagsEnum.Thin | ContextFlagsEnum.Wide)]
    public class IbanValidation : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            // Checked before any dialog or service client is created, so an unconfigured account
            // never reaches the web service.
            if (!AccountManager.IsSetup)
            {
                AccountManager.ShowSetupDialog();
                return;
            }
            else
            {
                //Run the pre-operation Dialog
                using (var preDialog = new IbanPreDialog { Worksheet = Worksheet })
                {
                    // Cancelling here leaves the worksheet untouched; the column names read later
                    // all come from this dialog.
                    if (preDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                    using (var postcode = new PCAIbanValidation.PostcodeAnywhere_SoapClient())
                    {
                        // If the warning is declined, the process returns before any row is sent,
                        // and the client is disposed by its using block.
                        if (!PreOperationWarningDialog.Run(AccountManager.LicenceType.Standard, Worksheet.SelectedRows.Count(), 1))
                            return;
                        //Run the for each loop.
                        foreach (var row in Worksheet.SelectedRows)
                        {
                            try
                            {
                                // A non-string cell becomes null through the as cast and is still
                                // sent.
                                var results = postcode.InternationalBankValidation_Interactive_Validate_v1_00(AccountManager.StandardKey, row.DRow[preDialog.Iban] as string);
                                var result = results.FirstOrDefault();
                                // An empty result set skips the row, leaving its output column as
                                // it was.
                                if (result == null) continue;


                                    // A blank output column name means the user chose not to store
                                    // this value, so nothing is written.
                                    if (!string.IsNullOrWhiteSpace(preDialog.IsCorrect)) row.DRow[preDialog.IsCorrect] = result.IsCorrect;
                            }
                            catch (Exception ex)
                            {
                                // Only messages containing either of these two codes are treated
                                // as a per-row outcome that marks the row false and moves on. Any
                                // other exception is rethrown, which stops the loop; rows already
                                // processed keep their written values.
                                if (ex.Message.Contains("1002") || ex.Message.Contains("1001"))
                                {
                                    if (!string.IsNullOrWhiteSpace(preDialog.IsCorrect)) row.DRow[preDialog.IsCorrect] = "False";
                                    continue;
                                }
                                else throw;
                                
                            }
                          
                        }


                    }
                }
            }
        }
    }

    [Process("DataTools.PostcodeAnywhere.Banking.Card.Validate", "Validate Credit Card", "Check the validity of credit card numbers", "Tools and Utilities|PostcodeAnywhere|Banking")]
    [ContextFlags(ContextFlagsEnum.Slim | ContextFlagsEnum.Thin | ContextFlagsEnum.Wide)]
    public class CardValidation : ComplexProcess
    {
        public override void Process(params object[] parameters)
        {
            if (!AccountManager.IsSetup)
            {
                AccountManager.ShowSetupDialog();
                return;
            }
            else
            {
                //Run the pre-operation Dialog
                using (var preDialog = new CreditCardPreDialog { Worksheet = Worksheet })
                {
                    if (preDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                    using (var postcode = new PCACreditCardValidation.PostcodeAnywhere_SoapClient())
                    {
                        // The card process follows the same gate, but it has no try block, so any
                        // service error ends the loop at that row.
                        if (!PreOperationWarningDialog.Run(AccountManager.LicenceType.Standard, Worksheet.SelectedRows.Count(), 1))
                            return;
                        //Run the for each loop.
                        foreach (var row in Worksheet.SelectedRows)
                        {
                            var results = postcode.CardValidation_Interactive_Validate_v1_00(AccountManager.StandardKey, row.DRow[preDialog.CardNumber] as string);
                            var result = results.FirstOrDefault();
                            if (result == null) continue;
                            // Unlike the IBAN process, the flag is stored as text through
                            // ToString. The cleaned number and card type are copied only into the
                            // columns that were chosen.
                            if (!string.IsNullOrWhiteSpace(preDialog.IsValid)) row.DRow[preDialog.IsValid] = result.IsValid.ToString();
                            if (!string.IsNullOrWhiteSpace(preDialog.CleanedCardNumber)) row.DRow[preDialog.CleanedCardNumber] = result.CardNumber;
                            if (!string.IsNullOrWhiteSpace(preDialog.CardType)) row.DRow[preDialog.CardType] = result.CardType;
                        }


                    }
                }
            }
        }
    }

}
