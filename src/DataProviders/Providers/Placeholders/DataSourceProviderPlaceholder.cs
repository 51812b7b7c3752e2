/*
 * Holds the descriptive data for a data source provider shown as a placeholder: name, category,
 * factory name, info link, filename and the manifest resource names of two images. The image
 * properties decode those resources on each read, and ShowPlaceholderInfo opens a modal dialog
 * built from this instance and its link.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces.DataProviders;

namespace SyneLia.DataTools.DataProviders.Providers.Placeholders
{
    public class DataSourceProviderPlaceholder : IDataSourceProviderPlaceholder
    {
        string name;
        string category;
        string smallImageName;
        string largeImageName;
        string factoryName;
        string infoUrl;
        string filename;


        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Category
        {
            get { return category; }
            set { category = value; }
        }

        public string SmallImageName
        {
            get { return smallImageName; }
            set { smallImageName = value; }
        }

        public string LargeImageName
        {
            get { return largeImageName; }
            set { largeImageName = value; }
        }

        public string FactoryName
        {
            get { return factoryName; }
            set { factoryName = value; }
        }

        public string MoreInfoUrl
        {
            get { return infoUrl; }
            set { infoUrl = value; }
        }

        public string Filename
        {
            get { return filename; }
            set { filename = value; }
        }

        public bool ShowPlaceholderInfo()
        {
            // The dialog is disposed on return, and the result is true only when it closes with
            // OK.
            using (PlaceholderInfoDialog frm = new PlaceholderInfoDialog(this))
            {
                frm.SetUrl(MoreInfoUrl);
                return frm.ShowDialog() == DialogResult.OK;
            }
        }

        public Bitmap GetImageFromResource(string resourceName)
        {
            Bitmap image = null;

            if (!string.IsNullOrEmpty(resourceName))
            {
                try
                {
                    // The resource is looked up in the assembly of the method that called this
                    // one. A missing name gives a null stream, the Bitmap constructor then throws,
                    // and the empty catch turns that into a null result.
                    using (Stream stream = Assembly.GetCallingAssembly().GetManifestResourceStream(resourceName))
                    {
                        using (Bitmap source = new Bitmap(stream))
                        {
                            // Copying detaches the image from the stream, which GDI+ would
                            // otherwise need open for the bitmap's whole life.
                            image = new Bitmap(source);
                        }
                        return image;
                    }
                }
                catch
                {
                }
            }

            return null;
        }

        public Bitmap LargeImage
        {
            // Each read decodes a new bitmap, which the caller owns and should dispose.
            get
            {
                return GetImageFromResource(LargeImageName);
            }
        }

        public Bitmap SmallImage
        {
            get
            {
                return GetImageFromResource(SmallImageName);
            }
        }
        
    }
}
