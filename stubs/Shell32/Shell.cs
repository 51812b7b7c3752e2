// Stand-in for the Windows Shell's COM automation (Shell32: Shell.NameSpace, Folder.Items/ParseName/GetDetailsOf),
// which Mono lacks, for Network's FileSystemImporter. The detail columns the file system itself gives (name, size, item
// type, dates, attributes) come from FileInfo; the shell's other columns (authors, tags, media...) are empty, as the
// shell gives them for a file that has no such property.
using System.Globalization;
using System.IO;

namespace Shell32
{
    public class ShellClass
    {
        /// <summary>
        /// The folder at the path, or null when there is no such folder.
        /// </summary>
        public Folder NameSpace(object vDir)
        {
            string path = vDir as string;
            return Directory.Exists(path) ? new Folder(new DirectoryInfo(path)) : null;
        }
    }

    public class Folder
    {
        private readonly DirectoryInfo _directory;

        internal Folder(DirectoryInfo directory)
        {
            _directory = directory;
        }

        public FolderItems Items()
        {
            return new FolderItems(_directory.GetFileSystemInfos().Length);
        }

        /// <summary>
        /// The item of that name in this folder, or null when there is none.
        /// </summary>
        public FolderItem ParseName(string bName)
        {
            var info = new FileInfo(Path.Combine(_directory.FullName, bName));
            return info.Exists ? new FolderItem(info) : null;
        }

        /// <summary>
        /// The text of one detail column for the item: 0 name, 1 size, 2 item type, 3 date modified, 4 date created,
        /// 5 date accessed, 6 attributes; "" for the other columns.
        /// </summary>
        public string GetDetailsOf(object vItem, int iColumn)
        {
            FileInfo file = ((FolderItem)vItem).File;
            switch (iColumn)
            {
                case 0: return file.Name;
                case 1: return string.Format(CultureInfo.CurrentCulture, "{0:N0} KB", (file.Length + 1023) / 1024);
                case 2: return file.Extension.Length > 1 ? file.Extension.Substring(1).ToUpperInvariant() + " File" : "File";
                case 3: return file.LastWriteTime.ToString("g");
                case 4: return file.CreationTime.ToString("g");
                case 5: return file.LastAccessTime.ToString("g");
                case 6:
                    string letters = "";
                    if ((file.Attributes & FileAttributes.ReadOnly) != 0) letters += "R";
                    if ((file.Attributes & FileAttributes.Hidden) != 0) letters += "H";
                    if ((file.Attributes & FileAttributes.System) != 0) letters += "S";
                    if ((file.Attributes & FileAttributes.Archive) != 0) letters += "A";
                    return letters;
                default: return string.Empty;
            }
        }
    }

    public class FolderItems
    {
        internal FolderItems(int count)
        {
            Count = count;
        }

        public int Count { get; }
    }

    public class FolderItem
    {
        internal FolderItem(FileInfo file)
        {
            File = file;
        }

        internal FileInfo File { get; }
    }
}
