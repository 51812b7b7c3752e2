/*
 * Static helpers for a postcode web service account. The two licence keys are read from
 * application settings, and each key is checked against the service as a child of the fixed master
 * key. IsSetup combines "some key is non-blank" with that check. Both GetCredits overloads and
 * ShowCredits go through IsSetup, so every call makes fresh SOAP requests. The remaining methods
 * open the setup dialog or launch external pages.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;

namespace SyneLia.DataTools.PostcodeAnywhere.Management
{
    public static class AccountManager
    {
        /// <summary>
        /// When both keys are blank, no service call is made; otherwise every read of this property
        /// repeats the remote check for each non-blank key.
        /// </summary>
        public static Boolean IsSetup { get { return ( !String.IsNullOrWhiteSpace( StandardKey ) || !String.IsNullOrWhiteSpace( PAFKey ) ) && CheckValidChildAccount(); } }

        /// <summary>
        /// Checks the saved keys and discards the error message.
        /// </summary>
        public static Boolean CheckValidChildAccount()
        {
            String errorMessage;
            return(CheckValidChildAccount(StandardKey, PAFKey, out errorMessage));
        }

        /// <summary>
        /// Returns true only when at least one key is non-blank and each non-blank key is confirmed
        /// by the service. The standard key is checked first, so a rejected standard key returns
        /// before the PAF key is tried. On failure errorMessage holds the key-specific text, or the
        /// exception text for errors other than code 1003.
        /// </summary>
        public static Boolean CheckValidChildAccount(String standardKey, String pafKey, out String errorMessage)
        {
            errorMessage = String.Empty;
            // One client serves both checks and is disposed when the block exits, including
            // through the early returns.
            using (SyneLia.DataTools.PostcodeAnywhere.PCAIsChildAccount.PostcodeAnywhere_SoapClient asc = new PCAIsChildAccount.PostcodeAnywhere_SoapClient())
            {
                if (!String.IsNullOrWhiteSpace(standardKey))
                {
                    // Set before the call so that every early return in this branch carries this
                    // message.
                    errorMessage = "The standard key is incorrect or is not a sub-account of JalmeRel";
                    try
                    {
                        PCAIsChildAccount.Management_Keys_IsChildAccount_v1_00_ArrayOfResults retval = asc.Management_Keys_IsChildAccount_v1_00(MasterAccountKey, standardKey);
                        PCAIsChildAccount.Management_Keys_IsChildAccount_v1_00_Results tval = retval.FirstOrDefault();
                        if (tval == null) return false;
                        // An empty result array, a null Result or any Result other than "true" in
                        // some letter case counts as a rejection.
                        if (tval.Result == null || tval.Result.ToUpper() != "TRUE") return false;
                    }
                    catch (Exception err)
                    {
                        // Exceptions whose text contains "1003:" keep the preset key-specific
                        // message; any other exception text replaces it.
                        if (err.Message.Contains("1003:")) return false;
                        errorMessage = err.Message;
                        return false;
                    }
                }


                if (!String.IsNullOrWhiteSpace(pafKey))
                {
                    errorMessage = "The PAF key is incorrect or is not a sub-account of JalmeRel";
                    try
                    {
                        PCAIsChildAccount.Management_Keys_IsChildAccount_v1_00_ArrayOfResults retval = asc.Management_Keys_IsChildAccount_v1_00(MasterAccountKey, pafKey);
                        PCAIsChildAccount.Management_Keys_IsChildAccount_v1_00_Results tval = retval.FirstOrDefault();
                        if (tval == null) return false;
                        if (tval.Result == null || tval.Result.ToUpper() != "TRUE") return false;
                    }
                    catch (Exception err)
                    {
                        if (err.Message.Contains("1003:")) return false;
                        errorMessage = err.Message;
                        return false;
                    }
                }
                errorMessage = String.Empty;
            }
            // This is reached only when every non-blank key passed. With both keys blank no call
            // was made, so the method returns false with this message.
            if (String.IsNullOrWhiteSpace(standardKey) && String.IsNullOrWhiteSpace(pafKey)) errorMessage = "You must specify a standard key, a PAF key or both";
            else errorMessage = String.Empty;
            return !String.IsNullOrWhiteSpace(standardKey) || !String.IsNullOrWhiteSpace(pafKey);

        }

        public static String MasterAccountKey { get { return "YOUR-MASTER-ACCOUNT-KEY"; } }

        public static string StandardKey { get { return PostcodeAnywhereSettings.Default.StandardKey; } }
        public static string PAFKey { get { return PostcodeAnywhereSettings.Default.PafKey; } }

        /// <summary>
        /// Throws ApplicationException when IsSetup is false. Otherwise it returns one row per
        /// credit pack, and all three columns hold strings because Columns.Add(name) defaults to
        /// String.
        /// </summary>
        public static DataTable GetCredits()
        {
            if (!IsSetup) throw new ApplicationException("You must set up your PostcodeAnywhere.co.uk account before using this feature");
            using (PCACreditPacksBalances.PostcodeAnywhere_SoapClient asc = new PCACreditPacksBalances.PostcodeAnywhere_SoapClient())
            {
                DataTable creditTable = new DataTable();
                creditTable.Columns.Add("CreditPack");
                creditTable.Columns.Add("Balance");
                creditTable.Columns.Add("Percentage");
                // Balances are requested with the standard key, or with the PAF key when only a
                // PAF key is set.
                PCACreditPacksBalances.Management_CreditPacks_Balances_v1_00_ArrayOfResults customers = asc.Management_CreditPacks_Balances_v1_00(String.IsNullOrWhiteSpace(StandardKey) ? PAFKey : StandardKey);
                foreach (PCACreditPacksBalances.Management_CreditPacks_Balances_v1_00_Results customer in customers)
                {
                    // Percentage is scaled by 100, so 0.25 is stored as "25".
                    creditTable.Rows.Add(customer.Type, customer.Balance.ToString(), (customer.Percentage * 100).ToString());
                }
                return creditTable;
            }

            
        }

        /// <summary>
        /// Any exception from GetCredits, including the not-set-up one, reaches the caller before
        /// the dialog opens.
        /// </summary>
        public static void ShowCredits(bool createWorksheet)
        {
            DataTable dt = GetCredits();
            ShowCreditsDialog.Run(dt);
        }

        /// <summary>
        /// Credit pack kinds, each mapped to a CreditPack name in the row filter of
        /// GetCredits(LicenceType).
        /// </summary>
        public enum LicenceType
        { 
            Standard, Paf, Postzon   
        }
        /// <summary>
        /// Returns the balance of the single matching pack parsed as an integer; a Standard row
        /// with Balance "250" gives 250. It returns 0 when no row or several rows match, or when
        /// the text is not an integer such as "12.5", and -1 for a value outside the enum.
        /// </summary>
        public static int GetCredits(LicenceType keyType)
        {
            DataTable dt = GetCredits();
            DataView dv = new DataView(dt);
            switch (keyType)
            {
                case LicenceType.Standard:
                    dv.RowFilter = "CreditPack='Standard'";
                    break;
                case LicenceType.Paf:
                    dv.RowFilter = "CreditPack='FullPaf'";
                    break;
                case LicenceType.Postzon:
                    dv.RowFilter = "CreditPack='Postzone'";
                    break;
                default:
                    return -1;
            }
            if (dv.Count == 1)
            {
                // GetCredits stored Balance as text, so the as-cast yields the string.
                String strInt = dv[00]["Balance"] as String;
                Int32 intVal;
                if (Int32.TryParse( strInt, out intVal )) return intVal;
                else return 0;
            }
            else return 0;
        }

        /// <summary>
        /// Opens the dialog modally and disposes it after it closes.
        /// </summary>
        public static void ShowSetupDialog()
        {
            using (MyAccountDialog mad = new MyAccountDialog())
            {
                mad.ShowDialog();
            } 
        }

        /// <summary>
        /// Opens the purchase page with the shell's default handler.
        /// </summary>
        public static void GoToPurchaseUrl()
        {
            System.Diagnostics.Process.Start("https://www.postcodeanywhere.co.uk/purchasing/buy.aspx");
        }

        public static void GoToTermsAndConditionsUrl()
        {
            System.Diagnostics.Process.Start("http://www.postcodeanywhere.co.uk/register/terms.aspx");
        }
    }
}
