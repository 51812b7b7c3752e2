/*
 * Writes small text files to the temp folder and checks how DelimitedTextFileReader,
 * FixedLengthTextFileReader and TextFileHelper handle them. The readers are checked on parsed
 * cells, added columns, warnings and skipped lines, and TextFileHelper on a split followed by a
 * merge that gives back the source file.
 */
using System.Data;
using System.IO;
using Xunit;
using ZENBERA.Utils.IO;

namespace SyneLia.DataTools.Tests
{
    /// <summary>
    /// The text readers and the split/merge helper (ZENBERA/Utils/IO) on files written by the test.
    /// </summary>
    public class TextFileTests
    {
        /// <summary>
        /// Returns the path of a new temp file holding the lines, which is never deleted
        /// afterwards.
        /// </summary>
        private static string Write(params string[] lines)
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, lines);
            return file;
        }

        [Fact]
        public void DelimitedReaderKeepsQuotedDelimitersDoubledQuotesAndEmptyLastField()
        {
            string file = Write("Name,Town,Note", "\"Smith, Bob\",Leeds,", "Ann,\"say \"\"hi\"\"\",x");
            using (var reader = new DelimitedTextFileReader(file, '"', ',', true))
            {
                DataTable data = reader.ImportedData;
                Assert.Equal(new[] { "Name", "Town", "Note" }, new[] { data.Columns[0].ColumnName, data.Columns[1].ColumnName, data.Columns[2].ColumnName });
                Assert.Equal(2, data.Rows.Count);
                Assert.Equal("Smith, Bob", data.Rows[0][0]);
                Assert.Equal("", data.Rows[0][2]);
                Assert.Equal("say \"hi\"", data.Rows[1][1]);
                Assert.False(reader.HasWarnings);
            }
        }

        [Fact]
        public void DelimitedReaderAddsColumnsForExtraFieldsWithAWarningAndStopsAtTheTrialLimit()
        {
            // One header field "A" and 150 data lines with two fields each, so the reader must add
            // a second column and raise a warning. The assertion only requires that fewer than 150
            // rows are read.
            var lines = new string[151];
            lines[0] = "A";
            for (int i = 1; i < lines.Length; i++) lines[i] = i + "|extra";
            using (var reader = new DelimitedTextFileReader(Write(lines), null, '|', true, true))
            {
                DataTable data = reader.ImportedData;
                Assert.Equal(2, data.Columns.Count);
                Assert.True(reader.HasWarnings);
                Assert.True(data.Rows.Count < 150);
            }
            Assert.Throws<FileNotFoundException>(() => new DelimitedTextFileReader("/nonexistent/file.csv", '"', ',', false).ImportedData);
        }

        [Fact]
        public void FixedLengthReaderDetectsFieldsFromTheSpaces()
        {
            // Runs of spaces split each line into fields starting at positions 0, 5 and 11, so
            // "56" comes back without its trailing spaces.
            string file = Write("AB   1234  X", "CD   56    Y", "EFG  7890  Z");
            using (var reader = new FixedLengthTextFileReader(file, false, false, false, null))
            {
                // This call must come before ImportedData, since it builds the FieldDefs the
                // import uses.
                reader.AutoDetectFieldDefs();
                Assert.Equal(3, reader.FieldDefs.Length);
                DataTable data = reader.ImportedData;
                Assert.Equal(3, data.Rows.Count);
                Assert.Equal(new object[] { "EFG", "7890", "Z" }, data.Rows[2].ItemArray);
                Assert.Equal("56", data.Rows[1][1]);
            }

            // A one-character column before a gap is a field of its own, and a line holding an ignorable marker is skipped.
            file = Write("A  12", "(1 row affected)", "B  34");
            // The line holding "affected)" is dropped, leaving two rows, and the single letter
            // before the gap becomes a field of its own.
            using (var reader = new FixedLengthTextFileReader(file, false, false, false, new[] { "affected)" }))
            {
                reader.AutoDetectFieldDefs();
                DataTable data = reader.ImportedData;
                Assert.Equal(2, data.Rows.Count);
                Assert.Equal(new object[] { "B", "34" }, data.Rows[1].ItemArray);
            }
        }

        [Fact]
        public void SplitThenMergeGivesBackTheFileAndAShortFileIsRefused()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string source = Path.Combine(dir, "all.txt");
            File.WriteAllLines(source, new[] { "H", "1", "2", "3", "4", "5" });
            string format = Path.Combine(dir, "part{0}.txt");
            // With 1 header line and 2 lines per part, the six lines give part0 as H,1,2, part1 as
            // H,3,4 and part2 as H,5. Parts are numbered from 0, so no part3 is written.
            TextFileHelper.SplitFile(source, 1, 2, format);
            Assert.Equal(new[] { "H", "1", "2" }, File.ReadAllLines(string.Format(format, 0)));
            Assert.Equal(new[] { "H", "5" }, File.ReadAllLines(string.Format(format, 2)));
            Assert.False(File.Exists(string.Format(format, 3)));

            string merged = Path.Combine(dir, "merged.txt");
            // The header is kept once and the data lines are joined in order, which rebuilds the
            // source file exactly.
            TextFileHelper.MergeFile(new[] { string.Format(format, 0), string.Format(format, 1), string.Format(format, 2) }, 1, merged);
            Assert.Equal(File.ReadAllLines(source), File.ReadAllLines(merged));

            // A header count of 10 is more than the file's 6 lines, so the split throws an
            // ApplicationException.
            Assert.Throws<System.ApplicationException>(() => TextFileHelper.SplitFile(source, 10, 2, format));
        }
    }
}
