using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using SyneLia.DataTools.Ui.Bases;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;
using SyneLia.DataTools.DataProviders;
using SyneLia.DataTools.Engine;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using ZENBERA.Utils.Strings;

namespace SyneLia.DataTools.Ui.Worksheets
{
    /// <summary>
    /// provides the basic functionality needed to work with one or more columns of data in a grid.
    /// </summary>
    public partial class Worksheet : BaseGridForm, IWorksheet
    {

        /// <summary>
        /// ensures that grouping doesn't count extraneous spaces or get tripped up by DBNull. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView_CustomColumnGroup(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            // The handler only decides when both values are blank (null, DBNull or
            // whitespace-only). Those compare equal, so all blanks fall into one group. If only
            // one value is blank, Handled stays false and the grid groups by its default rules.
            if (
                (
                    e.Value1 == null || e.Value1 == DBNull.Value ||
                    string.IsNullOrWhiteSpace(e.Value1.ToString())  
                ) &&
                (
                    e.Value2 == null || e.Value2 == DBNull.Value ||
                    string.IsNullOrWhiteSpace(e.Value2.ToString())   
                )
                
            )
            {
                // The grid ignores Result unless Handled is also set.
                e.Result = 0;
                e.Handled = true;
            }
        }

        /// <summary>
        /// ensures that empty spaces don't show as having value.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only blank values are rewritten. Any other value keeps the display text the grid
            // already formatted.
            if (e.Value == null || e.Value == DBNull.Value || string.IsNullOrWhiteSpace(e.Value.ToString())) e.DisplayText = string.Empty;
        }

        /// <summary>
        /// ensures that sorting doesn't count extraneous spaces or get tripped up by DBNull. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            // Same rule as grouping: two blanks tie, so "", "  " and DBNull sort together. A blank
            // beside a non-blank value is left to the default sort.
            if (
                (
                    e.Value1 == null || e.Value1 == DBNull.Value ||
                    string.IsNullOrWhiteSpace(e.Value1.ToString())
                ) && 
                (
                    e.Value2 == null || e.Value2 == DBNull.Value || 
                    string.IsNullOrWhiteSpace(e.Value2.ToString())
                )
            )
            {
                e.Result = 0;
                e.Handled = true;
            }
        }

        #region IWorksheet Members

        /// <summary>
        /// close the worksheet and close the view.
        /// </summary>
        void IWorksheet.Close()
        {
            this.Close();
        }

        /// <summary>
        /// returns the host for this worksheet.
        /// </summary>
        IHost IWorksheet.Host
        {
            get { return Host; }
        }

        #endregion

        /// <summary>
        /// Returns an enumerator that iterates through a collection of <see cref="System.Data.DataColumn"/> objects from a collection of <see cref="IColumn"/> objects.
        /// Returns the native <see cref="System.Data.DataColumn"/> version of the <see cref="IColumn"/> objects.
        /// </summary>
        /// <param name="columns">The collection of <see cref="IColumn"/> objects.</param>
        /// <returns>
        /// An IEnumerator object that can be used to iterate through the collection of <see cref="System.Data.DataColumn"/> objects.
        /// Returns the native <see cref="System.Data.DataColumn"/> version of the <see cref="IColumn"/> objects.
        /// </returns>
        private IEnumerable<DataColumn> GetDataColumnsFromColumnList(IEnumerable<IColumn> columns)
        {
            // A null input gives an empty sequence instead of throwing.
            if (columns != null)
            {
                foreach (IColumn column in columns)
                {
                    yield return column.DataColumn;
                }
            }
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection of <see cref="IColumn"/> objects from a collection of <see cref="DataColumn"/> objects.
        /// Returns the <see cref="IColumn"/> version of the <see cref="System.Data.DataColumn"/> objects.
        /// </summary>
        /// <param name="dataColumns">The collection of <see cref="DataColumn"/> objects.</param>
        /// <returns>
        /// An IEnumerator object that can be used to iterate through the collection of <see cref="IColumn"/> objects.
        /// Returns the <see cref="IColumn"/> version of the <see cref="System.Data.DataColumn"/> objects.
        /// </returns>
        private IEnumerable<SyneLia.DataTools.Interfaces.HostApplication.IColumn> GetColumnsFromDataColumnList(IEnumerable<DataColumn> dataColumns)
        {
            if (dataColumns != null)
            {
                foreach (DataColumn column in dataColumns)
                {
                    // A new Column wrapper is built for each DataColumn every time the sequence is
                    // enumerated, because iteration is deferred by yield.
                    yield return new global::SyneLia.DataTools.Ui.Worksheets.Column(this.Data, gridView.Columns[column.ColumnName]);
                }
            }
        }
    }
}
