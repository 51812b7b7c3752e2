/*
 * Reads the text of a worksheet's selected cells aloud, one cell at a time, and highlights each
 * cell in the grid as it is spoken. When the dialog is shown, the selected cells are copied into a
 * queue. A BackgroundWorker then takes them off the queue and speaks each non-empty string with a
 * SpeechSynthesizer. Progress reports carry the current text and cell back to the UI thread, which
 * updates the label and the grid focus. Play and Pause set a flag that the worker polls, Stop
 * requests cancellation, and the dialog closes itself when the worker completes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.Ui.Bases;
using System.Collections.Generic;
using System.Speech.Synthesis;

namespace SyneLia.DataTools.MiscOperations.Speech
{
    public class ReaderDialog : BaseDialog
    {
        private IContainer components = null;

        /// <summary>
        /// Set on the UI thread and polled by the worker thread, which waits while it is true
        /// before taking the next cell.
        /// </summary>
        private bool _paused = false;
        private SpeechSynthesizer _synthesizer = null;        

        public ReaderDialog(IWorksheet worksheet)
        {
            InitializeComponent();
            _worksheet = worksheet;
        }

        private void pauseCheckButton_CheckedChanged(object sender, EventArgs e)
        {
            // Pausing takes effect only between cells, because a string already passed to Speak is
            // spoken to the end first.
            _paused = true;
        }

        private void playCheckButton_CheckedChanged(object sender, EventArgs e)
        {
            _paused = false;
        }

        private void stopSimpleButton_Click(object sender, EventArgs e)
        {
            // The worker checks CancellationPending only between cells, so the current cell
            // finishes speaking before reading stops.
            if (_backgroundWorker != null && _backgroundWorker.IsBusy)
                _backgroundWorker.CancelAsync();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ReaderDialog_Shown(object sender, EventArgs e)
        {
            // Reading starts from Shown rather than the constructor, so the dialog is visible
            // before the first cell is spoken.
            StartReading();
        }

        /// <summary>
        /// Loops until the queue is empty or cancellation is requested. For example, a queue of
        /// cells A, empty, B speaks A, skips the empty one, speaks B, and then ends on the empty
        /// queue. A null entry also ends the loop, even if cells remain after it.
        /// </summary>
        private void _backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Created on the worker thread and disposed in the finally block, so it lasts for
            // exactly one run.
            _synthesizer = new SpeechSynthesizer();
            try
            {
                ICell cell = null;
                do
                {
                    // process the paused operation
                    while (_paused && !_backgroundWorker.CancellationPending) { }

                    if (_speechQueue.Count > 0)
                    {
                        cell = _speechQueue.Dequeue();
                        // we need to do a second check to see if the operation has been
                        // cancelled
                        if (cell != null && !_backgroundWorker.CancellationPending)
                        {
                            // we have a match, start the operation
                            string s = cell.ContentAsString;
                            if (!string.IsNullOrEmpty(s))
                            {
                                _status.CurrentString = s;
                                _status.CurrentCell = cell;
                                // Reported before Speak so the label and grid show the cell while
                                // it is being heard; the percentage argument is unused.
                                _backgroundWorker.ReportProgress(0, _status);
                                // Blocks until the whole string is spoken.
                                _synthesizer.Speak(s);
                            }
                        }
                    }
                    else
                    {
                        // Setting null is what ends the loop once the queue is empty.
                        cell = null;
                    }
                } while (cell != null && !_backgroundWorker.CancellationPending);
            }
            finally
            {
                _synthesizer.Dispose();
            }
        }

        /// <summary>
        /// Runs on the UI thread. It clears the selection first so that only the cell being spoken
        /// stays selected.
        /// </summary>
        private void _backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ReaderStatus status = e.UserState as ReaderStatus;
            if (status != null)
            {
                scriptLabelControl.Text = status.CurrentString;
                if (status.CurrentCell != null)
                {
                    _worksheet.MainView.ClearSelection();
                    _worksheet.MainView.FocusedRowHandle = status.CurrentCell.RowHandle;
                    _worksheet.MainView.FocusedColumn = status.CurrentCell.GridColumn;
                    _worksheet.MainView.SelectCell(status.CurrentCell.RowHandle, status.CurrentCell.GridColumn);
                }
            }
        }

        private void _backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Fires for normal completion and for cancellation alike.
            Close();
        }

        private void ReaderDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_backgroundWorker != null)
            {
                // A busy worker is only asked to cancel here; its completion handler then calls
                // Close again.
                if (_backgroundWorker.IsBusy)
                {
                    _backgroundWorker.CancelAsync();
                }
                else
                    _backgroundWorker.Dispose();
            }
        }

        private void ReaderDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_backgroundWorker != null)
            {
                _backgroundWorker.CancelAsync();
                _backgroundWorker.Dispose();
            }
        }

        /// <summary>
        /// The queue must be filled from SelectedCells before ClearSelection runs, or the selection
        /// would already be gone. Cell selection mode lets the progress handler select single
        /// cells.
        /// </summary>
        private void StartReading()
        {
            _speechQueue = new Queue<ICell>();
            Array.ForEach(_worksheet.SelectedCells, _speechQueue.Enqueue);
            _worksheet.SelectionMode = SelectionModeEnum.CELLS;
            _worksheet.MainView.ClearSelection();
            _status = new ReaderStatus();
            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.DoWork += _backgroundWorker_DoWork;
            _backgroundWorker.ProgressChanged += _backgroundWorker_ProgressChanged;
            _backgroundWorker.RunWorkerCompleted += _backgroundWorker_RunWorkerCompleted;
            _backgroundWorker.WorkerReportsProgress = true;
            _backgroundWorker.WorkerSupportsCancellation = true;
            _backgroundWorker.RunWorkerAsync();
            _paused = false;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pauseCheckButton = new DevExpress.XtraEditors.CheckButton();
            this.playCheckButton = new DevExpress.XtraEditors.CheckButton();
            this.stopSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.readingGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.scriptLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.readingGroupControl)).BeginInit();
            this.readingGroupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // pauseCheckButton
            // 
            this.pauseCheckButton.AllowFocus = false;
            this.pauseCheckButton.GroupIndex = 1;
            this.pauseCheckButton.Image = global::SyneLia.DataTools.MiscOperations.Properties.Resources.mm_Pause_2;
            this.pauseCheckButton.Location = new System.Drawing.Point(320, 321);
            this.pauseCheckButton.Name = "pauseCheckButton";
            this.pauseCheckButton.Size = new System.Drawing.Size(74, 23);
            this.pauseCheckButton.TabIndex = 2;
            this.pauseCheckButton.TabStop = false;
            this.pauseCheckButton.Text = "Pause";
            this.pauseCheckButton.CheckedChanged += new System.EventHandler(this.pauseCheckButton_CheckedChanged);
            // 
            // playCheckButton
            // 
            this.playCheckButton.AllowFocus = false;
            this.playCheckButton.Checked = true;
            this.playCheckButton.GroupIndex = 1;
            this.playCheckButton.Image = global::SyneLia.DataTools.MiscOperations.Properties.Resources.mm_Play_2;
            this.playCheckButton.Location = new System.Drawing.Point(240, 321);
            this.playCheckButton.Name = "playCheckButton";
            this.playCheckButton.Size = new System.Drawing.Size(74, 23);
            this.playCheckButton.TabIndex = 1;
            this.playCheckButton.Text = "Play";
            this.playCheckButton.CheckedChanged += new System.EventHandler(this.playCheckButton_CheckedChanged);
            // 
            // stopSimpleButton
            // 
            this.stopSimpleButton.AllowFocus = false;
            this.stopSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.stopSimpleButton.Image = global::SyneLia.DataTools.MiscOperations.Properties.Resources.mm_Stop_2;
            this.stopSimpleButton.Location = new System.Drawing.Point(400, 321);
            this.stopSimpleButton.Name = "stopSimpleButton";
            this.stopSimpleButton.Size = new System.Drawing.Size(105, 23);
            this.stopSimpleButton.TabIndex = 3;
            this.stopSimpleButton.Text = "Stop Reading";
            this.stopSimpleButton.Click += new System.EventHandler(this.stopSimpleButton_Click);
            // 
            // readingGroupControl
            // 
            this.readingGroupControl.Controls.Add(this.scriptLabelControl);
            this.readingGroupControl.Location = new System.Drawing.Point(12, 12);
            this.readingGroupControl.Name = "readingGroupControl";
            this.readingGroupControl.Size = new System.Drawing.Size(493, 290);
            this.readingGroupControl.TabIndex = 0;
            this.readingGroupControl.Text = "Reading:";
            // 
            // scriptLabelControl
            // 
            this.scriptLabelControl.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.scriptLabelControl.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.scriptLabelControl.Appearance.Options.UseFont = true;
            this.scriptLabelControl.Appearance.Options.UseForeColor = true;
            this.scriptLabelControl.Appearance.Options.UseTextOptions = true;
            this.scriptLabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.scriptLabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.scriptLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.scriptLabelControl.Location = new System.Drawing.Point(19, 31);
            this.scriptLabelControl.Name = "scriptLabelControl";
            this.scriptLabelControl.Size = new System.Drawing.Size(469, 254);
            this.scriptLabelControl.TabIndex = 0;
            this.scriptLabelControl.Text = "Script";
            // 
            // ReaderDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.stopSimpleButton;
            this.ClientSize = new System.Drawing.Size(517, 356);
            this.Controls.Add(this.readingGroupControl);
            this.Controls.Add(this.playCheckButton);
            this.Controls.Add(this.pauseCheckButton);
            this.Controls.Add(this.stopSimpleButton);
            this.Name = "ReaderDialog";
            this.Text = "Data Reader";
            this.Shown += new System.EventHandler(this.ReaderDialog_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReaderDialog_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReaderDialog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.readingGroupControl)).EndInit();
            this.readingGroupControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Status for the background worker.
        /// </summary>
        private ReaderStatus _status;

        /// <summary>
        /// The background worker.
        /// </summary>
        private BackgroundWorker _backgroundWorker;
        private SimpleButton stopSimpleButton;
        private CheckButton pauseCheckButton;
        private CheckButton playCheckButton;
        /// <summary>
        /// The worksheet object.
        /// </summary>
        private IWorksheet _worksheet;
        /// <summary>
        /// Filled on the UI thread before the worker starts; from then on only the worker dequeues
        /// from it.
        /// </summary>
        private Queue<ICell> _speechQueue;
        private GroupControl readingGroupControl;
        private LabelControl scriptLabelControl;
    }
}
