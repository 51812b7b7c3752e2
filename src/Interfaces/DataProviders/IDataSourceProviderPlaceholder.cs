/*
 * Describes a placeholder entry for a data source provider: its names, category, image resource
 * names and images, a factory name, an info link and a file name.
 */
using System.Drawing;

namespace SyneLia.DataTools.Interfaces.DataProviders
{
    public interface IDataSourceProviderPlaceholder
    {
        string Name { get; set; }
        string Category { get; set; }
        string SmallImageName { get; set; }
        string LargeImageName { get; set; }
        Bitmap SmallImage { get; }
        Bitmap LargeImage { get; }
        string FactoryName { get; set; }
        string MoreInfoUrl { get; set; }
        string Filename { get; set; }
        bool ShowPlaceholderInfo();
        Bitmap GetImageFromResource(string resourceName);
    }
}
