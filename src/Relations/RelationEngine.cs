using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;

namespace SyneLia.DataTools.Relations
{
    /// <summary>
    /// Compares DataA and DataB by key columns. Results keep key columns under their own names and
    /// every other column under a "TableA_" or "TableB_" prefix. When either key column argument is
    /// null, every column name the two tables share becomes a key.
    /// </summary>
    public class RelationEngine
    {
        #region Private Fields

        private DataTable _dataA;
        private DataTable _dataB;

        private Dictionary<DataColumn, DataColumn> _columnMap;

        #endregion

        #region Constructor

        public RelationEngine()
        {
            _columnMap = new Dictionary<DataColumn, DataColumn>();
        }

        public RelationEngine(DataTable dataA, DataTable dataB)
            : this()
        {
            DataA = dataA;
            DataB = dataB;
        }

        #endregion

        #region Properties

        public DataTable DataA
        {
            get { return _dataA; }
            set
            {
                _dataA = value;
                // Replacing a table invalidates any column pairing, so the map is emptied on every
                // assignment.
                _columnMap.Clear();
            }
        }

        public DataTable DataB
        {
            get { return _dataB; }
            set
            {
                _dataB = value;
                // Same as DataA: any column pairing is dropped when the table changes.
                _columnMap.Clear();
            }
        }

        #endregion

        #region Relation Methods

        /// <summary>
        /// Calculates the union of set A and set B.
        /// </summary>
        public DataTable CalculateAUnionB(DataColumn columnA, DataColumn columnB, bool caseSensitive)
        {
            string[] columnAKeyFieldNames;
            string[] columnBKeyFieldNames;
            if (columnA == null || columnB == null)
            {
                //Get the names of all columns that exist in both tables
                columnAKeyFieldNames = this.FindSameNameColumns(_dataA, _dataB);
                // Both sides use the shared names, because in this case a key has the same name in
                // A and B.
                columnBKeyFieldNames = this.FindSameNameColumns(_dataA, _dataB);
            }
            else
            {
                columnAKeyFieldNames = new string[] { columnA.ColumnName };
                columnBKeyFieldNames = new string[] { columnB.ColumnName };
            }

            List<string> keyFields = new List<string>();
            keyFields.AddRange(columnAKeyFieldNames);
            // Shared names appear twice here. CreateCompatibleTable adds each key column only
            // once.
            keyFields.AddRange(columnBKeyFieldNames);

            //Create an empty table with the key fields and the prefixed columns of A and B
            DataTable dataTab = this.CreateCompatibleTable(_dataA, _dataB, keyFields.ToArray(), columnAKeyFieldNames, columnBKeyFieldNames);

            //List all columns in A, excluding those in the key fields
            List<string> aFields = new List<string>();
            List<string> bFields = new List<string>();

            foreach (DataColumn dataColumn in _dataA.Columns)
                if (!columnAKeyFieldNames.Contains(dataColumn.ColumnName))
                    aFields.Add(dataColumn.ColumnName);

            //List all columns in B, excluding those in the key fields
            foreach (DataColumn dataColumn in _dataB.Columns)
                if (!columnBKeyFieldNames.Contains(dataColumn.ColumnName))
                    bFields.Add(dataColumn.ColumnName);

            string hash;

            Dictionary<string, DataRow> hashRows = new Dictionary<string, DataRow>();

            DataRow newRow;
            bool addRow;

            foreach (DataRow dataRow in _dataA.Rows)
            {
                newRow = dataTab.NewRow();
                foreach (string keyField in columnAKeyFieldNames)
                    newRow[keyField] = dataRow[keyField];

                foreach (string columnName in aFields)
                    newRow["TableA_" + columnName] = dataRow[columnName];

                dataTab.Rows.Add(newRow);

                //Calculate the hash and add it to the dictionary if it doesn't already exist
                hash = this.CalculateRowHash(dataRow, columnAKeyFieldNames, caseSensitive);
                // Only the first A row per key is recorded. Later A rows with the same key still
                // appear in the result, but they never receive B values.
                if (!hashRows.ContainsKey(hash))
                    hashRows.Add(hash, newRow);
            }


            foreach (DataRow dataRow in _dataB.Rows)
            {
                //Compare hash keys to determine if we already have a record with the same key fields from A
                hash = CalculateRowHash(dataRow, columnBKeyFieldNames, caseSensitive);
                if (hashRows.ContainsKey(hash)) //We've already seen a row from A that matches this row
                {
                    // A matching B row fills the TableB_ columns of the first A row with that key
                    // instead of adding a row. If several B rows share a key, the last one's
                    // values remain.
                    newRow = hashRows[hash];
                    addRow = false;
                }
                else //New hash, add a new row
                {
                    newRow = dataTab.NewRow();
                    addRow = true;
                    foreach (string keyField in columnBKeyFieldNames)
                        newRow[keyField] = dataRow[keyField];
                }

                foreach (string columnName in bFields)
                    newRow["TableB_" + columnName] = dataRow[columnName];

                if (addRow) //If adding a new row, this has to happen after adding other columns
                    dataTab.Rows.Add(newRow);
            }
            return dataTab;
        }

        public DataTable CalculateAIntersectB(DataColumn columnA, DataColumn columnB, bool caseSensitive)
        {
            string[] columnAKeyFieldNames;
            string[] columnBKeyFieldNames;

            if (columnA == null || columnB == null)
            {
                //Get the names of all columns that exist in both tables
                columnAKeyFieldNames = this.FindSameNameColumns(_dataA, _dataB);
                columnBKeyFieldNames = this.FindSameNameColumns(_dataA, _dataB);
            }
            else
            {
                columnAKeyFieldNames = new string[] { columnA.ColumnName };
                columnBKeyFieldNames = new string[] { columnB.ColumnName };
            }

            List<string> keyFields = new List<string>();
            keyFields.AddRange(columnAKeyFieldNames);
            keyFields.AddRange(columnBKeyFieldNames);

            //Create an empty table with the key fields and the prefixed columns of A and B
            DataTable dataTab = this.CreateCompatibleTable(_dataA, _dataB, keyFields.ToArray(), columnAKeyFieldNames, columnBKeyFieldNames);

            //List all columns in A, excluding those in the key fields
            List<string> aFields = new List<string>();
            List<string> bFields = new List<string>();

            foreach (DataColumn dataColumn in _dataA.Columns)
                if (!columnAKeyFieldNames.Contains(dataColumn.ColumnName))
                    aFields.Add(dataColumn.ColumnName);

            //List all columns in B, excluding those in the key fields
            foreach (DataColumn dataColumn in _dataB.Columns)
                if (!columnBKeyFieldNames.Contains(dataColumn.ColumnName))
                    bFields.Add(dataColumn.ColumnName);

            string hash;

            Dictionary<string, DataRow> hashRows = new Dictionary<string, DataRow>();
            foreach (DataRow dataRow in _dataA.Rows)
            {
                hash = this.CalculateRowHash(dataRow, columnAKeyFieldNames, caseSensitive);
                if (!hashRows.ContainsKey(hash))
                    hashRows.Add(hash, dataRow);
            }

            DataRow newRow;
            foreach (DataRow dataRow in _dataB.Rows)
            {
                hash = CalculateRowHash(dataRow, columnBKeyFieldNames, caseSensitive);
                // Each matching B row yields its own output row, paired with the first A row for
                // that key. For example, two B rows with key 5 give two rows that share A's
                // values.
                if (hashRows.ContainsKey(hash))
                {
                    newRow = dataTab.NewRow();

                    // Key values come from the A row; the key columns are built from A's names.
                    foreach (string keyField in columnAKeyFieldNames)
                        newRow[keyField] = hashRows[hash][keyField];

                    foreach (string columnName in aFields)
                        newRow["TableA_" + columnName] = hashRows[hash][columnName];

                    foreach (string columnName in bFields)
                        newRow["TableB_" + columnName] = dataRow[columnName];

                    dataTab.Rows.Add(newRow);
                }
                //else do nothing, this is only an intersect
            }
            return dataTab;
        }

        /// <summary>
        /// Calculates A - B - elements in A that are not in B
        /// </summary>
        public DataTable CalculateANotB(DataColumn columnA, DataColumn columnB, bool caseSensitive)
        {
            // Rows come back in A's own schema, not the prefixed result layout.
            return this.CalculateXNotY(_dataA, _dataB, columnA, columnB, caseSensitive);
        }

        /// <summary>
        /// Calculates B - A - elements in B that are not in A
        /// </summary>
        public DataTable CalculateBNotA(DataColumn columnA, DataColumn columnB, bool caseSensitive)
        {
            // The arguments are swapped so that B's key column is read from B and A's key column
            // from A.
            return this.CalculateXNotY(_dataB, _dataA, columnB, columnA, caseSensitive);
        }

        /// <summary>
        /// Calculates (A - B) + (B - A)
        /// </summary>
        public DataTable CalculateAXorB(DataColumn columnA, DataColumn columnB, bool caseSensitive)
        {
            string[] columnAKeyFieldNames;
            string[] columnBKeyFieldNames;

            if (columnA == null || columnB == null)
            {
                //Get the names of all columns that exist in both tables
                columnAKeyFieldNames = this.FindSameNameColumns(_dataA, _dataB);
                columnBKeyFieldNames = this.FindSameNameColumns(_dataA, _dataB);
            }
            else
            {
                columnAKeyFieldNames = new string[] { columnA.ColumnName };
                columnBKeyFieldNames = new string[] { columnB.ColumnName };
            }

            List<string> keyFields = new List<string>();
            keyFields.AddRange(columnAKeyFieldNames);
            keyFields.AddRange(columnBKeyFieldNames);

            //Create an empty table with the key fields and the prefixed columns of A and B
            DataTable dataTab = this.CreateCompatibleTable(_dataA, _dataB, keyFields.ToArray(), columnAKeyFieldNames, columnBKeyFieldNames);

            //List all columns in A, excluding those in the key fields
            List<string> aFields = new List<string>();
            List<string> bFields = new List<string>();

            foreach (DataColumn dataColumn in _dataA.Columns)
                if (!columnAKeyFieldNames.Contains(dataColumn.ColumnName))
                    aFields.Add(dataColumn.ColumnName);

            //List all columns in B, excluding those in the key fields
            foreach (DataColumn dataColumn in _dataB.Columns)
                if (!columnBKeyFieldNames.Contains(dataColumn.ColumnName))
                    bFields.Add(dataColumn.ColumnName);

            //Create a dictionary of table A's hashes and row pointers
            string hash;

            Dictionary<string, DataRow> aHashRows = new Dictionary<string, DataRow>();
            foreach (DataRow dataRow in _dataA.Rows)
            {
                hash = CalculateRowHash(dataRow, columnAKeyFieldNames, caseSensitive);
                if (!aHashRows.ContainsKey(hash))
                    aHashRows.Add(hash, dataRow);
            }

            Dictionary<string, DataRow> bHashRows = new Dictionary<string, DataRow>();
            DataRow newRow;
            foreach (DataRow dataRow in _dataB.Rows)
            {
                hash = CalculateRowHash(dataRow, columnBKeyFieldNames, caseSensitive);
                if (!aHashRows.ContainsKey(hash))
                {
                    newRow = dataTab.NewRow();

                    foreach (string keyField in columnBKeyFieldNames)
                        newRow[keyField] = dataRow[keyField];

                    foreach (string columnName in bFields)
                        newRow["TableB_" + columnName] = dataRow[columnName];

                    dataTab.Rows.Add(newRow);

                    // bHashRows records every B key. The row reference is not read later; only the
                    // presence of the key matters.
                    bHashRows[hash] = newRow;
                }
                else
                    bHashRows[hash] = null;
            }

            //Add records from A that were not found in B
            foreach (DataRow dataRow in _dataA.Rows)
            {
                if (!bHashRows.ContainsKey(CalculateRowHash(dataRow, columnAKeyFieldNames, caseSensitive)))
                {
                    newRow = dataTab.NewRow();

                    foreach (string keyField in columnAKeyFieldNames)
                        newRow[keyField] = dataRow[keyField];

                    foreach (string columnName in aFields)
                        newRow["TableA_" + columnName] = dataRow[columnName];

                    dataTab.Rows.Add(newRow);
                }
            }
            return dataTab;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Key columns keep their plain names. A key found in both tables must have one data type
        /// in both, otherwise ApplicationException is thrown. A key found in only one table takes
        /// that table's type. Every other column, one named like the other table's key included,
        /// is copied with a side prefix. For example, with key "Id", A(Id, Name) and B(Id, Qty)
        /// give Id, TableA_Name and TableB_Qty.
        /// </summary>
        private DataTable CreateCompatibleTable(DataTable tableA, DataTable tableB, string[] keyFields, string[] aKeyFields, string[] bKeyFields)
        {
            DataTable newTab = new DataTable();
            foreach (string keyField in keyFields)
                if (!newTab.Columns.Contains(keyField))
                    if (tableA.Columns.Contains(keyField) && tableB.Columns.Contains(keyField))
                        if (tableA.Columns[keyField].DataType == tableB.Columns[keyField].DataType)
                            newTab.Columns.Add(keyField, tableA.Columns[keyField].DataType);
                        else
                            throw new ApplicationException("If a key field exists in both tables, it must have the same data type.");
                    else
                        newTab.Columns.Add(keyField, (tableA.Columns.Contains(keyField) ? tableA : tableB).Columns[keyField].DataType);

            //Add all columns that don't already exist.
            foreach (DataColumn dataColumn in tableA.Columns)
                if (!aKeyFields.Contains(dataColumn.ColumnName))
                    newTab.Columns.Add("TableA_" + dataColumn.ColumnName, dataColumn.DataType);

            foreach (DataColumn dataColumn in tableB.Columns)
                if (!bKeyFields.Contains(dataColumn.ColumnName))
                    newTab.Columns.Add("TableB_" + dataColumn.ColumnName, dataColumn.DataType);

            return newTab;
        }

        /// <summary>
        /// Names are returned in A's column order. If the tables share no column names, the result
        /// is empty, every row's hash is then the empty string, and all rows match one another.
        /// </summary>
        private string[] FindSameNameColumns(DataTable tableA, DataTable tableB)
        {
            List<string> aKeyFields = new List<string>();
            foreach (DataColumn dataColumn in tableA.Columns)
                if (tableB.Columns.IndexOf(dataColumn.ColumnName) >= 0)
                    aKeyFields.Add(dataColumn.ColumnName);
            return aKeyFields.ToArray();
        }

        /// <summary>
        /// The result is the text of each key value, prefixed by its length and a colon, joined in
        /// column order. For example, "ab" and "c" give "2:ab1:c", and "a" and "bc" give "1:a2:bc".
        /// Without caseSensitive the values are upper-cased first. Because the order of columns
        /// matters, both tables' key arrays must list their keys in corresponding order.
        /// </summary>
        protected string CalculateRowHash(DataRow row, string[] columns, bool caseSensitive)
        {
            string hash = string.Empty;
            foreach (string columnName in columns) //Traverse the specified columns to build the key
            {
                string value = caseSensitive ? Convert.ToString(row[columnName]) : Convert.ToString(row[columnName]).ToUpperInvariant();
                hash += value.Length + ":" + value;
            }
            return hash;
        }

        /// <summary>
        /// Calculates table X - Table Y
        /// </summary>
        protected DataTable CalculateXNotY(DataTable dataX, DataTable dataY, DataColumn columnA, DataColumn columnB, bool caseSensitive)
        {
            Dictionary<string, DataRow> hashRows = new Dictionary<string, DataRow>();
            string[] columnAKeyFieldNames; string[] columnBKeyFieldNames;

            if (columnA == null || columnB == null)
            {
                //Get the names of all columns that exist in both tables
                columnAKeyFieldNames = this.FindSameNameColumns(_dataA, _dataB);
                columnBKeyFieldNames = this.FindSameNameColumns(_dataA, _dataB);
            }
            else
            {
                columnAKeyFieldNames = new string[] { columnA.ColumnName };
                columnBKeyFieldNames = new string[] { columnB.ColumnName };
            }

            string hash;
            foreach (DataRow dataRow in dataY.Rows)
            {
                // Y rows are hashed with the second key list. The callers pass the key columns so
                // that this list belongs to Y.
                hash = CalculateRowHash(dataRow, columnBKeyFieldNames, caseSensitive);
                if (!hashRows.ContainsKey(hash))
                    hashRows.Add(hash, dataRow);
            }

            // Clone copies only the schema. ImportRow then copies each unmatched X row with its
            // values and row state, and rows with duplicate keys are kept.
            DataTable dataTab = dataX.Clone();
            foreach (DataRow dataRow in dataX.Rows)
            {
                hash = CalculateRowHash(dataRow, columnAKeyFieldNames, caseSensitive);
                if (!hashRows.ContainsKey(hash))
                    dataTab.ImportRow(dataRow);
            }

            return dataTab;
        }

        #endregion
    }
}
