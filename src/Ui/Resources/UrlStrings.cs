using System.Resources;

namespace SyneLia.DataTools.Ui.Resources
{
    /// <summary>
    /// The web links of the main window and the welcome panel, keyed by the items' tags
    /// (UrlStrings.resx beside this file; they point at this machine).
    /// </summary>
    internal static class UrlStrings
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("SyneLia.DataTools.Ui.Resources.UrlStrings", typeof(UrlStrings).Assembly);
                return resourceMan;
            }
        }

        internal static string ErrorReportUrl { get { return ResourceManager.GetString("ErrorReportUrl"); } }
        internal static string UrlPurchase { get { return ResourceManager.GetString("UrlPurchase"); } }
        internal static string UrlPurchaseUpgrade { get { return ResourceManager.GetString("UrlPurchaseUpgrade"); } }
    }
}
