/*
 * Keeps the application's licence state (trial, key entered, activated, registered) as one
 * serialized LicenceInfo record in LicenceData.Default, and moves it between states. The
 * constructor loads or creates the record. EnterKey stores a checked key, RequestActivation asks
 * the activation web service for a code, and Activate checks that code locally before stamping the
 * activation time. CheckLicence reduces the record to a LicenceStatus, and the Show methods open
 * the dialog for each status. Each method that changes _licenceInfo calls Save before it reports
 * success.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Ui.Bases;
using System.ServiceModel;

namespace SyneLia.DataTools.Licensing
{
    public class LicenceManager
    {
        /// <summary>
        /// LicenceFileInvalid and LicenceValid share the underlying values of Invalid and
        /// Activated, so a comparison cannot tell them apart; CheckLicence only ever returns the
        /// primary names.
        /// </summary>
        public enum LicenceStatus
        {
            Invalid,
            NewTrialMode,
            TrialMode,
            TrialExpired,
            NotActivated,
            ActivationExpired,
            Activated,
            LicenceFileInvalid = Invalid,
            LicenceValid = Activated
        }

        private static string sActivationUrl_Dev = "http://localhost:1511/WebServices/Activation.asmx";
        /// <summary>
        /// Read from LicenceData.Default on every access, so a changed setting applies to the next
        /// service call without restarting.
        /// </summary>
        public static string ActivationUrl
        {
            get
            {
                string strReturn = string.Empty;

                strReturn = LicenceData.Default.ActivationUrl;

                return strReturn;
            }
        }

        #region Object Methods ***************************

        public LicenceManager()
        {
            LicenceData.Default.Upgrade();
            string strLicenceInfo = LicenceData.Default.LicenceInfo;
            // An empty stored value is treated as a first run: a trial record is created with
            // FirstRun set to now and no key, _new is set so CheckLicence reports NewTrialMode,
            // and the record is saved at once so the trial start date survives a restart.
            if (string.IsNullOrEmpty(strLicenceInfo))
            {
                _licenceInfo = new LicenceInfo { Activated = null, FirstRun = DateTime.Now, Key = string.Empty };
                _new = true;
                // save the details
                Save();
            }
            else
            {
                _new = false;
                // _new stays false for every later instance, so NewTrialMode can only be reported
                // by the instance that created the record.
                _licenceInfo = LicenceInfo.Deserialize(strLicenceInfo);
            }
        }

        /// <summary>
        /// On success, any earlier activation is cleared, so even a previously activated licence
        /// reads as NotActivated until Activate succeeds with the new key.
        /// </summary>
        public bool EnterKey(string key, out string errorMessage)
        {
            errorMessage = "Unknown error";
            if (!ValidateKey(key))
            {
                errorMessage = "Invalid key";
                return false;
            }

            if (IsUpgradeKey(key))
            {
                // An upgrade key needs an already stored key whose LicenceType is Standard; on a
                // fresh trial the key is empty and the upgrade key is refused.
                if (string.IsNullOrEmpty(_licenceInfo.Key) || _licenceInfo.LicenceType != HostApplication.LicenceTypeEnum.Standard)
                {
                    errorMessage = "The key entered is an upgrade key and can only be used on existing Standard licences.";
                    return false;
                }
            }

            _licenceInfo.Key = key;
            // The grace period in days comes from parsing the decrypted Resources2.C value;
            // double.Parse throws if that text is not a number.
            _licenceInfo.ActivateBy = DateTime.Now.AddDays(double.Parse(Utils.Decrypt(Resources2.C)));
            _licenceInfo.Activated = null;

            Save();

            errorMessage = string.Empty;
            return true;
        }

        /// <summary>
        /// Checks only the length and the prefix, so a key can pass here and still fail
        /// ValidateKey; EnterKey therefore runs ValidateKey first.
        /// </summary>
        public static bool IsUpgradeKey(string key)
        {
            if (string.IsNullOrEmpty(key) || key.Length != 29)
                return false;
            return key.Substring(0, 5) == Utils.Decrypt(Resources2.F);
        }

        /// <summary>
        /// A key is 29 characters: prefix at 0–4, an unchecked character at 5, an 11-character body
        /// at 6–16, an unchecked character at 17, and an 11-character check at 18–28. The
        /// 5-character prefix plus the 11-character body gives a 16-character input, which
        /// CreateHash doubles to 32 characters before hashing. For maxLength 11 it returns five
        /// letters, a dash and five letters, so the dash lands at position 23.
        /// </summary>
        public static bool ValidateKey(string key)
        {
            if (string.IsNullOrEmpty(key)) return false;
            if (key.Length != 29) return false;
            string sPrefix = key.Substring(0, 5);
            if (sPrefix != Utils.Decrypt(Resources2.D) && sPrefix != Utils.Decrypt(Resources2.E) && sPrefix != Utils.Decrypt(Resources2.F)) return false;
            string sHash = key.Substring(6, 11);
            string sCheckHash = key.Substring(18, 11);

            if (CreateHash(sPrefix + sHash, 11) != sCheckHash) return false;

            return true;
        }

        public static bool ValidateActivationCode(string key, string activationCode)
        {
            if (string.IsNullOrEmpty(key)) return false;
            if (string.IsNullOrEmpty(activationCode)) return false;
            if (!ValidateKey(key)) return false;

            // Surrounding whitespace and every "[[" or "]]" are removed, not only those at the
            // ends. The decrypted text must then equal "ACTIVATE_" followed by exactly this key.
            string ptext = Utils.Decrypt(activationCode.Trim().Replace("[[", "").Replace("]]", ""));
            if (ptext == "ACTIVATE_" + key) return true;

            return false;
        }

        public static string CreateActivationSendHash(string key, DateTime firstRun)
        {
            // Both times use the dd-MMM-yyyy HH:mm:ss format, so the month abbreviation follows
            // the current culture. The encrypted result is sent as the hash argument of the
            // service's Activate call.
            return Utils.Encrypt(string.Format("[[K={0}|D={1}|R={2}]]", key, DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss"), firstRun.ToString("dd-MMM-yyyy HH:mm:ss")));
        }

        /// <summary>
        /// Works offline: it only checks the code against the stored key. The record changes only
        /// on success, when Activated is stamped and saved.
        /// </summary>
        public bool Activate(string activationCode, out string errorMessage)
        {
            errorMessage = string.Empty;
            if (string.IsNullOrEmpty(_licenceInfo.Key))
            {
                errorMessage = "Key is missing";
                return false;
            }

            if (!ValidateKey(_licenceInfo.Key))
            {
                errorMessage = "Invalid key";
                return false;
            }

            if (!ValidateActivationCode(_licenceInfo.Key, activationCode))
            {
                errorMessage = "Invalid activation code";
                return false;
            }

            _licenceInfo.Activated = DateTime.Now;

            Save();

            return true;
        }

        public static bool RequestActivation(string key, DateTime firstRun, out string activationCode, out string errorMessage)
        {
            return RequestActivation(key, CreateActivationSendHash(key, firstRun), out activationCode, out errorMessage);
        }

        public static bool RequestActivation(string key, string activationSendHash, out string activationCode, out string errorMessage)
        {
            activationCode = string.Empty;
            errorMessage = string.Empty;
            if (string.IsNullOrEmpty(key))
            {
                errorMessage = "Key is missing";
                return false;
            }

            if (!ValidateKey(key))
            {
                errorMessage = "Invalid key";
                return false;
            }
            // The binding and address are passed straight to the client constructor, so no
            // endpoint configuration is read for this call.
            BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.None);
            binding.AllowCookies = false;
            binding.BypassProxyOnLocal = false;
            binding.CloseTimeout = new TimeSpan(0, 1, 0);
            binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            binding.MaxBufferPoolSize = 524288L;
            // Replies over 65536 bytes are rejected. In Buffered mode MaxBufferSize and
            // MaxReceivedMessageSize must be equal, so change both together.
            binding.MaxBufferSize = 0x10000;
            binding.MaxReceivedMessageSize = 0x10000L;
            binding.MessageEncoding = WSMessageEncoding.Text;
            binding.Name = "ActivationSoap";
            binding.OpenTimeout = new TimeSpan(0, 1, 0);
            binding.ReceiveTimeout = new TimeSpan(0, 10, 0);
            binding.SendTimeout = new TimeSpan(0, 1, 0);
            binding.TextEncoding = Encoding.UTF8;
            binding.TransferMode = TransferMode.Buffered;
            binding.UseDefaultWebProxy = true;

            EndpointAddress address = new EndpointAddress(ActivationUrl);
            using (SyneLia.DataTools.Licensing.ActivationService.ActivationSoapClient client = new SyneLia.DataTools.Licensing.ActivationService.ActivationSoapClient(binding, address))
            {
                // A communication failure is thrown from here and is not caught in this method, so
                // callers such as DoActivation receive the exception.
                activationCode = client.Activate(key, activationSendHash);
                // An empty reply returns false with errorMessage left empty. Any other reply
                // without the "ERR: " prefix is returned unchecked, and Activate verifies it
                // later.
                if (string.IsNullOrEmpty(activationCode)) return false;

                if (activationCode.StartsWith("ERR: "))
                {
                    errorMessage = activationCode.Replace("ERR: ", "");
                    return false;
                }
                return true;
            }
        }

        public bool DoActivation(out string errorMessage)
        {
            string activationCode = string.Empty;
            // FirstRun is read through .Value, so a record without a first-run time throws here
            // before the service is contacted.
            if (RequestActivation(_licenceInfo.Key, _licenceInfo.FirstRun.Value, out activationCode, out errorMessage))
                return Activate(activationCode, out errorMessage);
            else
                return false;
        }

        public void Save()
        {
            LicenceData.Default.LicenceInfo = _licenceInfo.Serialize();
            LicenceData.Default.Save();
        }

        /// <summary>
        /// This restores the stored settings to their defaults but leaves _licenceInfo in memory
        /// unchanged, so a later Save writes the old record back.
        /// </summary>
        public void Reset()
        {
            LicenceData.Default.Reset();
            LicenceData.Default.Save();
            LicenceData.Default.Reload();
        }

        /// <summary>
        /// The order of checks matters. An invalid stored key gives Invalid. An activated record
        /// with a key gives Activated whatever the days remaining. A key without activation counts
        /// down to the activation deadline. No key counts down the trial. daysLeft stays -1 for
        /// Invalid and Activated, and any count that converts to 0 or below is reported as expired.
        /// </summary>
        public LicenceStatus CheckLicence(out int daysLeft)
        {
            daysLeft = -1;
            if (_licenceInfo == null) return LicenceStatus.Invalid;
            if (!string.IsNullOrEmpty(_licenceInfo.Key) && !ValidateKey(_licenceInfo.Key)) return LicenceStatus.Invalid;

            if (_licenceInfo.Activated != null && !string.IsNullOrEmpty(_licenceInfo.Key))
                return LicenceStatus.Activated;

            if (!string.IsNullOrEmpty(_licenceInfo.Key))
            {
                daysLeft = Convert.ToInt32(_licenceInfo.DaysRemaining);
                if (daysLeft <= 0) return LicenceStatus.ActivationExpired;
                return LicenceStatus.NotActivated;
            }

            daysLeft = Convert.ToInt32(_licenceInfo.DaysRemaining);
            if (daysLeft <= 0) return LicenceStatus.TrialExpired;
            if (_new) return LicenceStatus.NewTrialMode;
            return LicenceStatus.TrialMode;
        }

        /// <summary>
        /// Takes the SHA-512 of the UTF-8 text and maps each byte b to the letter (b % 26) + 65,
        /// which is A to Z, adding a dash after every fifth letter. It stops once the length
        /// reaches maxLength. The 64 hash bytes cap the output at 64 letters plus 12 dashes, or 76
        /// characters.
        /// </summary>
        public static string CreateHash(string plaintext, int maxLength)
        {
            if (plaintext.Length < 20) plaintext = plaintext + plaintext; // (FORCES THE CORRECT LENGTH OUTPUT)
            using (SHA512Managed sha1 = new SHA512Managed())
            {
                const string PREFIX = "";
                var hash = sha1.ComputeHash(Encoding.UTF8.GetBytes(plaintext));
                string sb = PREFIX;
                int c = 0;
                foreach (byte b in hash)
                {
                    sb = sb + Convert.ToChar((b % 26) + 65);
                    if (sb.Length >= maxLength) break;
                    c++;
                    if (c == 5)
                    {
                        c = 0;
                        sb = sb + "-";
                    }
                }
                return sb;
            }
        }

        /// <summary>
        /// All three trial methods open the same NewTrialForm with this manager and return its
        /// result.
        /// </summary>
        public bool ShowNewTrialMode()
        {
            return SyneLia.DataTools.Licensing.Ui.NewTrialForm.Run(this);
        }

        public bool ShowTrialMode()
        {
            return SyneLia.DataTools.Licensing.Ui.NewTrialForm.Run(this);
        }

        public bool ShowTrialExpired()
        {
            return SyneLia.DataTools.Licensing.Ui.NewTrialForm.Run(this);
        }

        public bool ShowNotActivated()
        {
            // Returns true whatever the dialog produces, unlike ShowActivationExpired and
            // ShowUpgrade, which return the form's result.
            SyneLia.DataTools.Licensing.Ui.EnterKeyForm.Run(this, false, false);
            return true;
        }

        public bool ShowActivationExpired()
        {
            return SyneLia.DataTools.Licensing.Ui.EnterKeyForm.Run(this, true, false);
        }

        public bool ShowUpgrade()
        {
            return SyneLia.DataTools.Licensing.Ui.EnterKeyForm.Run(this, false, true);
        }

        #endregion

        #region Object Properties ************************

        public LicenceInfo Licence
        {
            get { return _licenceInfo; }
        }

        public bool IsActivated
        {
            get
            {
                // Checks the key again on every read and does not guard against a null
                // _licenceInfo, unlike CheckLicence.
                return _licenceInfo.Activated != null && !string.IsNullOrEmpty(_licenceInfo.Key) && ValidateKey(_licenceInfo.Key);
            }
        }

        public void Register(string title, string first, string last, string company, string jobtitle, string address1, string address2, string address3, string town, string county, string country, string tel, string email, bool subscribe)
        {
            // The bool subscribe is formatted as True or False. The string is encrypted and sent
            // together with the stored key.
            string strInput = string.Format("<reg><title>{0}</title><first>{1}</first><last>{2}</last><company>{3}</company><jobtitle>{4}</jobtitle><address1>{5}</address1><address2>{6}</address2><address3>{7}</address3><town>{8}</town><county>{9}</county><country>{10}</country><tel>{11}</tel><email>{12}</email><subscribe>{13}</subscribe></reg>"
                        , title, first, last, company,jobtitle,address1,address2,address3,town,county,country,tel,email,subscribe);
            BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.None);
            binding.AllowCookies = false;
            binding.BypassProxyOnLocal = false;
            binding.CloseTimeout = new TimeSpan(0, 1, 0);
            binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            binding.MaxBufferPoolSize = 524288L;
            binding.MaxBufferSize = 0x10000;
            binding.MaxReceivedMessageSize = 0x10000L;
            binding.MessageEncoding = WSMessageEncoding.Text;
            binding.Name = "ActivationSoap";
            binding.OpenTimeout = new TimeSpan(0, 1, 0);
            binding.ReceiveTimeout = new TimeSpan(0, 10, 0);
            binding.SendTimeout = new TimeSpan(0, 1, 0);
            binding.TextEncoding = Encoding.UTF8;
            binding.TransferMode = TransferMode.Buffered;
            binding.UseDefaultWebProxy = true;

            EndpointAddress address = new EndpointAddress(ActivationUrl);
            using (SyneLia.DataTools.Licensing.ActivationService.ActivationSoapClient client = new SyneLia.DataTools.Licensing.ActivationService.ActivationSoapClient(binding, address))
            {
                client.Register(_licenceInfo.Key, SyneLia.DataTools.Licensing.Utils.Encrypt(strInput));
            }
            // Registered is set and saved only when the service call returns without throwing.
            _licenceInfo.Registered = true;
            Save();

        }

        public bool IsRegistered
        {
            get { return _licenceInfo.Registered; }
        }

        #endregion

        #region object variables *************************

        /// <summary>
        /// Loaded or created once in the constructor; every instance method reads or changes this
        /// one record, and Save writes it back.
        /// </summary>
        LicenceInfo _licenceInfo;
        bool _new;
        #endregion


    }
}
