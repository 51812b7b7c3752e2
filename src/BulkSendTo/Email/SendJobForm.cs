/*
 * Sends one HTML email per row of a DataTable over SMTP on a BackgroundWorker, attaching the same
 * files to every message, and shows progress while it runs. When the form is first shown it builds
 * the SmtpClient from EmailSettings, sizes the progress bar to the row count and starts the
 * worker. DoWork sends the rows in order and reports a SendJobInfo after each send;
 * ProgressChanged turns it into status, bar and time labels on the UI thread. RunWorkerCompleted
 * disposes the client and shows the outcome. The form cannot close while the worker is busy, and
 * the Cancel button becomes Close afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Ui.Bases;

namespace SyneLia.DataTools.BulkSendTo.Email
{
    /// <summary>
    /// Must be built with the two-argument constructor before it is shown, since the parameterless
    /// one leaves _jobTable null and the Shown handler then throws when it reads the row count.
    /// </summary>
    public class SendJobForm : BaseDialog
    {
        private SimpleButton cancelSimpleButton;
        private LabelControl statusLabelControl;
        private ProgressBarControl progressBarControl;
        private LabelControl labelControl1;
        private LabelControl remainingStaticLabelControl;
        private LabelControl remainingLabelControl;
        private LabelControl elapsedTimeLabelControl;
        private IContainer components = null;

        /// <summary>
        /// Stays null until the form is shown, which is why the closing and button handlers test
        /// for null before IsBusy.
        /// </summary>
        private BackgroundWorker _backgroundWorker;
        /// <summary>
        /// Created on the UI thread, used by DoWork on the worker thread, then disposed and cleared
        /// when the run completes.
        /// </summary>
        private SmtpClient _smtpClient;
        private readonly DataTable _jobTable;
        /// <summary>
        /// File paths; each one is opened as a new Attachment for every message, and a null array
        /// makes DoWork throw on its first row.
        /// </summary>
        private readonly string[] _attachments;

        public SendJobForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each row needs the To, Cc, Bcc, Body, From, FromName and Subject columns.
        /// </summary>
        public SendJobForm(DataTable jobTable, string[] attachments)
            : this()
        {
            _jobTable = jobTable;
            _attachments = attachments;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires Shown, which starts sending as soon as the dialog appears. ControlBox is off, so
        /// the Cancel button, which is also the form's CancelButton, is the only close control.
        /// </summary>
        private void InitializeComponent()
        {
            cancelSimpleButton = new SimpleButton();
            statusLabelControl = new LabelControl();
            progressBarControl = new ProgressBarControl();
            labelControl1 = new LabelControl();
            remainingStaticLabelControl = new LabelControl();
            remainingLabelControl = new LabelControl();
            elapsedTimeLabelControl = new LabelControl();
            ((ISupportInitialize)progressBarControl.Properties).BeginInit();
            SuspendLayout();
            cancelSimpleButton.DialogResult = DialogResult.Cancel;
            cancelSimpleButton.Location = new Point(266, 106);
            cancelSimpleButton.Name = "cancelSimpleButton";
            cancelSimpleButton.Size = new Size(75, 23);
            cancelSimpleButton.TabIndex = 0;
            cancelSimpleButton.Text = "Cancel";
            cancelSimpleButton.Click += cancelSimpleButton_Click;
            statusLabelControl.AutoEllipsis = true;
            statusLabelControl.AutoSizeMode = LabelAutoSizeMode.None;
            statusLabelControl.Location = new Point(31, 32);
            statusLabelControl.Name = "statusLabelControl";
            statusLabelControl.Size = new Size(310, 17);
            statusLabelControl.TabIndex = 1;
            statusLabelControl.Text = "Starting...";
            progressBarControl.Location = new Point(31, 71);
            progressBarControl.Name = "progressBarControl";
            progressBarControl.Size = new Size(310, 18);
            progressBarControl.TabIndex = 2;
            labelControl1.Location = new Point(31, 106);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(60, 13);
            labelControl1.TabIndex = 3;
            labelControl1.Text = "Elapsed time";
            remainingStaticLabelControl.Location = new Point(31, 124);
            remainingStaticLabelControl.Name = "remainingStaticLabelControl";
            remainingStaticLabelControl.Size = new Size(49, 13);
            remainingStaticLabelControl.TabIndex = 3;
            remainingStaticLabelControl.Text = "Remaining";
            remainingLabelControl.Location = new Point(100, 124);
            remainingLabelControl.Name = "remainingLabelControl";
            remainingLabelControl.Size = new Size(64, 13);
            remainingLabelControl.TabIndex = 3;
            remainingLabelControl.Text = "Calculating...";
            elapsedTimeLabelControl.Location = new Point(100, 106);
            elapsedTimeLabelControl.Name = "elapsedTimeLabelControl";
            elapsedTimeLabelControl.Size = new Size(6, 13);
            elapsedTimeLabelControl.TabIndex = 3;
            elapsedTimeLabelControl.Text = "0";
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelSimpleButton;
            ClientSize = new Size(356, 149);
            ControlBox = false;
            Controls.Add(elapsedTimeLabelControl);
            Controls.Add(remainingLabelControl);
            Controls.Add(remainingStaticLabelControl);
            Controls.Add(labelControl1);
            Controls.Add(progressBarControl);
            Controls.Add(statusLabelControl);
            Controls.Add(cancelSimpleButton);
            Name = "SendJobForm";
            Text = "Sending Bulk Email";
            FormClosing += SendJobForm_FormClosing;
            Shown += SendJobForm_Shown;
            ((ISupportInitialize)progressBarControl.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private void SendJobForm_Shown(object sender, EventArgs e)
        {
            try
            {
                // Must run before RunWorkerAsync, because DoWork sends through _smtpClient without
                // a null check.
                CreateSmtpClient();
                _backgroundWorker = new BackgroundWorker();
                _backgroundWorker.DoWork += _backgroundWorker_DoWork;
                _backgroundWorker.ProgressChanged += _backgroundWorker_ProgressChanged;
                _backgroundWorker.RunWorkerCompleted += _backgroundWorker_RunWorkerCompleted;
                // Both flags must be true, or ReportProgress and CancelAsync throw
                // InvalidOperationException.
                _backgroundWorker.WorkerReportsProgress = true;
                _backgroundWorker.WorkerSupportsCancellation = true;
                progressBarControl.Position = 0;
                progressBarControl.Properties.Minimum = 0;
                // Matches MessageCount, which the progress handler uses as the bar position.
                progressBarControl.Properties.Maximum = _jobTable.Rows.Count;
                statusLabelControl.Text = "Starting...";
                _backgroundWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Credentials are always assigned, even when the user name is empty.
        /// </summary>
        private void CreateSmtpClient()
        {
            _smtpClient = new SmtpClient();
            _smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
            _smtpClient.Host = EmailSettings.Default.Host;
            _smtpClient.Port = EmailSettings.Default.Port;
            _smtpClient.Credentials = new NetworkCredential(EmailSettings.Default.Username,
                                                            EmailSettings.Default.Password);
            // A user name and password go to the server only over an encrypted connection.
            _smtpClient.EnableSsl = !string.IsNullOrEmpty(EmailSettings.Default.Username);
        }

        /// <summary>
        /// Runs on the UI thread for every outcome. The status label follows the order error, then
        /// cancelled, then finished, and a cancelled or failed run leaves the bar where the last
        /// report put it.
        /// </summary>
        private void _backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CloseSmtpClient();
            var exception = e.Error;
            // Result is read only when not cancelled, because reading it on a cancelled run
            // throws. DoWork catches its own exceptions and returns them as Result, so Error is
            // rarely set.
            if (exception == null && !e.Cancelled) exception = e.Result as Exception;
            if (exception != null) statusLabelControl.Text = "Error";
            else if (e.Cancelled) statusLabelControl.Text = "Cancelled by user";
            else
            {
                statusLabelControl.Text = "Finished";
                // A 1 of 1 bar shows full even when the table had no rows and Maximum was 0.
                progressBarControl.Properties.Minimum = 0;
                progressBarControl.Properties.Maximum = 1;
                progressBarControl.Position = 1;
            }
            // The estimate means nothing once the run has stopped, and the relabelled button now
            // takes the else branch of its click handler.
            remainingLabelControl.Hide();
            remainingStaticLabelControl.Hide();
            cancelSimpleButton.Text = "Close";
            // Comes after the labels are updated, so "Error" already shows behind the exception
            // dialog.
            if (exception != null) Host.ShowException(exception);
        }

        private void CloseSmtpClient()
        {
            // A second call finds the field null and does nothing.
            if (_smtpClient == null) return;
            _smtpClient.Dispose();
            _smtpClient = null;
        }

        /// <summary>
        /// The percentage in e is ignored here, and the bar uses MessageCount instead.
        /// </summary>
        private void _backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            var report = e.UserState as SendJobInfo;
            if (report == null) return;
            statusLabelControl.Text = report.MessageInfo;
            progressBarControl.Position = report.MessageCount;
            // Hours come from TotalHours so spans over a day don't wrap. Example: 65 s shows "1 m
            // 5 s".
            var hours = Convert.ToInt32(Math.Floor(report.ElapsedTime.TotalHours));
            var minutes = report.ElapsedTime.Minutes;
            var seconds = report.ElapsedTime.Seconds;
            // Trim removes the leading spaces left by empty parts, so 7 s shows "7 s" rather than
            // "  7 s".
            elapsedTimeLabelControl.Text = string.Format("{0} {1} {2} s", hours > 0 ? hours + " h" : "",
                                                         minutes > 0 ? minutes + " m" : "", seconds).Trim();
            // The test is strictly greater than 1, so exactly 60 s still shows "Less than 1
            // minute".
            if (report.Remaining.TotalMinutes > 1)
            {
                // Rounded to the nearest minute, so 1.4 minutes shows "1 minute".
                var remaining = Convert.ToInt32(report.Remaining.TotalMinutes);
                remainingLabelControl.Text = string.Format("{0} minute{1}", remaining, remaining == 1 ? "" : "s");
            }
            else remainingLabelControl.Text = "Less than 1 minute";
        }

        /// <summary>
        /// Runs on a pool thread and touches no controls; everything the UI shows goes through
        /// ReportProgress. A single SendJobInfo instance is filled in and reported after each
        /// message.
        /// </summary>
        private void _backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var totalNumberOfMessages = _jobTable.Rows.Count;
                var counter = 0;
                var startTime = DateTime.Now;
                var report = new SendJobInfo();
                foreach (DataRow message in _jobTable.Rows)
                {
                    counter++;
                    // Example: 3 of 8 gives 37.5, rounded to 38. The guard keeps an empty table
                    // from dividing by zero.
                    var percentage = totalNumberOfMessages > 0
                                         ? Convert.ToInt32((decimal)counter / totalNumberOfMessages * 100)
                                         : 0;
                    using (var mailmsg = new MailMessage())
                    {
                        // Disposing the MailMessage also disposes its attachments, so each message
                        // opens the files again.
                        foreach (var attachment in _attachments) mailmsg.Attachments.Add(new Attachment(attachment));
                        // Each column may hold several comma-separated addresses. Blank columns
                        // are skipped, and a row with all three blank reaches Send with no
                        // recipients, which SmtpClient rejects with an exception.
                        if (!string.IsNullOrWhiteSpace(message["Bcc"] as string)) mailmsg.Bcc.Add(message["Bcc"] as string);
                        if (!string.IsNullOrWhiteSpace(message["Cc"] as string)) mailmsg.CC.Add(message["Cc"] as string);
                        if (!string.IsNullOrWhiteSpace(message["To"] as string)) mailmsg.To.Add(message["To"] as string);
                        mailmsg.Body = message["Body"] as string;
                        mailmsg.IsBodyHtml = true;
                        mailmsg.From = new MailAddress(message["From"] as string, message["FromName"] as string);
                        mailmsg.Subject = message["Subject"] as string;
                        // Blocks the worker thread until the server has taken the message, so a
                        // slow server delays progress reports and cancellation.
                        _smtpClient.Send(mailmsg);
                        var recipients = string.Format("{0}, {1}, {2}", mailmsg.To, mailmsg.CC, mailmsg.Bcc);
                        report.MessageInfo = string.Format("{0}: {1}", recipients, mailmsg.Subject);
                        report.MessageCount = counter;
                        var elapsedTime = DateTime.Now.Subtract(startTime);
                        report.ElapsedTime = elapsedTime;
                        // Average time per message times the total, minus time already spent.
                        // Example: 10 s after 4 of 20 gives 10000 / 4 * 20 - 10000 = 40000 ms.
                        var remaining = new TimeSpan(0, 0, 0, 0,
                            Convert.ToInt32(elapsedTime.TotalMilliseconds / counter * totalNumberOfMessages -
                                            elapsedTime.TotalMilliseconds));
                        report.Remaining = remaining;
                        _backgroundWorker.ReportProgress(percentage, report);
                    }
                    // Cancellation is checked only after a send, so the current message always
                    // goes out. A cancel during the last message still ends as "Cancelled by
                    // user".
                    if (_backgroundWorker.CancellationPending)
                    {
                        // Makes the completion handler see Cancelled as true.
                        e.Cancel = true;
                        break;
                    }
                }
                // A null Result tells the completion handler that the run ended without an error.
                e.Result = null;
            }
            catch (Exception ex)
            {
                // Any failure, such as a null From address or an SMTP error, stops the batch at
                // that message and is shown once the run completes.
                e.Result = ex;
            }
        }

        private void SendJobForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The Cancel button's dialog result would close the form, so closing is refused while
            // the worker runs.
            if (_backgroundWorker != null && _backgroundWorker.IsBusy) e.Cancel = true;
        }

        /// <summary>
        /// While the job runs, a click only asks to stop after the user confirms. Afterwards it
        /// sets DialogResult to OK, which closes the dialog because the worker is no longer busy.
        /// </summary>
        private void cancelSimpleButton_Click(object sender, EventArgs e)
        {
            if (_backgroundWorker != null && _backgroundWorker.IsBusy)
            {
                // This only requests a stop. The worker notices it after the message being sent.
                if (Host.YesNo("Are you sure you want to cancel this operation?", "Send Bulk Mail", true))
                    _backgroundWorker.CancelAsync();
            }
            else DialogResult = DialogResult.OK;
        }
    }
}
