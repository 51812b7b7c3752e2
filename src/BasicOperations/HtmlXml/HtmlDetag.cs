/*
 * Strips HTML/XML tags from the selected cell's text. Each tag is replaced by a space and the
 * result is trimmed, so "<b>Hi</b>" becomes " Hi " and then "Hi". It needs no setup or cleanup
 * around the per-cell call.
 */
using System;
using System.Linq;
using SyneLia.DataTools.Interfaces.Processes;  // BASIS FOR ALL NEW PROCESSES
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Interfaces;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SyneLia.DataTools.BasicOperations.HtmlXml
{
    [ContextFlags(ContextFlagsEnum.UseAsLibraryProcess)]
    [Process("BasicOperations.HtmlXml.HtmlDetag",
      "Remove Html Tags",
      "Remove HTML and XML tags from a string.",
      "Convert and Format|Strings|HTML//XML",
      @"SyneLia.DataTools.BasicOperations.Resources.HtmlDetag.png",
      @"",
      0)]
    [RequiredColumnType(ColumnTypeEnum.String)]
    public class HtmlDetag : SimpleProcess
    {
        public override bool BeforeProcess()
        {
            return true;
        }

        public override void Process(ICell selectedCell, params object[] parameters)
        {
            string content = selectedCell.ContentAsString;

            string cleanContent = content;
            // Matches are taken from the original content while replacements go into the copy. The
            // loop ends when NextMatch returns a match whose Value is empty.
            for (Match m = _regex.Match(content); m != null && !String.IsNullOrEmpty(m.Value); m = m.NextMatch())
            {
                // Replace swaps every occurrence of this exact tag text, so a later repeat of the
                // same tag finds nothing left to change.
                cleanContent = cleanContent.Replace(m.Value, " ");
            }
            selectedCell.Content = cleanContent.Trim();
        }
        /// <summary>
        /// Matches an opening, closing or self-closing tag such as "&lt;/p&gt;", "&lt;br/&gt;" or
        /// "&lt;a href='x'&gt;". Attribute values may be double-quoted, single-quoted or bare.
        /// </summary>
        private System.Text.RegularExpressions.Regex _regex = new System.Text.RegularExpressions.Regex(@"</?\w+((\s+\w+(\s*=\s*(?:"".*?""|'.*?'|[^'"">\s]+))?)+\s*|\s*)/?>");

        public override void AfterProcess()
        {
        }
    }
}
