using SyneLia.DataTools.Interfaces.HostApplication;
using System;
using System.Collections.Generic;
using System.Data;

namespace SyneLia.DataTools.Ui.Worksheets
{
    /// <summary>
    /// Supports the interface for keeping track of changed rows in the worksheet.
    /// </summary>
    [Serializable]
    public class ChangeTracker : IChangeTracker, IDisposable
    {

        /// <summary>
        /// A list of rows that have changed in the worksheet since the worksheet was opened.
        /// </summary>
        private HashSet<DataRow> _changesInSession;

        /// <summary>
        /// a list of rows that have changed in the worksheet since the last save.
        /// </summary>
        private HashSet<DataRow> _changesSinceSave;

        /// <summary>
        /// Creates and initializes a change tracker instance.
        /// </summary>
        public ChangeTracker()
        {
            // DataRow does not override Equals, so both sets match rows by reference. A copy of a
            // row with equal values is a separate entry.
            _changesInSession = new HashSet<DataRow>();
            _changesSinceSave = new HashSet<DataRow>();
        }

        #region IChangeTracker Members

        /// <summary>
        /// The collection of <see cref="DataRow"/> objects that have changed values since the datatable was opened.
        /// </summary>
        public HashSet<DataRow> ChangesInSession
        {
            // The live set is returned, not a copy, so changes made by callers change what the
            // tracker reports.
            get { return _changesInSession; }
        }

        /// <summary>
        /// The collection of <see cref="DataRow"/> objects that have changed values since the last time the datatable was saved to disk.
        /// </summary>
        public HashSet<DataRow> ChangesSinceSave
        {
            get { return _changesSinceSave; }
        }

        /// <summary>
        /// Empties the ChangesSinceSave collection.
        /// Called when the datatable is saved to disk.
        /// </summary>
        public void ResetChangeSinceSave()
        {
            // The session set is kept, so a row edited before the save still reports
            // SessionChanged afterwards.
            _changesSinceSave.Clear();
        }

        /// <summary>
        /// Returns value indicating whether the <see cref="DataRow"/> has changed since open and/or since last save.
        /// </summary>
        /// <param name="dataRow">The <see cref="DataRow"/> object to check.</param>
        /// <returns>Value of type <see cref="SyneLia.DataTools.Interfaces.HostApplication.TrackerTypeEnum"/> indicating the status of the <see cref="DataRow"/> object.</returns>
        public TrackerTypeEnum GetTrackerType(DataRow dataRow)
        {
            // The since-save set is checked first because it only ever holds rows that are also in
            // the session set. Add puts a row in both, and ResetChangeSinceSave empties only the
            // since-save set. Checking the session set first would mean BothChanged is never
            // returned.
            if (_changesSinceSave.Contains(dataRow)) return TrackerTypeEnum.BothChanged;
            else if (_changesInSession.Contains(dataRow)) return TrackerTypeEnum.SessionChanged;
            return TrackerTypeEnum.NoChange;
        }

        /// <summary>
        /// Adds a datarow to the change trackers.
        /// </summary>
        /// <param name="dataRow">The <see cref="DataRow"/> to track as a change.</param>
        public void Add(DataRow dataRow)
        {
            // Adding a row that is already tracked leaves both sets unchanged, so repeated edits
            // of one row count once.
            if (!_changesInSession.Contains(dataRow)) _changesInSession.Add(dataRow);
            if (!_changesSinceSave.Contains(dataRow)) _changesSinceSave.Add(dataRow);
        }

        /// <summary>
        /// Removes a datarow from the change trackers.
        /// </summary>
        /// <param name="dataRow">The <see cref="DataRow"/> to remove from the change trackers.</param>
        public void Remove(DataRow dataRow)
        {
            // A removed row leaves both sets and reports NoChange. A row that is not tracked is
            // ignored.
            if (_changesInSession.Contains(dataRow)) _changesInSession.Remove(dataRow);
            if (_changesSinceSave.Contains(dataRow)) _changesSinceSave.Remove(dataRow);
        }

        #endregion

        #region IPersist Members

        /// <summary>
        /// Writes the content of the change tracker to a file.
        /// Not used.
        /// </summary>
        /// <param name="filename">The name of the file.</param>
        public void WriteToFile(string filename)
        {
        }

        /// <summary>
        /// Reads the content of the change tracker from a file.
        /// Not used.
        /// </summary>
        /// <param name="filename">The name of the file.</param>
        public void ReadFromFile(string filename)
        {
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Interface function required by IDisposable.
        /// Not used.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
