/*
 * Exports the rows of a DataTable to one or more text files, either delimited with optional
 * quoting or fixed-width with padded columns, and can zip the results. Run drives the sequence:
 * FirstPass works out column widths for the auto-size modes, GenerateFiles writes the rows one at
 * a time and starts a new file whenever the split size is reached, and CompressFiles packs every
 * written file into one zip and deletes the originals. Each header or row is first staged in a
 * shared column-to-text dictionary, which WriteFixedLine or WriteLine then formats in
 * OutputColumns order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;
using ICSharpCode.SharpZipLib.Zip;

namespace SyneLia.DataTools.GenericFiles.Engine
{
    public class TextFileExportEngine
    {
        #region private variables

        /// <summary>
        /// Counts split parts for the life of the instance; it is pre-incremented, so the first
        /// part is numbered 1.
        /// </summary>
        private int _fileNumber = 0;
        /// <summary>
        /// Index of the next Data row to write, shared by GenerateFiles and WriteNextDataLine.
        /// </summary>
        private int _masterRowCounter = 0;

        private StreamWriter _streamWriter = null;
        /// <summary>
        /// Staging buffer for one line, cleared before each header or row; OutputColumns must not
        /// repeat a column, or Add throws.
        /// </summary>
        private Dictionary<DataColumn, string> _dataToWrite = new Dictionary<DataColumn, string>();
        /// <summary>
        /// Every file opened, in order, for CompressFiles to zip and delete.
        /// </summary>
        private List<string> _fileList = new List<string>();

        #endregion


        /// <summary>
        /// Only the two auto-size values make FirstPass compute widths; the manual values keep
        /// ColumnLengths as the caller set it, and it must then hold every output column.
        /// IndividualAutoSize is the zero value, so it is the default.
        /// </summary>
        public enum FixedLengthModeEnum
        {
            IndividualAutoSize,
            CommonAutoSize,
            CommonManualSize,
            IndividualManualSize,
            // SendTo asks for the columns sized to their data.
            TrimData = IndividualAutoSize
        }

        #region Public properties

        public string BaseFilename { get; set; }
        public bool FixedLength { get; set; }

        public DataTable Data { get; set; }
        public DataColumn[] OutputColumns { get; set; }
        public Dictionary<DataColumn, int> ColumnLengths { get; set; }
        public FixedLengthModeEnum FixedLengthMode { get; set; }

        /// <summary>
        /// Rows per file; zero or less writes a single file at BaseFilename.
        /// </summary>
        public int SplitSize { get; set; }
        public bool Compress { get; set; }

        public bool IncludeHeaders { get; set; }
        public bool QuoteHeaders { get; set; }
        public string EnquoteField { get; set; }
        public string DequoteField { get; set; }
        public string DelimField { get; set; }

        public Encoding UseEncoding { get; set; }
        #endregion

        public TextFileExportEngine()
            : base()
        {
        }

        void Validate()
        {
        }

        private void FirstPass()
        {
            if (FixedLengthMode == FixedLengthModeEnum.CommonAutoSize || FixedLengthMode == FixedLengthModeEnum.IndividualAutoSize)
            {
                ColumnLengths = new Dictionary<DataColumn, int>();
                DataColumn dc;
                string s;
                int t;

                foreach (var item in OutputColumns)
                {
                    dc = item;
                    // Each width starts at the header name's length and grows to the longest
                    // value, e.g. column "Id" with values "7" and "12345" gets width 5.
                    ColumnLengths.Add(dc, dc.ColumnName.Length);
                }

                // maxLen tracks the widest text across all columns and is used only by
                // CommonAutoSize to give every column the same width.
                int maxLen = ColumnLengths.Values.DefaultIfEmpty(0).Max();

                foreach (DataRow dr in Data.Rows)
                {
                    foreach (var c in OutputColumns)
                    {
                        dc = c;

                        s = Convert.ToString(dr[dc]);
                        t = s == null ? 0 : s.Length;
                        if (t > maxLen) maxLen = t;

                        if (t > ColumnLengths[dc])
                            ColumnLengths[dc] = t;
                    }
                }

                if (FixedLengthMode == FixedLengthModeEnum.CommonAutoSize)
                {
                    foreach (var item in OutputColumns)
                    {
                        dc = item;
                        ColumnLengths[dc] = maxLen;
                    }
                }
            }
        }

        private void GenerateFiles()
        {
            int _dataFileRowCounter = 0;
            _masterRowCounter = 0; // re-init for processing

            // Process file generation here

            do
            {
                if (_streamWriter == null)
                {
                    GetNextFile();
                }

                // Write the next row
                WriteNextDataLine();

                _dataFileRowCounter++;
                _masterRowCounter++;

                // For example, SplitSize 100 with 250 rows gives parts of 100, 100 and 50 rows;
                // the next pass reopens through GetNextFile.
                if (SplitSize > 0 && _dataFileRowCounter >= SplitSize)
                {
                    // Close file and start again
                    CloseFile();
                    _dataFileRowCounter = 0;
                }
            }
            while (_masterRowCounter < Data.Rows.Count);

            CloseFile();
        }

        private void WriteNextDataLine()
        {
            _dataToWrite.Clear();

            // The guard matters for an empty table: the do-while body still runs once, so one file
            // holding only the header line is created.
            if (_masterRowCounter < Data.Rows.Count)
            {
                DataRow dr = Data.Rows[_masterRowCounter];
                foreach (DataColumn dc in OutputColumns)
                    _dataToWrite.Add(dc, Convert.ToString(dr[dc]));

                if (FixedLength)
                    WriteFixedLine();
                else
                    WriteLine(!FixedLength);
            }
        }

        private void CloseFile()
        {
            if (_streamWriter != null)
            {
                _streamWriter.Flush();
                _streamWriter.Close();
                // A null writer is what makes GenerateFiles open the next file.
                _streamWriter = null;
            }
        }

        private void WriteHeaders()
        {
            if (IncludeHeaders == false)
                return;

            _dataToWrite.Clear();
            foreach (DataColumn dc in OutputColumns)
                _dataToWrite.Add(dc, dc.ColumnName);

            if (FixedLength)
                WriteFixedLine();
            else
                WriteLine(QuoteHeaders);
        }

        private string ExactSize(string value, int size)
        {
            if (value == null)
                value = string.Empty;

            // Cuts or right-pads with spaces, e.g. ("abc", 5) gives "abc  " and ("abcdef", 4)
            // gives "abcd".
            if (value.Length > size)
                value = value.Remove(size);
            else
                while (value.Length < size)
                    value += " ";

            return value;
        }

        private void WriteFixedLine()
        {
            StringBuilder sb = new StringBuilder();

            foreach (DataColumn dc in OutputColumns) // in the same order!
                sb.Append(ExactSize(_dataToWrite[dc], ColumnLengths[dc]) + " ");

            _streamWriter.WriteLine(sb.ToString());
        }

        private void WriteLine(bool quoteFields)
        {
            StringBuilder _sb = new StringBuilder();

            foreach (DataColumn dc in OutputColumns) // export data in same order as output columns
            {
                _sb.AppendFormat
                (
                    "{0}{1}{2}{3}",
                    quoteFields ? EnquoteField : string.Empty, // encapsulate start
                    quoteFields && !string.IsNullOrEmpty(DequoteField) ? _dataToWrite[dc].Replace(DequoteField, DequoteField + DequoteField) : _dataToWrite[dc], // output data, a quote in it doubled
                    quoteFields ? DequoteField : string.Empty, // encapsulate end
                    dc != OutputColumns.Last<DataColumn>() ? DelimField : string.Empty // delimit with delim only
                );
            }
            _streamWriter.WriteLine(_sb.ToString());
        }

        private void GetNextFile()
        {
            // Only do something if we don't already have an open file
            if (_streamWriter == null)
            {
                string fName = BaseFilename;
                // Parts are named from the base name, e.g. out\data.csv becomes
                // out\data_part1.csv, out\data_part2.csv.
                if (SplitSize > 0)
                    fName = Path.Combine
                    (
                        Path.GetDirectoryName(fName),
                        string.Format("{0}_part{1}{2}", Path.GetFileNameWithoutExtension(fName), ++_fileNumber, Path.GetExtension(fName))
                    );

                _fileList.Add(fName);
                // Passing false overwrites any existing file; each part gets its own header line.
                _streamWriter = new StreamWriter(fName, false, UseEncoding);
                WriteHeaders();
            }
        }

        private void CompressFiles()
        {
            if (Compress == true)
            {
                // The archive goes next to the base file, with the extension replaced by .zip.
                string _zipFileName = Path.Combine(Path.GetDirectoryName(BaseFilename), Path.GetFileNameWithoutExtension(BaseFilename) + ".zip");
                string file;

                using (ZipFile zf = ZipFile.Create(_zipFileName))
                {
                    zf.BeginUpdate();
                    try
                    {
                        foreach (var f in _fileList)
                        {
                            file = f;
                            // Entries are stored under the bare file name, without a directory.
                            zf.Add(file, Path.GetFileName(file));
                        }
                    }
                    finally
                    {
                        // Committing in finally saves what was added even if an Add throws.
                        zf.CommitUpdate();
                    }
                    zf.Close();
                }

                // delete the files that make up the zip file
                foreach (string f in _fileList)
                {
                    file = f;
                    File.Delete(file);
                }
            }
        }

        public void Run()
        {
            Validate();
            // Widths must exist before GenerateFiles reads them, and all files are closed before
            // CompressFiles zips them.
            FirstPass();
            GenerateFiles();
            CompressFiles();
        }
    }
}
