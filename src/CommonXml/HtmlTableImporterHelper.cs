/*
 * Copies an HTML document from a file or web URL into a temp file, cuts each regex-matched table
 * out of it, and wraps each table in a template in its own temp file. Each of those files is read
 * through OleDb into a DataTable, and the tables are collected in one DataSet. All of this runs on
 * every read of TableDataset. Steps share state through the private fields, so they must run in
 * the order GetTableDataset calls them.
 */
using SyneLia.DataTools.CommonXml.Resources;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Strings = SyneLia.DataTools.CommonXml.Resources.Strings;

namespace SyneLia.DataTools.CommonXml
{
    public class HtmlTableImporterHelper : IDisposable
    {
        public HtmlTableImporterHelper(string url)
        {
            _url = url;
        }

        /// <summary>
        /// Runs Dispose when the object is collected, so the local copy is deleted even if Dispose
        /// is never called.
        /// </summary>
        ~HtmlTableImporterHelper()
        {
            Dispose();
        }

        /// <summary>
        /// Each step fills a field the next one reads: _tempFilename, then _html, then _splitFiles,
        /// then _dataSet.
        /// </summary>
        private DataSet GetTableDataset()
        {
            MakeFileLocal();
            ReadLocalFile();
            SplitFiles();
            GetData();
            return _dataSet;
        }

        private void ReadLocalFile()
        {
            _html = null;
            using (var sr = new StreamReader(_tempFilename))
            {
                _html = sr.ReadToEnd();
            }
        }

        private string GetTempFilename()
        {
            // A fresh GUID per call keeps the main copy and every split file apart, for example
            // "<temp path><guid>.html".
            return Path.GetTempPath() + Guid.NewGuid().ToString() + ".html";
        }

        private void MakeFileLocal()
        {
            _tempFilename = GetTempFilename();
            var uri = new Uri(_url);
            // File URIs are copied from their local path. Any other scheme is downloaded with
            // WebClient.
            if (uri.Scheme == Uri.UriSchemeFile)
                File.Copy(uri.LocalPath, _tempFilename);
            else
            {
                var wc = new WebClient();
                wc.DownloadFile(_url, _tempFilename);
            }
        }

        private void SplitFiles()
        {
            // Singleline lets "." cross newlines, so a table spread over many lines still matches
            // as one piece.
            var tableRegex = new System.Text.RegularExpressions.Regex(Strings.RegexTable, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            var tableMatches = tableRegex.Matches(_html);
            var files = new List<string>();
            foreach (Match m in tableMatches)
            {
                var filename = GetTempFilename();
                using (var sw = new StreamWriter(filename))
                {
                    // The matched table text fills the template's {0}, so each file holds exactly
                    // one table.
                    sw.WriteLine(string.Format(Strings.HtmlTemplate, m.Value));
                    sw.Flush();
                    sw.Close();
                }

                files.Add(filename);
            }

            _splitFiles = files.ToArray();
        }

        private void GetData()
        {
            _dataSet = new DataSet();
            // The counter goes up for every file, even when its read adds nothing, so table names
            // can skip numbers.
            var i = 1;
            foreach (var filename in _splitFiles)
            {
                GetData(filename, string.Format("TABLE{0}", i++));
            }
        }

        private void GetData(string filename, string tableName)
        {
            // Jet's HTML import is a Windows component. Mono's OleDb is not implemented, and the finalizer of the
            // connection it refused ends the process, so off Windows no table is read.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return;
            // Any failure to open or fill is swallowed, and that table is simply missing from the
            // DataSet.
            try
            {
                using (var cnt = new OleDbConnection(string.Format(Strings.ConnectionString, filename)))
                {
                    cnt.Open();
                    // Every split file is queried with the same "TABLE" argument. The numbered
                    // name comes from tableName instead.
                    var sel = new OleDbCommand(string.Format(Strings.SelectCommand, "TABLE"), cnt);
                    var dt = new DataTable(tableName);
                    var da = new OleDbDataAdapter(sel);
                    da.Fill(dt);
                    _dataSet.Tables.Add(dt);
                }
            }
            catch
            {
            }
        }

        #region privated fields
        private readonly string _url;
        private string _tempFilename;
        private string[] _splitFiles;
        private DataSet _dataSet;
        private string _html;
        #endregion

        #region Public properties
        /// <summary>
        /// Each get repeats the whole fetch, split and read, and returns a new DataSet.
        /// </summary>
        public DataSet TableDataset
        {
            get { return GetTableDataset(); }
        }
        #endregion

        public void Dispose()
        {
            if (string.IsNullOrEmpty(_tempFilename))
                return;
            if (File.Exists(_tempFilename))
                File.Delete(_tempFilename);
        }
    }
}
