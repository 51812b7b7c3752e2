using System;
using System.Collections.Generic;
using System.Data;
using SyneLia.DataTools.Engine.SavePoints;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Engine.Undo
{
    /// <summary>
    /// The undo and redo store of one worksheet. Each save point is the worksheet's state before a
    /// change; stepping back first saves the current state so that stepping forwards can return
    /// to it. A new save point drops the states that could have been redone.
    /// </summary>
    public class SavePointManager : IDisposable
    {
        private readonly IWorksheet _worksheet;
        private readonly List<SavePointFile> _savePoints = new List<SavePointFile>();
        /// <summary>
        /// Index of the save point that holds the worksheet's current state; the count when the
        /// current state is newer than every save point.
        /// </summary>
        private int _position;

        public event EventHandler Cleared;
        public event EventHandler PositionMoved;
        public event EventHandler Redone;
        /// <summary>
        /// Raised when a new save point drops the states that could have been redone.
        /// </summary>
        public event EventHandler RolledBack;
        public event EventHandler SavePointCreated;
        public event EventHandler Undone;

        public SavePointManager(IHost host, IWorksheet worksheet)
        {
            _worksheet = worksheet;
        }

        /// <summary>
        /// While false, CreateSavePoint does nothing.
        /// </summary>
        public bool Active { get; set; }

        public List<ISavePointFile> SavePoints { get { return _savePoints.ConvertAll(s => (ISavePointFile)s); } }

        public bool CanStepBackwards { get { return _position > 0; } }

        public bool CanStepForwards { get { return _position < _savePoints.Count - 1; } }

        public void CreateSavePoint(DataTable dataTable)
        {
            if (!Active || dataTable == null) return;
            bool rolledBack = _position < _savePoints.Count;
            RemoveFrom(_position);
            _savePoints.Add(new SavePointFile(dataTable, _worksheet.Bookmarks, _worksheet.ChangeTracker, _worksheet.GridLayout));
            _position = _savePoints.Count;
            if (rolledBack) Raise(RolledBack);
            Raise(SavePointCreated);
        }

        /// <summary>
        /// The state before the last save point's change, or null when there is none.
        /// </summary>
        public DataTable StepBackwards()
        {
            if (!CanStepBackwards) return null;
            if (_position == _savePoints.Count)
                _savePoints.Add(new SavePointFile(_worksheet.Data, _worksheet.Bookmarks, _worksheet.ChangeTracker, _worksheet.GridLayout));
            DataTable dataTable = Load(--_position);
            Raise(Undone);
            return dataTable;
        }

        /// <summary>
        /// The state undone last, or null when there is none.
        /// </summary>
        public DataTable StepForwards()
        {
            if (!CanStepForwards) return null;
            DataTable dataTable = Load(++_position);
            Raise(Redone);
            return dataTable;
        }

        public void Clear()
        {
            RemoveFrom(0);
            _position = 0;
            Raise(Cleared);
        }

        public void Dispose()
        {
            RemoveFrom(0);
            _position = 0;
        }

        private DataTable Load(int index)
        {
            string gridLayout;
            DataTable dataTable = _savePoints[index].GetData(_worksheet.Bookmarks, _worksheet.ChangeTracker, out gridLayout);
            Raise(PositionMoved);
            return dataTable;
        }

        private void RemoveFrom(int index)
        {
            for (int i = _savePoints.Count - 1; i >= index; i--)
            {
                _savePoints[i].Delete();
                _savePoints.RemoveAt(i);
            }
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }
}
