using System;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces.Processes;
using SyneLia.DataTools.Interfaces;
using System.Web;

namespace SyneLia.DataTools.BasicOperations.Trimming
{
    [Process("BasicOperations.HtmlXml.HtmlDecode", "HTML Decode", "HTML-decode a string, converting escaped characters and tags in to their original text.", "Convert and Format|Strings|HTML//XML", "SyneLia.DataTools.BasicOperations.Resources.HtmlDecode.png", "", 200)]
    [ContextFlags(HostApplication.ContextFlagsEnum.OleDbDoubleChar | HostApplication.ContextFlagsEnum.Text | HostApplication.ContextFlagsEnum.OleDbInt_1 | HostApplication.ContextFlagsEnum.OleDbInt_2 | HostApplication.ContextFlagsEnum.OleDbInt_3)]
    [RequiredColumnType(ColumnTypeEnum.Text)]
    public class HtmlDecode : SimpleProcess
    {
        public override void Process(ICell selectedCell, params object[] parameters)
        {
            string input = selectedCell.ContentAsString;
            // Undoes HTML Encode, so "a&lt;b &amp; c" becomes "a<b & c". Plain text passes through
            // unchanged unless part of it reads as an entity, such as "&amp;".
            selectedCell.Content = HttpUtility.HtmlDecode(input);
        }
    }
}
