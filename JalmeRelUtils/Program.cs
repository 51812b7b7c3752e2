// JalmeRelUtils.exe, the updater that the version manager (VersionManagerForm.CommitDownloads) starts beside the
// program once the downloaded plug-ins are unpacked: "-UPDATE <from> <to>" copies every file under <from> into <to> at
// the same relative path, replacing a copy whose content differs. The exit code is what the caller reads: 1 when files
// were added or replaced (a restart is pending), 0 when there was nothing to do, 2 for a wrong command line or when no
// file could be copied.
using System;
using System.IO;
using System.Linq;

namespace SyneLia.DataTools.JalmeRelUtils
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 3 || !string.Equals(args[0], "-UPDATE", StringComparison.OrdinalIgnoreCase) || !Directory.Exists(args[1]))
            {
                Console.Error.WriteLine("Usage: JalmeRelUtils -UPDATE <from folder> <to folder>");
                return 2;
            }
            return Update(Path.GetFullPath(args[1]), Path.GetFullPath(args[2]));
        }

        /// <summary>Copies the files under from into to; 1 when any was added or replaced, 0 when none needed it, 2 when every copy failed.</summary>
        private static int Update(string from, string to)
        {
            int copied = 0, failed = 0;
            foreach (string source in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(to, source.Substring(from.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));
                try
                {
                    if (File.Exists(target) && SameContent(source, target)) continue;
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    // The old copy is deleted first: a plug-in the running program has loaded keeps its old file
                    // (on Unix) instead of having it overwritten in place.
                    if (File.Exists(target)) File.Delete(target);
                    File.Copy(source, target);
                    Console.WriteLine("Updated " + target);
                    copied++;
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("Could not update " + target + ": " + ex.Message);
                    failed++;
                }
            }
            return copied > 0 ? 1 : failed > 0 ? 2 : 0;
        }

        private static bool SameContent(string a, string b)
        {
            return new FileInfo(a).Length == new FileInfo(b).Length && File.ReadAllBytes(a).SequenceEqual(File.ReadAllBytes(b));
        }
    }
}
