using System;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces;
using System.Web;

namespace SyneLia.DataTools.BasicOperations.Trimming
{
    [RequiredColumnType(ColumnTypeEnum.Text)]
    [ContextFlags(HostApplication.ContextFlagsEnum.OleDbDoubleChar | HostApplication.ContextFlagsEnum.Text | HostApplication.ContextFlagsEnum.OleDbInt_1 | HostApplication.ContextFlagsEnum.OleDbInt_2 | HostApplication.ContextFlagsEnum.OleDbInt_3)]
    [Process("BasicOperations.HtmlXml.HtmlEncode", "HTML Encode", "HTML-encode a string, escaping reserved characters and tags.", "Convert and Format|Strings|HTML//XML", "SyneLia.DataTools.BasicOperations.Resources.HtmlEncode.png", "", 100)]
    public class HtmlEncode : SimpleProcess
    {
        public override void Process(ICell selectedCell, params object[] parameters)
        {
            string input = selectedCell.ContentAsString;
            // Reserved characters become entities, so "a<b & c" becomes "a&lt;b &amp; c". A second
            // run escapes the ampersands again ("&amp;lt;"), so cells that are already encoded get
            // double-encoded.
            selectedCell.Content = HttpUtility.HtmlEncode(input);

        }
    }
}
