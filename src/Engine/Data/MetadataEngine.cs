/*
 * Saves a DataTable to an XML file together with each row's bookmark number, change-tracking state
 * and a grid layout string, and loads such a file back into the same structures. SaveData works on
 * a schema clone with two extra int columns and puts the layout in the table's ExtendedProperties.
 * LoadData reads that file, fills the bookmark manager and change tracker from those columns, then
 * drops the columns. The returned table keeps only the data columns, and the bookmarks and tracked
 * rows refer to its new DataRow objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Xml;
using SyneLia.DataTools.Interfaces;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Engine.Data
{
    public static class MetadataEngine
    {

        public static void SaveData(DataTable dataTable, string filename, IBookmarkManager bookmarkManager, IChangeTracker changeTracker, string gridLayout)
        {
            // Create clone



            DataTable saveTable = dataTable.Clone();

            // Clone copies only the schema, so the two metadata columns are added after the data
            // columns and their names must not already exist in the source table.
            DataColumn colBookmark = saveTable.Columns.Add(METADATA_COL_BOOKMARK, typeof(int));

            DataColumn colChangeTracking = saveTable.Columns.Add(METADATA_COL_CHANGETRACKING, typeof(int));


            int bookmarkNum;
            TrackerTypeEnum trackerType;


            DataRow newRow;



            foreach (DataRow row in dataTable.Rows)
            {
                // A row without a bookmark, or any row when no manager is given, is stored as -1,
                // which LoadData skips.
                if (bookmarkManager == null)
                    bookmarkNum = -1;
                else
                    bookmarkNum = (bookmarkManager.ContainsRow(row)) ? bookmarkManager[row] : -1;

                if (changeTracker == null)
                    trackerType = TrackerTypeEnum.None;
                else
                    trackerType = changeTracker.GetTrackerType(row);

                // ItemArray holds only the source columns, so the metadata columns are filled on
                // the next two lines.
                newRow = saveTable.Rows.Add(row.ItemArray);

                newRow[colBookmark] = bookmarkNum;
                newRow[colChangeTracking] = trackerType;
                
            }

            // The clone may already carry this key from the source table's extended properties,
            // and Hashtable.Add would throw on a duplicate, so the value is overwritten instead.
            if (saveTable.ExtendedProperties.Contains(METADATA_GRD_LAYOUT))
                saveTable.ExtendedProperties[METADATA_GRD_LAYOUT] = gridLayout;
            else
                saveTable.ExtendedProperties.Add(METADATA_GRD_LAYOUT, gridLayout);


            // WriteSchema keeps the int column types, so LoadData can read the metadata cells back
            // with "as int?".
            saveTable.WriteXml(filename, XmlWriteMode.WriteSchema);


        }

        public const string METADATA_COL_BOOKMARK = "ADT_INT_Bookmark_0";
        public const string METADATA_COL_CHANGETRACKING = "ADT_INT_ChangeTracking_0";
        public const string METADATA_GRD_LAYOUT = "ADT_INT_GridLayout_0";

        public static DataTable LoadData(string filename, IBookmarkManager bookmarkManager, IChangeTracker changeTracker, out string gridLayout)
        {
            DataTable dataTable = new DataTable();
            // Both are cleared before the file is read, so they are already empty if reading
            // throws.
            if (bookmarkManager != null)
                bookmarkManager.Clear();
            if (changeTracker != null)
            {
                changeTracker.ChangesInSession.Clear();
                changeTracker.ChangesSinceSave.Clear();
            }


            XmlReaderSettings readerSettings = new XmlReaderSettings();
            // DTDs are rejected and no resolver is set, so the reader fetches no external
            // resources.
            readerSettings.DtdProcessing = DtdProcessing.Prohibit;
            readerSettings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(filename, readerSettings))
                dataTable.ReadXml(reader);

            if (dataTable.ExtendedProperties.Contains(METADATA_GRD_LAYOUT))
                gridLayout = dataTable.ExtendedProperties[METADATA_GRD_LAYOUT] as string;
            else gridLayout = null;

            if (dataTable.Columns.Contains(METADATA_COL_BOOKMARK))
            {
                DataColumn colBookmark = dataTable.Columns[METADATA_COL_BOOKMARK];


                if (bookmarkManager != null)
                {
                    int? bookmark;

                    foreach (DataRow row in dataTable.Rows)
                    {
                        bookmark = row[colBookmark] as int?;
                        // DBNull gives no value, and a negative number is the -1 "no bookmark"
                        // marker written by SaveData.
                        if (bookmark.HasValue && bookmark.Value >= 0)
                            bookmarkManager.Add(row, bookmark.Value);
                    }
                }

                // The column is removed even when no manager is given, so the returned table has
                // only the data columns.
                dataTable.Columns.Remove(colBookmark);

            }

            if (dataTable.Columns.Contains(METADATA_COL_CHANGETRACKING))
            {
                DataColumn colChangetTracker = dataTable.Columns[METADATA_COL_CHANGETRACKING];

                if (changeTracker != null)
                {
                    int? tracker;
                    TrackerTypeEnum? trackerType;

                    foreach (DataRow row in dataTable.Rows)
                    {
                        tracker = row[colChangetTracker] as int?;

                        // Only SavedInPastSession rows (added to ChangesSinceSave) and
                        // ModifiedInSession rows (added to ChangesInSession) are restored; other
                        // values, including None, are ignored.
                        trackerType = (tracker.HasValue) ? (TrackerTypeEnum)tracker.GetValueOrDefault() : default(TrackerTypeEnum?);

                        if (trackerType.HasValue)
                        {
                            if (trackerType.Value == TrackerTypeEnum.SavedInPastSession)
                                changeTracker.ChangesSinceSave.Add(row);
                            else if (trackerType.Value == TrackerTypeEnum.ModifiedInSession)
                                changeTracker.ChangesInSession.Add(row);
                        }
                    }
                }

                dataTable.Columns.Remove(colChangetTracker);
            }


            return dataTable;

        }

       

    }
}
