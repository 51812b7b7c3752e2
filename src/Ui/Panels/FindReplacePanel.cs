/*
 * Turns the panel's editors into search settings and raises them as events for another component
 * to act on. Each button click builds a FindEventArgs, or a ReplaceEventArgs that wraps the same
 * find settings, and passes it to one of four events. The panel starts disabled from its designer
 * setup and turns on only while the host reports an active worksheet.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneLia.DataTools.Interfaces;

namespace SyneLia.DataTools.Ui.Panels
{
    public partial class FindReplacePanel : XtraUserControl
    {
        /// <summary>
        /// Handlers always receive a null sender, so they must read everything they need from the
        /// event args.
        /// </summary>
        public event EventHandler<FindEventArgs> FindPrevious;
        public event EventHandler<FindEventArgs> FindNext;
        public event EventHandler<ReplaceEventArgs> Replace;
        public event EventHandler<ReplaceEventArgs> ReplaceAll;
        
        public FindReplacePanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The host subscription is made here rather than in the constructor, and skipped in design
        /// mode, so the designer never touches EngineApi.Host.
        /// </summary>
        private void FindReplacePanel_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            EngineApi.Host.ActiveWorksheetChanged += Host_ActiveWorksheetChanged;
        }

        /// <summary>
        /// Until this first fires, the panel stays disabled, so every button is inert before any
        /// worksheet change.
        /// </summary>
        private void Host_ActiveWorksheetChanged(object sender, EventArgs e)
        {
            Enabled = EngineApi.Host.ActiveWorksheet != null;
        }

        private void previousSimpleButton_Click(object sender, EventArgs e)
        {
            OnFindPrevious(GetFindEventArgs());
        }

        private void nextSimpleButton_Click(object sender, EventArgs e)
        {
            OnFindNext(GetFindEventArgs());
        }

        private void replaceSimpleButton_Click(object sender, EventArgs e)
        {
            OnReplace(GetReplaceEventArgs());
        }

        private void replaceAllSimpleButton_Click(object sender, EventArgs e)
        {
            OnReplaceAll(GetReplaceEventArgs());
        }

        
        protected virtual FindEventArgs GetFindEventArgs()
        {
            var findEventArgs = new FindEventArgs();
            findEventArgs.FindText = textToFindComboBoxEdit.Text;
            findEventArgs.IgnoreCase = ignoreCaseCheckEdit.Checked;
            // The index follows the order of the match combo items: 0 "Any part of field", 1
            // "Whole field", 2 "Start of field", 3 "End of field". Reordering those items changes
            // the mode. No selection (-1) falls back to Contains.
            switch (matchComboBoxEdit.SelectedIndex)
            {
                case 0:
                    findEventArgs.Match = HostApplication.MatchModeEnum.Contains;
                    break;
                case 1:
                    findEventArgs.Match = HostApplication.MatchModeEnum.WholeCell;
                    break;
                case 2:
                    findEventArgs.Match = HostApplication.MatchModeEnum.StartOfCell;
                    break;
                case 3:
                    findEventArgs.Match = HostApplication.MatchModeEnum.EndOfCell;
                    break;
                default:
                    findEventArgs.Match = HostApplication.MatchModeEnum.Contains;
                    break;
            }
            // Only index 0 ("Current Column") restricts the search. Any other index, including -1
            // for no selection, searches any column.
            switch (findInComboBoxEdit.SelectedIndex)
            {
                case 0:
                    findEventArgs.Column = HostApplication.FindColumnEnum.CurrentColumn;
                    break;
                default:
                    findEventArgs.Column = HostApplication.FindColumnEnum.AnyColumn;
                    break;
            }
            return findEventArgs;
        }

        protected virtual ReplaceEventArgs GetReplaceEventArgs()
        {
            // Building on GetFindEventArgs keeps replace searches under exactly the same criteria
            // as Previous and Next. When the checkbox is ticked, the mode is EntireField,
            // otherwise TextOnly.
            var replaceEventArgs = new ReplaceEventArgs(GetFindEventArgs())
            {
                ReplaceText = replaceWithComboBoxEdit.Text,                
                ReplaceMode = replaceWholeCellCheckEdit.Checked ? HostApplication.ReplaceModeEnum.EntireField : HostApplication.ReplaceModeEnum.TextOnly
            };
            return replaceEventArgs;
        }

        protected virtual void OnFindPrevious(FindEventArgs findEventArgs)
        {
            // The null check stops a click from throwing when nothing has subscribed.
            if (FindPrevious != null) FindPrevious(null, findEventArgs);
        }

        protected virtual void OnFindNext(FindEventArgs findEventArgs)
        {
            if (FindNext != null) FindNext(null, findEventArgs);
        }

        protected virtual void OnReplace(ReplaceEventArgs replaceEventArgs)
        {
            if (Replace != null) Replace(null, replaceEventArgs);
        }

        protected virtual void OnReplaceAll(ReplaceEventArgs replaceEventArgs)
        {
            if (ReplaceAll != null) ReplaceAll(null, replaceEventArgs);
        }

    }

    public class FindEventArgs : EventArgs
    {
        public string FindText { get; set; }
        public bool IgnoreCase { get; set; }
        public HostApplication.MatchModeEnum Match { get; set; }
        public HostApplication.FindColumnEnum Column { get; set; }
    }

    public class ReplaceEventArgs : FindEventArgs
    {
        public ReplaceEventArgs()
        {
        }

        /// <summary>
        /// Copies the four find fields by hand, so any property added to FindEventArgs must also be
        /// copied here or replace actions will drop it.
        /// </summary>
        public ReplaceEventArgs(FindEventArgs findEventArgs)
        {
            FindText = findEventArgs.FindText;
            IgnoreCase = findEventArgs.IgnoreCase;
            Match = findEventArgs.Match;
            Column = findEventArgs.Column;
        }
        public string ReplaceText { get; set; }
        public HostApplication.ReplaceModeEnum ReplaceMode { get; set; }
    }
}
