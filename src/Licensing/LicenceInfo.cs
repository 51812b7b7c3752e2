/*
 * Keeps a licence key, its first-run, activation and activate-by dates and a registered flag, and
 * derives the licence type and remaining days from them. The type comes from the key's length and
 * five-character prefix, compared against decrypted resource values. Remaining days count from
 * FirstRun when there is no key, otherwise from ActivateBy. Serialize and Deserialize turn the
 * object into an encrypted string and back: XML, then Base64, then Utils.Encrypt, undone in
 * reverse order.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Threading;

using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Licensing
{
    public class LicenceInfo : ILicenceInfo
    {

        private string _key;
        private DateTime? _firstRun;
        private DateTime? _activated;
        private DateTime? _activateBy;
        private bool _registered;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create the object in
        /// Deserialize.
        /// </summary>
        public LicenceInfo() { }

        public LicenceInfo(DateTime activated, DateTime firstRun, string key)
        {
            this.Activated = activated;
            this.FirstRun = firstRun;
            this.Key = key;
        }


        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public DateTime? FirstRun
        {
            get { return _firstRun; }
            set { _firstRun = value; }
        }


        public DateTime? Activated
        {
            get { return _activated; }
            set { _activated = value; }
        }


        public DateTime? ActivateBy
        {
            get { return _activateBy; }
            set { _activateBy = value; }
        }

        public Boolean Registered
        {
            get { return _registered; }
            set { _registered = value; }
        }

        /// <summary>
        /// With no FirstRun the result is 0; otherwise the deadline is FirstRun plus a day count
        /// parsed from decrypted resource C when the key is empty, or ActivateBy when a key is
        /// present.
        /// </summary>
        public Double DaysRemaining
        {
            get
            {
                if (!FirstRun.HasValue)
                    return 0;
                
                var dt = (string.IsNullOrEmpty(Key)) ? FirstRun.Value.AddDays(Double.Parse(Utils.Decrypt(Resources2.C))) : ActivateBy.Value;
                // Fractional days from now to the deadline: a deadline 36 hours ahead gives 1.5.
                var ts = (dt.Subtract(DateTime.Now)).TotalDays;
                
                // Both a passed deadline and one farther ahead than the resource day count give 0.
                return (ts <= 0 || ts > Double.Parse(Utils.Decrypt(Resources2.C))) ? 0 : ts;
            }
        }

        public string LicenceTypeString
        {
            get
            {
                switch (LicenceType)
                {
                    case LicenceTypeEnum.Standard: return "Standard Edition";
                    case LicenceTypeEnum.Professional: return "Professional Edition";
                    case LicenceTypeEnum.Trial: return "Trial Edition";
                    case LicenceTypeEnum.Unknown:
                    default:
                        return "Unknown";
                }
            }
        }

        public LicenceTypeEnum LicenceType
        {
            get
            {
                // A missing or non-29-character key with no FirstRun is Unknown; an empty key with
                // FirstRun set is Trial.
                if ((string.IsNullOrEmpty(Key) || Key.Length != 29) && !FirstRun.HasValue) return LicenceTypeEnum.Unknown;
                if (string.IsNullOrEmpty(Key) && FirstRun.HasValue) return LicenceTypeEnum.Trial;
                // Only the first five characters of the key decide the type, and two different
                // prefixes both map to Professional.
                if (Key.Substring(0, 5) == Utils.Decrypt(Resources2.D))return LicenceTypeEnum.Standard;
                if (Key.Substring(0, 5) == Utils.Decrypt(Resources2.E))return LicenceTypeEnum.Professional;
                if (Key.Substring(0, 5) == Utils.Decrypt(Resources2.F))return LicenceTypeEnum.Professional;
                return LicenceTypeEnum.Unknown;
            }
        }

        /// <summary>
        /// True for Trial as well as Professional, so trial users pass checks that use this flag.
        /// </summary>
        public Boolean TrialOrProMode
        {
            get
            {
                return (LicenceType == LicenceTypeEnum.Trial || LicenceType == LicenceTypeEnum.Professional);
            }
        }

        /// <summary>
        /// Blocks the calling thread for one second before writing the public properties as XML.
        /// </summary>
        public String Serialize()
        {
            Thread.Sleep(1000);
            var s = new XmlSerializer(typeof(LicenceInfo));

            using (var ms = new MemoryStream())
            {
                s.Serialize(ms, this);
                ms.Seek(0, SeekOrigin.Begin);
                return Utils.Encrypt(Convert.ToBase64String(ms.ToArray()));
            }
        }

        public Boolean MeetsMinimumRequirement(LicenceTypeEnum required)
        {
            // Checks the requirement against the type derived from the current key and FirstRun.
            return MeetsMinimumRequirement(required, LicenceType);
        }

        /// <summary>
        /// Null or empty input gives null; otherwise the string is decrypted, Base64-decoded and
        /// read as XML, also after a one-second pause.
        /// </summary>
        public static LicenceInfo Deserialize(String licenceInfoString)
        {
            Thread.Sleep(1000);
            if (string.IsNullOrEmpty(licenceInfoString)) return null;

            using (var ms = new MemoryStream(Convert.FromBase64String(Utils.Decrypt(licenceInfoString))))
            {
                try
                {
                    ms.Seek(0, SeekOrigin.Begin);
                    var s = new XmlSerializer(typeof(LicenceInfo));
                    // DTDs are prohibited and no resolver is set, so the XML cannot pull in
                    // external entities.
                    var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                    using (var reader = XmlReader.Create(ms, settings))
                    {
                        return s.Deserialize(reader) as LicenceInfo;
                    }
                }
                finally
                {
                    if (ms != null) ms.Dispose();
                }

            }
        }
        
        /// <summary>
        /// Compares the enum's numeric values, so it depends on the declared order of
        /// LicenceTypeEnum; a required type of Unknown always passes.
        /// </summary>
        public static Boolean MeetsMinimumRequirement(LicenceTypeEnum required, LicenceTypeEnum actual)
        {
            if (required == LicenceTypeEnum.Unknown) return true;
            return ((Int32)actual >= (Int32)required);
        }
    }

 
    
}
