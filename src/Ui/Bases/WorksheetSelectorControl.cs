/*
 * Shows the host's worksheets as a checkable list, with buttons to check all, check none or
 * invert, and exposes the checked worksheets as an array. The list is filled once when the control
 * loads, outside the designer, from EngineApi.Host.Worksheets. Each ItemCheck from the inner list
 * is forwarded as this control's own ItemCheck event through DoItemCheck. SelectedWorksheets reads
 * and writes check state by worksheet object, and HasSelection is derived from it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using SyneLia.DataTools.Interfaces;

namespace SyneLia.DataTools.Ui.Bases
{
    public partial class WorksheetSelectorControl : DevExpress.XtraEditors.XtraUserControl
    {
        public WorksheetSelectorControl()
        {
            InitializeComponent();
        }

        #region Refresh Functions

        /// <summary>
        /// Appends to the existing items without clearing them, so each call adds every worksheet
        /// again; it is only called from Load.
        /// </summary>
        private void Populate()
        {
            worksheetCheckedListBoxControl.BeginUpdate();
            try
            {
                foreach (HostApplication.IWorksheet worksheet in EngineApi.Host.Worksheets)
                    worksheetCheckedListBoxControl.Items.Add(worksheet);
            }
            finally
            {
                // EndUpdate sits in finally so the list is not left frozen if enumerating the host
                // worksheets throws.
                worksheetCheckedListBoxControl.EndUpdate();
            }
        }

        #endregion Refresh Functions

        #region Events

        private void worksheetCheckedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            DoItemCheck();
        }

        private void invertSimpleButton_Click(object sender, EventArgs e)
        {
            // Only Checked maps to Unchecked, so an Indeterminate item ends up Checked.
            foreach (CheckedListBoxItem item in worksheetCheckedListBoxControl.Items)
                item.CheckState = (item.CheckState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
        }

        private void selectNoneSimpleButton_Click(object sender, EventArgs e)
        {
            foreach (CheckedListBoxItem item in worksheetCheckedListBoxControl.Items)
                item.CheckState = CheckState.Unchecked;
        }

        private void selectAllSimpleButton_Click(object sender, EventArgs e)
        {
            foreach (CheckedListBoxItem item in worksheetCheckedListBoxControl.Items)
                item.CheckState = CheckState.Checked;
        }

        private void WorksheetSelectorControl_Load(object sender, EventArgs e)
        {
            // In the designer no worksheets are loaded.
            if (DesignMode)
                return;

            Populate();
        }

        #region ItemCheck Event

        /// <summary>
        /// Backing delegate for ItemCheck; it is null while there are no subscribers.
        /// </summary>
        private EventHandler<EventArgs> ItemCheckEvent;

        public event EventHandler<EventArgs> ItemCheck
        {
            // Lock-free subscribe: combine onto the value just read, and store it only if the
            // field still holds that value; otherwise retry with the newer value, so concurrent
            // subscriptions are not lost.
            add
            {
                EventHandler<EventArgs> current = ItemCheckEvent;
                EventHandler<EventArgs> handler;
                do
                {
                    handler = current;
                    EventHandler<EventArgs> newHandler = (EventHandler<EventArgs>)System.Delegate.Combine(handler, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler<EventArgs>>(ref ItemCheckEvent, newHandler, handler);
                }
                while (current != handler);
            }
            // Same retry loop as add, using Delegate.Remove.
            remove
            {
                EventHandler<EventArgs> current = ItemCheckEvent;
                EventHandler<EventArgs> handler;
                do
                {
                    handler = current;
                    EventHandler<EventArgs> newHandler = (EventHandler<EventArgs>)System.Delegate.Remove(handler, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler<EventArgs>>(ref ItemCheckEvent, newHandler, handler);
                }
                while (current != handler);
            }
        }

        #endregion ItemCheck Event

        private void DoItemCheck()
        {
            // Sends empty EventArgs, so listeners read SelectedWorksheets to find out what
            // changed.
            if (ItemCheckEvent != null)
                ItemCheckEvent(this, new EventArgs());
        }

        #endregion Events

        #region Public Helper Methods

        /// <summary>
        /// Gets or sets the selected worksheet objects.
        /// </summary>
        public HostApplication.IWorksheet[] SelectedWorksheets
        {
            get
            {
                List<HostApplication.IWorksheet> selected = new List<HostApplication.IWorksheet>();
                // Value holds the object passed to Items.Add in Populate; an item whose Value is
                // not a worksheet adds a null entry.
                foreach (CheckedListBoxItem item in worksheetCheckedListBoxControl.CheckedItems)
                    selected.Add(item.Value as HostApplication.IWorksheet);
                return selected.ToArray();
            }
            set
            {
                // Clears every check first, then checks items whose Value is the same object
                // reference as a given worksheet. Worksheets not in the list are ignored, and a
                // null array throws in the foreach.
                worksheetCheckedListBoxControl.UnCheckAll();
                foreach (HostApplication.IWorksheet worksheet in value)
                    foreach (CheckedListBoxItem item in worksheetCheckedListBoxControl.Items)
                        if (item.Value == worksheet)
                            item.CheckState = CheckState.Checked;
            }
        }

        /// <summary>
        /// Gets a value indicating whether any worksheet is selected.
        /// </summary>
        public bool HasSelection
        {
            // Builds the whole SelectedWorksheets array on each call just to test its length.
            get { return (SelectedWorksheets.Length > 0); }
        }

        #endregion Public Helper Methods
    }
}
