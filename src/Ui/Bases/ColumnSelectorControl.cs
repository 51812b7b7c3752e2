/*
 * Lets the user choose and reorder the columns of a DataTable through a checked list whose items
 * hold the DataColumn objects themselves. Setting Data rebuilds the list with one item per column
 * in table order. SelectedColumns reads back the checked items in their current list order, so
 * reordering changes the order of the returned array. The move buttons swap neighbouring items,
 * and UpdatePositionContexts re-enables them from the highlighted index after each move or
 * selection change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace SyneLia.DataTools.Ui.Bases
{
    public partial class ColumnSelectorControl : XtraUserControl
    {
        /// <summary>
        /// Table last given to Data. Populate returns early while it is null, so assigning null
        /// keeps the previous items on screen.
        /// </summary>
        private System.Data.DataTable _data;
        /// <summary>
        /// Starts true, matching the designer, where both move buttons are visible.
        /// </summary>
        bool _movable = true;
        public ColumnSelectorControl()
        {
            InitializeComponent();
        }

        public System.Data.DataColumn[] SelectedColumns
        {
            get { return GetSelectedColumns(); }
            // Clears every check first, then checks items whose Value is the very same column
            // object, because == compares references here. A column from another table, even with
            // the same name, checks nothing.
            set
            {
                UnSelectAll();

                foreach (System.Data.DataColumn column in value)
                {
                    foreach (CheckedListBoxItem item in columnsCheckedListBoxControl.Items)
                    {
                        if (item.Value == column)
                            item.CheckState = CheckState.Checked;
                    }
                }
            }
        }

         public System.Data.DataTable Data
        {
            get { return _data; }
            // Repopulates on every set, even with the same table, which discards current check
            // states and order.
            set { SetData(value); }
        }

         [Category("Misc")]
         public bool ColumnsAreMoveable
         {
             get { return _movable; }
             set
             {
                 _movable = value;
                 this.moveDownSimpleButton.Visible = _movable;
                 this.moveUpSimpleButton.Visible = _movable;
             }
         }
         
         /// <summary>
         /// Walks items in displayed order. Any state other than Checked counts as not selected.
         /// </summary>
         private System.Data.DataColumn[] GetSelectedColumns()
        {
            List<System.Data.DataColumn> columns = new List<System.Data.DataColumn>();

            foreach (CheckedListBoxItem item in columnsCheckedListBoxControl.Items)
            {
                if (item.CheckState == CheckState.Checked)
                    columns.Add(item.Value as DataColumn);
            }

            return columns.ToArray();
        }

        private void SetData(System.Data.DataTable value)
        {
            _data = value;
            Populate();
        }

        private void Populate()
        {
            if (_data == null) return;

            // Wrapping the clear and refill in BeginUpdate and a finally-guarded EndUpdate makes
            // the list repaint once, and it is never left frozen if adding fails.
            columnsCheckedListBoxControl.BeginUpdate();

            try
            {
                columnsCheckedListBoxControl.Items.Clear();

                foreach (System.Data.DataColumn column in _data.Columns)
                    columnsCheckedListBoxControl.Items.Add(column);
            }
            finally
            {
                columnsCheckedListBoxControl.EndUpdate();
            }
        }

        /// <summary>
        /// With 5 items, index 0 enables only Down, index 4 only Up, and -1 (nothing highlighted)
        /// disables both.
        /// </summary>
        private void UpdatePositionContexts()
        {
            // up button
            moveUpSimpleButton.Enabled = columnsCheckedListBoxControl.SelectedIndex > 0;

            // down button
            moveDownSimpleButton.Enabled = columnsCheckedListBoxControl.SelectedIndex >= 0 &&
                columnsCheckedListBoxControl.SelectedIndex < columnsCheckedListBoxControl.Items.Count - 1;
        }

        /// <summary>
        /// Exchanges the Value and check state of two items rather than the items themselves. From
        /// positionA only Checked is carried over; any other state arrives at positionB as
        /// Unchecked.
        /// </summary>
        private void SwapItems(int positionA, int positionB)
        {
            DataColumn columnA = columnsCheckedListBoxControl.Items[positionA].Value as DataColumn;
            bool itemACheckState = columnsCheckedListBoxControl.Items[positionA].CheckState == CheckState.Checked;

            columnsCheckedListBoxControl.Items[positionA].Value = columnsCheckedListBoxControl.Items[positionB].Value;
            columnsCheckedListBoxControl.Items[positionA].CheckState = columnsCheckedListBoxControl.Items[positionB].CheckState;

            columnsCheckedListBoxControl.Items[positionB].Value = columnA;
            columnsCheckedListBoxControl.Items[positionB].CheckState = (itemACheckState ? CheckState.Checked : CheckState.Unchecked);
        }

        private void selectAllSimpleButton_Click(object sender, EventArgs e)
        {
            SelectAll();
        }

        private void selectNoneSimpleButton_Click(object sender, EventArgs e)
        {
            UnSelectAll();
        }

        /// <summary>
        /// Checked becomes Unchecked; every other state becomes Checked.
        /// </summary>
        private void invertSimpleButton_Click(object sender, EventArgs e)
        {
            foreach (CheckedListBoxItem _object in columnsCheckedListBoxControl.Items)
                _object.CheckState = _object.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
        }

        private void moveUpSimpleButton_Click(object sender, EventArgs e)
        {
            // Rejects the top item and an empty selection. For example, index 3 is swapped with 2,
            // and the selection then moves to 2 so the highlight follows the moved column.
            if (columnsCheckedListBoxControl.SelectedIndex <= 0 ||
                columnsCheckedListBoxControl.SelectedIndex >= columnsCheckedListBoxControl.Items.Count)
                return;

            SwapItems(columnsCheckedListBoxControl.SelectedIndex, columnsCheckedListBoxControl.SelectedIndex - 1);
            --columnsCheckedListBoxControl.SelectedIndex;
            UpdatePositionContexts();
        }

        private void moveDownSimpleButton_Click(object sender, EventArgs e)
        {
            // Rejects the last item (Count - 1) and -1. Index 1 is swapped with 2, and the
            // selection follows to 2.
            if (columnsCheckedListBoxControl.SelectedIndex < 0 ||
                columnsCheckedListBoxControl.SelectedIndex >= columnsCheckedListBoxControl.Items.Count - 1)
                return;

            SwapItems(columnsCheckedListBoxControl.SelectedIndex, columnsCheckedListBoxControl.SelectedIndex + 1);
            ++columnsCheckedListBoxControl.SelectedIndex;
            UpdatePositionContexts();
        }

        private void columnsCheckedListBoxControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdatePositionContexts();
        }

        public void SelectAll()
        {
            foreach (CheckedListBoxItem _object in columnsCheckedListBoxControl.Items)
                _object.CheckState = CheckState.Checked;
        }

        /// <summary>
        /// Also called by the SelectedColumns setter before it applies new checks.
        /// </summary>
        public void UnSelectAll()
        {
            foreach (CheckedListBoxItem _object in columnsCheckedListBoxControl.Items)
                _object.CheckState = CheckState.Unchecked;
        }
    }
}
