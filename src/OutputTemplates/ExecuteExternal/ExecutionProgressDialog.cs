/*
 * Runs an external program from a modal dialog and shows its standard output and standard error in
 * separate read-only tabs. Start sets up a Process with both streams redirected, starts
 * asynchronous line reads, then stays on the UI thread polling for exit while pumping window
 * messages. Each reader callback marshals its line back with BeginInvoke into a per-run buffer
 * that is rebuilt on every Start.
 */
using System;
using System.Text;
using System.Windows.Forms;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.OutputTemplates.Properties;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.OutputTemplates.ExecuteExternal
{
    public partial class ExecutionProgressDialog : BaseDialog
    {
        /// <summary>
        /// Set by Start; the wait loop polls it for exit and kills it if the user aborts.
        /// </summary>
        System.Diagnostics.Process _process;
        /// <summary>
        /// Holds every stdout line of the current run; it is written only on the UI thread.
        /// </summary>
        StringBuilder _standardOut;
        StringBuilder _standardError;

        public ExecutionProgressDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the dialog modally and disposes it once it closes.
        /// </summary>
        public static void Run()
        {
            using (ExecutionProgressDialog d = new ExecutionProgressDialog())
            {
                d.ShowDialog();
            }
        }

        private void startSimpleButton_Click(object sender, EventArgs e)
        {
            Start();
        }

        private void Start()
        {
            _standardError = new StringBuilder();
            _standardOut = new StringBuilder();

            _process = new System.Diagnostics.Process();

            _process.ErrorDataReceived += new System.Diagnostics.DataReceivedEventHandler(_process_ErrorDataReceived);
            _process.Exited += new EventHandler(_process_Exited);
            _process.OutputDataReceived += new System.Diagnostics.DataReceivedEventHandler(_process_OutputDataReceived);
            _process.StartInfo = new System.Diagnostics.ProcessStartInfo("calc.exe");
            _process.StartInfo.Arguments = "";
            // UseShellExecute must be false for the redirect flags to take effect; Process.Start
            // throws if redirection is requested with shell execute.
            _process.StartInfo.UseShellExecute = false;
            _process.StartInfo.RedirectStandardError = true;
            _process.StartInfo.RedirectStandardOutput = true;

            _process.Start();

            // These calls must follow Start; they raise the two DataReceived events once per line.
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();

            // The loop below lets the dialog take clicks, so Start is not offered again until the
            // process has ended.
            startSimpleButton.Enabled = false;
            bool terminate = false;
            do
            {
                // Each round waits up to 5 seconds in 100 ms slices and calls DoEvents between
                // slices so that output callbacks and clicks get handled; a program still running
                // after 5 s brings up the prompt, and answering No starts another 5 s round.
                DateTime waitUntil = DateTime.Now.AddSeconds(5);
                while (!_process.WaitForExit(100) && DateTime.Now < waitUntil)
                    Application.DoEvents();
                if (!_process.HasExited)
                {
                    if (EngineApi.Host.YesNo("The process does not appear to be responding. Do you want to abort the process?", "", true, false))
                        terminate = true;
                    else
                        terminate = false;
                }

            } while (!_process.HasExited && !terminate);

            // Reached after a normal exit or after a Yes; only the Yes case still has a live
            // process to kill.
            if (!_process.HasExited)
                _process.Kill();
            startSimpleButton.Enabled = true;
        }

        void _process_OutputDataReceived(object sender, System.Diagnostics.DataReceivedEventArgs e)
        {
            string line = e.Data;
            // BeginInvoke does not block the reader thread, which matters because the UI thread
            // only services the queue during DoEvents.
            BeginInvoke(new MethodInvoker(delegate
            {
                _standardOut.AppendLine(line);
                // The whole buffer is reassigned for every line, so the cost grows with the total
                // output.
                standardOutMemoEdit.Text = _standardOut.ToString();
            }));
        }

        void _process_Exited(object sender, EventArgs e)
        {

        }

        void _process_ErrorDataReceived(object sender, System.Diagnostics.DataReceivedEventArgs e)
        {
            string line = e.Data;
            // Works like the stdout handler, but fills the Errors tab.
            BeginInvoke(new MethodInvoker(delegate
            {
                _standardError.AppendLine(line);
                errorsMemoEdit.Text = _standardError.ToString();
            }));
        }
    }
}
