/*
 * Tracks changed DataRows in two HashSets, one for the session and one since the last save, and
 * reports a tracker type for each row.
 */
using System.Collections.Generic;
using System.Data;

namespace SyneLia.DataTools.Interfaces.HostApplication
{
    public interface IChangeTracker
    {
        void ResetChangeSinceSave();
        TrackerTypeEnum GetTrackerType(DataRow dataRow);
        void Add(DataRow dataRow);
        void Remove(DataRow dataRow);

        HashSet<DataRow> ChangesInSession { get; }
        HashSet<DataRow> ChangesSinceSave { get; }
        
    }
}
