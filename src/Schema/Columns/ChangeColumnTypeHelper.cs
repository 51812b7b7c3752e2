/*
 * Converts a worksheet column to another data type in place, keeping its name and its on-screen
 * position. Each method runs the same sequence. It checks the source type and switches worksheet
 * events off. It then adds a target-type column and fills it row by row from the source. Next it
 * removes the source, gives the new column the old name and restores the old visible index. Events
 * are switched back on in a finally block. Blank cells, and cells that fail to parse, become an
 * empty string or DBNull in the new column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using SyneLia.DataTools.Interfaces.HostApplication;

namespace SyneLia.DataTools.Schema.Columns
{
    public static class ChangeColumnTypeHelper
    {
        /// <summary>
        /// Replaces a Boolean column with a text column. True becomes "True" and false becomes
        /// "False". A DBNull cell fails the cast to bool?, so it becomes an empty string.
        /// </summary>
        public static void BooleanToString(IWorksheet worksheet, DataColumn sourceColumn)
        {
            // The type check throws before events are switched off, so a call with the wrong
            // column type leaves the worksheet as it was.
            if (sourceColumn.DataType != typeof(bool)) throw new ApplicationException("Source column is not a Boolean");
            worksheet.EventsOff();
            try
            {
                DataColumn c = worksheet.AddColumn(sourceColumn.ColumnName, typeof(string));
                foreach (DataRow row in worksheet.Data.Rows)
                {
                    bool? b = row[sourceColumn] as bool?;
                    if (b.HasValue) row[c] = b.Value ? bool.TrueString : bool.FalseString; else row[c] = string.Empty;
                }
                string columnName = sourceColumn.ColumnName;
                // The grid position is read before the source column is removed, while the view
                // still has a column under that name.
                int visibleIndex = ((ColumnView)worksheet.MainView).Columns[columnName].VisibleIndex;
                worksheet.Data.Columns.Remove(columnName);
                // The worksheet's columns are refreshed after the removal and again after the
                // rename. This way the view ends with a column under the original name, whose
                // visible index can then be restored.
                worksheet.PopulateChangedColumns();
                // The rename waits until the source column is gone, because a DataColumnCollection
                // rejects two columns with the same name.
                c.ColumnName = columnName;
                worksheet.PopulateChangedColumns();
                ((ColumnView)worksheet.MainView).Columns[columnName].VisibleIndex = visibleIndex;
            }
            finally
            {
                // Events are switched back on even if any step above throws.
                worksheet.EventsOn();
            }
        }

        /// <summary>
        /// Replaces a Boolean column with a decimal column, using the mapping noted below. The
        /// remove, rename and reposition steps match BooleanToString.
        /// </summary>
        public static void BooleanToNumber(IWorksheet worksheet, DataColumn sourceColumn)
        {
            if (sourceColumn.DataType != typeof(bool)) throw new ApplicationException("Source column is not a Boolean");
            worksheet.EventsOff();
            try
            {
                DataColumn c = worksheet.AddColumn(sourceColumn.ColumnName, typeof(decimal));
                foreach (DataRow row in worksheet.Data.Rows)
                {
                    bool? b = row[sourceColumn] as bool?;
                    decimal? d = null;
                    // True maps to 1, false to -1, and a blank cell stays blank. A blank cell ends
                    // up empty in the number column.
                    if (b.HasValue) d = b.Value ? 1 : -1;
                    if (d.HasValue) row[c] = d.Value; else row[c] = System.DBNull.Value;
                }
                string columnName = sourceColumn.ColumnName;
                int visibleIndex = ((ColumnView)worksheet.MainView).Columns[columnName].VisibleIndex;
                worksheet.Data.Columns.Remove(columnName);
                worksheet.PopulateChangedColumns();
                c.ColumnName = columnName;
                worksheet.PopulateChangedColumns();
                ((ColumnView)worksheet.MainView).Columns[columnName].VisibleIndex = visibleIndex;
            }
            finally
            {
                worksheet.EventsOn();
            }
        }

        /// <summary>
        /// Replaces a DateTime column with text from DateTime.ToString. That call uses the current
        /// culture's default format, so the same value reads differently under other regional
        /// settings. A DBNull cell becomes an empty string.
        /// </summary>
        public static void DateTimeToString(IWorksheet worksheet, DataColumn sourceColumn)
        {
            if (sourceColumn.DataType != typeof(DateTime)) throw new ApplicationException("Source column is not a DateTime");
            worksheet.EventsOff();
            try
            {
                DataColumn c = worksheet.AddColumn(sourceColumn.ColumnName, typeof(string));
                foreach (DataRow row in worksheet.Data.Rows)
                {
                    DateTime? d = row[sourceColumn] as DateTime?;
                    row[c] = d.HasValue ? d.Value.ToString() : string.Empty;
                }
                string columnName = sourceColumn.ColumnName;
                int visibleIndex = ((ColumnView)worksheet.MainView).Columns[columnName].VisibleIndex;
                worksheet.Data.Columns.Remove(columnName);
                worksheet.PopulateChangedColumns();
                c.ColumnName = columnName;
                worksheet.PopulateChangedColumns();
                ((ColumnView)worksheet.MainView).Columns[columnName].VisibleIndex = visibleIndex;
            }
            finally
            {
                worksheet.EventsOn();
            }
        }

        /// <summary>
        /// Replaces a decimal column with text in the current culture. Decimal keeps its scale, so
        /// 2.50 becomes "2.50", or "2,50" under a comma separator. A DBNull cell becomes an empty
        /// string.
        /// </summary>
        public static void NumberToString(IWorksheet worksheet, DataColumn sourceColumn)
        {
            if (sourceColumn.DataType != typeof(decimal)) throw new ApplicationException("Source column is not a Decimal");
            worksheet.EventsOff();
            try
            {
                DataColumn c = worksheet.AddColumn(sourceColumn.ColumnName, typeof(string));
                foreach (DataRow row in worksheet.Data.Rows)
                {
                    decimal? d = row[sourceColumn] as decimal?;
                    row[c] = d.HasValue ? d.Value.ToString() : string.Empty;
                }
                string columnName = sourceColumn.ColumnName;
                int visibleIndex = ((ColumnView)worksheet.MainView).Columns[columnName].VisibleIndex;
                worksheet.Data.Columns.Remove(columnName);
                worksheet.PopulateChangedColumns();
                c.ColumnName = columnName;
                worksheet.PopulateChangedColumns();
                ((ColumnView)worksheet.MainView).Columns[columnName].VisibleIndex = visibleIndex;
            }
            finally
            {
                worksheet.EventsOn();
            }
        }

        /// <summary>
        /// Replaces a decimal column with a Boolean one. Values above zero give true, and zero or
        /// below give false: 0.5 gives true, while 0 and -3 give false. A blank number stays DBNull
        /// instead of becoming false.
        /// </summary>
        public static void NumberToBoolean(IWorksheet worksheet, DataColumn sourceColumn)
        {
            if (sourceColumn.DataType != typeof(decimal)) throw new ApplicationException("Source column is not a Decimal");
            worksheet.EventsOff();
            try
            {
                DataColumn c = worksheet.AddColumn(sourceColumn.ColumnName, typeof(bool));
                foreach (DataRow row in worksheet.Data.Rows)
                {
                    decimal? d = row[sourceColumn] as decimal?;
                    if (d.HasValue)
                    {
                        if (d.Value > 0) row[c] = true; else if (d.Value <= 0) row[c] = false;
                    }
                    else
                    {
                        row[c] = System.DBNull.Value;
                    }
                }
                string columnName = sourceColumn.ColumnName;
                int visibleIndex = ((ColumnView)worksheet.MainView).Columns[columnName].VisibleIndex;
                worksheet.Data.Columns.Remove(columnName);
                worksheet.PopulateChangedColumns();
                c.ColumnName = columnName;
                worksheet.PopulateChangedColumns();
                ((ColumnView)worksheet.MainView).Columns[columnName].VisibleIndex = visibleIndex;
            }
            finally
            {
                worksheet.EventsOn();
            }
        }

        /// <summary>
        /// Replaces a text column with a DateTime column, parsed in the current culture. A DBNull
        /// cell casts to a null string, which TryParse rejects. Blank and unparseable cells
        /// therefore both end up DBNull.
        /// </summary>
        public static void StringToDateTime(IWorksheet worksheet, DataColumn sourceColumn)
        {
            if (sourceColumn.DataType != typeof(string)) throw new ApplicationException("Source column is not a String");
            worksheet.EventsOff();
            try
            {
                DataColumn c = worksheet.AddColumn(sourceColumn.ColumnName, typeof(DateTime));
                foreach (DataRow row in worksheet.Data.Rows)
                {
                    string s = row[sourceColumn] as string;
                    DateTime d;
                    if (DateTime.TryParse(s, out d)) row[c] = d; else row[c] = System.DBNull.Value;
                }
                string columnName = sourceColumn.ColumnName;
                int visibleIndex = ((ColumnView)worksheet.MainView).Columns[columnName].VisibleIndex;
                worksheet.Data.Columns.Remove(columnName);
                worksheet.PopulateChangedColumns();
                c.ColumnName = columnName;
                worksheet.PopulateChangedColumns();
                ((ColumnView)worksheet.MainView).Columns[columnName].VisibleIndex = visibleIndex;
            }
            finally
            {
                worksheet.EventsOn();
            }
        }

        /// <summary>
        /// Replaces a text column with a decimal column. "12.5" gives 12.5 under a culture with a
        /// dot separator, while "abc" or a blank cell gives DBNull.
        /// </summary>
        public static void StringToNumber(IWorksheet worksheet, DataColumn sourceColumn)
        {
            if (sourceColumn.DataType != typeof(string)) throw new ApplicationException("Source column is not a String");
            worksheet.EventsOff();
            try
            {
                DataColumn c = worksheet.AddColumn(sourceColumn.ColumnName, typeof(decimal));
                foreach (DataRow row in worksheet.Data.Rows)
                {
                    string s = row[sourceColumn] as string;
                    decimal d;
                    if (decimal.TryParse(s, out d)) row[c] = d; else row[c] = System.DBNull.Value;
                }
                string columnName = sourceColumn.ColumnName;
                int visibleIndex = ((ColumnView)worksheet.MainView).Columns[columnName].VisibleIndex;
                worksheet.Data.Columns.Remove(columnName);
                worksheet.PopulateChangedColumns();
                c.ColumnName = columnName;
                worksheet.PopulateChangedColumns();
                ((ColumnView)worksheet.MainView).Columns[columnName].VisibleIndex = visibleIndex;
            }
            finally
            {
                worksheet.EventsOn();
            }
        }

        /// <summary>
        /// Replaces a text column with a Boolean column. bool.TryParse accepts only True or False,
        /// ignoring case and surrounding white space. So " TRUE " gives true, while "yes" or "1"
        /// gives DBNull. Text written by BooleanToString parses back to its original value.
        /// </summary>
        public static void StringToBoolean(IWorksheet worksheet, DataColumn sourceColumn)
        {
            if (sourceColumn.DataType != typeof(string)) throw new ApplicationException("Source column is not a String");
            worksheet.EventsOff();
            try
            {
                DataColumn c = worksheet.AddColumn(sourceColumn.ColumnName, typeof(bool));
                foreach (DataRow row in worksheet.Data.Rows)
                {
                    string s = row[sourceColumn] as string;
                    bool d;
                    if (bool.TryParse(s, out d)) row[c] = d; else row[c] = System.DBNull.Value;
                }
                string columnName = sourceColumn.ColumnName;
                int visibleIndex = ((ColumnView)worksheet.MainView).Columns[columnName].VisibleIndex;
                worksheet.Data.Columns.Remove(columnName);
                worksheet.PopulateChangedColumns();
                c.ColumnName = columnName;
                worksheet.PopulateChangedColumns();
                ((ColumnView)worksheet.MainView).Columns[columnName].VisibleIndex = visibleIndex;
            }
            finally
            {
                worksheet.EventsOn();
            }
        }
    }
}
