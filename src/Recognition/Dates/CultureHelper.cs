/*
 * Wraps a CultureInfo so it can be shown as a list item, with ToString giving the English name and
 * the culture code.
 */
using System.Globalization;

namespace SyneLia.DataTools.Recognition.Dates
{
    public class CultureHelper
    {
        private System.Globalization.CultureInfo _Culture;

        public CultureHelper(System.Globalization.CultureInfo cultureInfo)
        {
            this.Culture = cultureInfo;
        }
        public CultureInfo Culture
        {
            get { return _Culture; }
            set { _Culture = value; }
        }


        public override string ToString()
        {
            // A null culture gives an empty string instead of throwing.
            if (Culture == null)
                return "";
            else
                return Culture.EnglishName + "     (" +Culture.Name + ")";
        }
    }



    
}
