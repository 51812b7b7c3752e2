/*
 * Builds a regular expression that describes phone numbers from the dialog's checkboxes, for a
 * single-column generator dialog that writes to a worksheet. The Pattern property joins one group
 * of alternatives for each checked number type: landline, then mobile, then local-call and
 * premium. The formatting controls pick the prefix (+44 or a leading 0), the parentheses around
 * landline area codes, and the separator between area code and subscriber digits. IncludeSeperator
 * is a separate helper that rewrites the spaces in a pattern it is given.
 */
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Generators.AddressesAndPhones
{
    public partial class PhoneNumberGeneratorDialog : BaseSingleColumnGeneratorDialog
    {
        public PhoneNumberGeneratorDialog()
        {
            InitializeComponent();
        }

        public PhoneNumberGeneratorDialog(IWorksheet worksheet)
            : base(worksheet)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces every space in the pattern with the selected separator, or removes the spaces
        /// when the separator option is off. For example, "01 234" becomes "01-234" with "-"
        /// selected. The combo box starts with " ", so that choice leaves the pattern unchanged.
        /// </summary>
        private string IncludeSeperator(string pattern)
        {
            if (seperatorCheckEdit.Checked)            
                return pattern.Replace(" ", (string)seperatorComboBoxEdit.SelectedItem);
            
            return pattern.Replace(" ", string.Empty);            
        }

        public string Pattern
        {
            get
            {
                string lb = parenthesisCheckEdit.Checked ? @"\(" : string.Empty;
                string rb = parenthesisCheckEdit.Checked ? @"\)" : string.Empty;

                // The plus is escaped so the regex treats it as a literal character rather than a
                // quantifier.
                string code = useCountryCodeCheckEdit.Checked ? @"\+44" : "0";

                // The separator is inserted without escaping; both offered items, "-" and " ", are
                // literal outside a character class. For a landline with prefix 0 and separator
                // "-", the first alternative traces to "((011\d|01\d1)-\d{7})".
                string sep = seperatorCheckEdit.Checked ? (string)seperatorComboBoxEdit.SelectedItem : string.Empty;

                var sb = new System.Text.StringBuilder();

                if (landlineCheckEdit.Checked)
                {
                    // The two three-digit area-code forms are grouped together so they share the
                    // seven-digit tail added next.
                    sb.Append("((" + lb + code + @"11\d" + rb);
                    sb.Append("|" + lb + code + @"1\d1" + rb + ")");
                    sb.Append(sep + @"\d{7})");
                    sb.Append("|(" + lb + code + @"1\d{3}" + rb + sep + @"\d{6})");
                    sb.Append("|(" + lb + code + @"1\d{4}" + rb + sep + @"\d{4,5})");
                    sb.Append("|(" + lb + code + @"2\d" + rb + sep + @"\d{8})");
                }

                if (mobileCheckEdit.Checked)
                {
                    // A "|" is added only when an earlier group was written, so the pattern never
                    // starts with "|". When no type is checked, the result is an empty string.
                    if (landlineCheckEdit.Checked)
                        sb.Append("|");
                    // Mobile and local-call alternatives ignore lb and rb, so the parentheses
                    // option affects only landline area codes.
                    sb.Append("(" + code + @"7\d{3}" + sep + @"\d{6})");
                    sb.Append("|(" + code + @"70" + sep + @"\d{8})");
                }

                if (localcallCheckEdit.Checked)
                {
                    if (landlineCheckEdit.Checked || mobileCheckEdit.Checked)
                        sb.Append("|");
                    sb.Append("(" + code + @"5\d" + sep + @"\d{8})");
                    sb.Append("|(" + code + @"500" + sep + @"\d{6})");
                    sb.Append("|(" + code + @"800" + sep + @"\d{6,7})");
                    sb.Append("|(" + code + @"8\d{2}" + sep + @"\d{7})");
                    sb.Append("|(" + code + @"9\d{2}" + sep + @"\d{7})");
                }

                return sb.ToString();
            }
        }
    }
}
