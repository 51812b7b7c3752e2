using System.Resources;

namespace SyneLia.DataTools.Ui.Resources
{
    /// <summary>
    /// Hidden licence messages. Their values are not part of this source and stay absent.
    /// </summary>
    internal static class Translations
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("SyneLia.DataTools.Ui.Resources.Translations", typeof(Translations).Assembly);
                return resourceMan;
            }
        }

        internal static string T1 { get { return ResourceManager.GetString("T1"); } }
        internal static string T2 { get { return ResourceManager.GetString("T2"); } }
    }
}
