/*
 * Splits a text file into numbered pieces that each repeat its header lines, and merges files back
 * into one that keeps only the first file's headers. Both methods work line by line and treat the
 * first headerLines lines of each file as headers.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ZENBERA.Utils.IO
{
    public static class TextFileHelper
    {
        public static void SplitFile(string sourceFile, int headerLines, int rowCount, string fileFormatString)
        {
            List<string> headers = new List<string>();
            if (!File.Exists(sourceFile)) { throw new FileNotFoundException("Source files does not exist.", sourceFile); }
            using (StreamReader reader = new StreamReader(sourceFile))
            {
                int x;
                string line;
                
                // Recover headers
                try
                {
                    // ReadLine returns null at end of file rather than throwing, so a short file
                    // is refused here.
                    for (x = 0; x < headerLines; x++)
                    {
                        line = reader.ReadLine();
                        if (line == null) throw new EndOfStreamException();
                        headers.Add(line);
                    }
                }
                catch {  throw new ApplicationException("There were not enough headers in the source file."); }

                // Split file
                int fileCount = 0, rows = 0;
                StreamWriter writer = null;
                while (!reader.EndOfStream)
                {
                    // An output file is opened only when a data line is waiting, so no header-only
                    // file is written. Names come from string.Format(fileFormatString, n), with n
                    // counting from 0.
                    if (writer == null)
                    {
                        writer = new StreamWriter(string.Format(fileFormatString, fileCount++));
                        foreach (string header in headers)
                        { writer.WriteLine(header); }
                    }

                    string dataLine = reader.ReadLine();
                    writer.WriteLine(dataLine);
                    rows++;

                    // Example: 250 data lines with rowCount 100 give files 0, 1 and 2, holding
                    // 100, 100 and 50 rows after the headers. A rowCount of zero or less closes
                    // each file after one row.
                    if (rows >= rowCount)
                    {
                        rows = 0;
                        writer.Flush();
                        writer.Close();
                        writer = null;
                    }
                }

                // Closes the last, partly filled piece.
                if (writer != null)
                { 
                    writer.Flush();
                    writer.Close();
                    writer = null;
                }
            }
        }

        public static void MergeFile(string[] sourceFiles, int headerLines, string outputFile)
        {
            bool headersCopied = false;
            // StreamWriter creates or overwrites outputFile, and the sources are appended in array
            // order.
            using (StreamWriter writer = new StreamWriter(outputFile))
            {
                foreach (string sourceFile in sourceFiles)
                {
                    using (StreamReader reader = new StreamReader(sourceFile))
                    {
                        // Write headers first file
                        for (int x = 0; x < headerLines; x++)
                        {
                            // Later files' header lines are still read so that they are skipped
                            // rather than copied.
                            string line = reader.ReadLine();
                            if (!headersCopied) { writer.WriteLine(line); }
                        }
                        headersCopied = true;

                        // Write out data
                        while (!reader.EndOfStream)
                        { writer.WriteLine(reader.ReadLine()); }

                        writer.Flush();
                    }
                }

                writer.Flush();
                writer.Close();
            }
        }
    }
}
