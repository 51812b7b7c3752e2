// Stand-in for System.Speech.Synthesis.SpeechSynthesizer (System.Speech is not in Mono), for MiscOperations's ReaderDialog:
// Speak hands the text to Debian's espeak-ng (apt package espeak-ng) and waits until it has been spoken; where
// espeak-ng is not installed nothing is spoken.
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace System.Speech.Synthesis
{
    public sealed class SpeechSynthesizer : IDisposable
    {
        /// <summary>
        /// Speaks the text and returns when it is done, as the framework's synchronous Speak does.
        /// </summary>
        public void Speak(string textToSpeak)
        {
            if (string.IsNullOrEmpty(textToSpeak))
                return;
            var info = new ProcessStartInfo("espeak-ng") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true, CreateNoWindow = true };
            Process process;
            try { process = Process.Start(info); }
            catch (Win32Exception) { return; }
            using (process)
            {
                // The text goes through standard input, so no quoting of the command line is needed.
                process.StandardInput.Write(textToSpeak);
                process.StandardInput.Close();
                process.StandardError.ReadToEnd();
                process.WaitForExit();
            }
        }

        public void Dispose()
        {
        }
    }
}
