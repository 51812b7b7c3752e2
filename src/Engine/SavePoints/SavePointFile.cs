using System;
using System.Data;
using System.IO;
using SyneLia.DataTools.Engine.Data;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Engine.SavePoints
{
    /// <summary>
    /// One saved state of a worksheet: its table, bookmarks, change marks and grid layout in a
    /// MetadataEngine file in the temp folder.
    /// </summary>
    public class SavePointFile : ISavePointFile
    {
        public string Filename { get; private set; }

        public SavePointFile(DataTable dataTable, IBookmarkManager bookmarkManager, IChangeTracker changeTracker, string gridLayout)
        {
            Filename = Path.Combine(Path.GetTempPath(), "SavePoint_" + Guid.NewGuid().ToString("N") + ".adtxml");
            MetadataEngine.SaveData(dataTable, Filename, bookmarkManager, changeTracker, gridLayout);
        }

        public DataTable GetData(IBookmarkManager bookmarkManager, IChangeTracker changeTracker, out string gridLayout)
        {
            return MetadataEngine.LoadData(Filename, bookmarkManager, changeTracker, out gridLayout);
        }

        public void Delete()
        {
            if (File.Exists(Filename)) File.Delete(Filename);
        }
    }
}
