namespace SyneLia.DataTools.Exceptions.HtmlTemplates
{
    /// <summary>
    /// The page that the exception dialog fills in: |TITLE|, |SUGGESTIONS|, |OTHERERRORS| and |EXTRAINFO|.
    /// </summary>
    internal static class Templates
    {
        internal const string BaseException =
            "<html><body style=\"font-family: Segoe UI, sans-serif; font-size: 9pt\">" +
            "<h3>|TITLE|</h3><p>|SUGGESTIONS|</p>|OTHERERRORS|<p style=\"color: gray\">|EXTRAINFO|</p></body></html>";
    }
}
