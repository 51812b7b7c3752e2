namespace SyneLia.DataTools.Queries.Resources
{
    /// <summary>
    /// The messages of the query processes. The part has no .resx, so they are constants.
    /// </summary>
    internal static class Strings
    {
        internal const string VLookupNeedsTwoWorksheets = "VLookup needs at least two open worksheets: this one and the one to look values up in.";
        internal const string NoUniqueValuesFound = "No unique values were found in the current selection.";
        internal const string NoFilterActive = "There is no filter active on this worksheet.";
        internal const string MakeFilterPermanentWarning = "This permanently deletes every row that the current filter hides. Do you want to continue?";
        internal const string MakeReverseFilterPermanentWarning = "This permanently deletes every row that the current filter shows. Do you want to continue?";
    }
}
