using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SyneLia.DataTools.Ui.RecentFiles
{
    /// <summary>A file in the recent files list; a pinned file stays in the list however many files are opened after it.</summary>
    public class RecentFile
    {
        private readonly RecentFilesList _list;
        private bool _pinned;

        internal RecentFile(RecentFilesList list, string fileName, bool pinned)
        {
            _list = list;
            FileName = fileName;
            _pinned = pinned;
        }

        public string FileName { get; private set; }

        /// <summary>Setting it saves the list.</summary>
        public bool Pinned
        {
            get { return _pinned; }
            set { _pinned = value; _list.Save(); }
        }
    }

    /// <summary>
    /// The files last opened or saved, newest first, kept in the user's application data folder
    /// (one "pinned|path" line each). Unpinned files beyond MaxUnpinned drop off the end.
    /// </summary>
    public class RecentFilesList : IEnumerable<RecentFile>
    {
        private const int MaxUnpinned = 10;
        private readonly List<RecentFile> _files = new List<RecentFile>();

        public static string StorePath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SyneLia", "DataTools", "RecentFiles.txt"); }
        }

        public void Load()
        {
            _files.Clear();
            if (!File.Exists(StorePath)) return;
            foreach (string line in File.ReadAllLines(StorePath))
            {
                int bar = line.IndexOf('|');
                if (bar > 0) _files.Add(new RecentFile(this, line.Substring(bar + 1), line.Substring(0, bar) == "1"));
            }
        }

        public void AddRecentFile(string fileName)
        {
            RecentFile old = _files.FirstOrDefault(f => string.Equals(f.FileName, fileName, StringComparison.OrdinalIgnoreCase));
            if (old != null) _files.Remove(old);
            _files.Insert(0, new RecentFile(this, fileName, old != null && old.Pinned));
            int unpinned = 0;
            _files.RemoveAll(f => !f.Pinned && ++unpinned > MaxUnpinned);
            Save();
        }

        internal void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(StorePath));
            File.WriteAllLines(StorePath, _files.Select(f => (f.Pinned ? "1|" : "0|") + f.FileName));
        }

        public IEnumerator<RecentFile> GetEnumerator() { return _files.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
