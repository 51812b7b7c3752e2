// Stand-in for the ActiveQueryBuilder component (commercial, not served by any registry):
// the metadata and syntax provider bases that the data providers hand to the query builder.
// The metadata provider lists a connection's tables and views; the syntax provider quotes names.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace ActiveDatabaseSoftware.ActiveQueryBuilder
{
    /// <summary>A table or view: schema (may be empty), name, and whether it is a view.</summary>
    public class MetadataObject
    {
        public string Schema;
        public string Name;
        public bool IsView;
        public override string ToString() { return string.IsNullOrEmpty(Schema) ? Name : Schema + "." + Name; }
    }

    [Serializable]
    public class BaseMetadataProvider
    {
        static readonly string[] SystemSchemas = { "information_schema", "pg_catalog", "mysql", "performance_schema", "sys" };

        [NonSerialized]
        private DbConnection _connection;

        public DbConnection Connection { get { return _connection; } set { _connection = value; } }

        /// <summary>
        /// The user tables and views of the open connection, read from its "Tables" and "Views"
        /// schema collections (whichever the provider has), else from INFORMATION_SCHEMA.TABLES
        /// (Mono's ODBC has no schema collections); system schemas and tables are left out.
        /// </summary>
        public virtual List<MetadataObject> LoadObjects()
        {
            var list = new List<MetadataObject>();
            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (string collection in new[] { "Tables", "Views" })
            {
                DataTable schema;
                try { schema = Connection.GetSchema(collection); }
                catch (Exception) when (collection == "Tables") { schema = InformationSchemaTables(); }
                catch (Exception) { continue; }
                string db = Connection.Database;
                foreach (DataRow row in schema.Rows)
                {
                    string cat = Field(row, "TABLE_CATALOG", "TABLE_CAT");
                    string sch = Field(row, "TABLE_SCHEMA", "TABLE_SCHEM", "OWNER");
                    string name = Field(row, "TABLE_NAME", "VIEW_NAME");
                    string type = Field(row, "TABLE_TYPE") ?? (collection == "Views" ? "VIEW" : "TABLE");
                    if (string.IsNullOrEmpty(name) || type.ToUpperInvariant().Contains("SYSTEM")
                        || Array.IndexOf(SystemSchemas, (sch ?? "").ToLowerInvariant()) >= 0
                        || Field(row, "IS_SYSTEM_TABLE") == "1" || Field(row, "IS_SYSTEM_TABLE") == "True")
                        continue;
                    // Rows of other databases on the same server (MySQL lists them all) are left out.
                    if (!string.IsNullOrEmpty(db) && !string.IsNullOrEmpty(cat) && cat != db && sch != db)
                        continue;
                    var item = new MetadataObject { Schema = sch == db ? "" : sch, Name = name, IsView = collection == "Views" || type.ToUpperInvariant().Contains("VIEW") };
                    if (seen.Add(item.ToString()))
                        list.Add(item);
                }
            }
            return list;
        }

        DataTable InformationSchemaTables()
        {
            using (DbCommand command = Connection.CreateCommand())
            {
                command.CommandText = "SELECT TABLE_CATALOG, TABLE_SCHEMA, TABLE_NAME, TABLE_TYPE FROM INFORMATION_SCHEMA.TABLES";
                var table = new DataTable();
                foreach (string column in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" })
                    table.Columns.Add(column);
                using (DbDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                        table.Rows.Add(reader[0], reader[1], reader[2], reader[3]);
                return table;
            }
        }

        static string Field(DataRow row, params string[] names)
        {
            foreach (string name in names)
                foreach (DataColumn column in row.Table.Columns)
                    if (string.Equals(column.ColumnName, name, StringComparison.OrdinalIgnoreCase) && row[column] != DBNull.Value)
                        return Convert.ToString(row[column]).Trim();
            return null;
        }
    }

    [Serializable]
    public class BaseSyntaxProvider
    {
        protected virtual string QuoteBegin { get { return "\""; } }
        protected virtual string QuoteEnd { get { return "\""; } }
        /// <summary>Whether a schema may qualify a name.</summary>
        protected virtual bool HasSchemas { get { return true; } }
        /// <summary>False where the server is not known: then only names that need it are quoted.</summary>
        protected virtual bool AlwaysQuote { get { return true; } }

        public string QuoteIdentifier(string name)
        {
            if (!AlwaysQuote && System.Text.RegularExpressions.Regex.IsMatch(name, "^[A-Za-z_][A-Za-z0-9_]*$"))
                return name;
            return QuoteBegin + name.Replace(QuoteEnd, QuoteEnd + QuoteEnd) + QuoteEnd;
        }

        /// <summary>The name as the server expects it in a FROM clause, quoted and qualified by its schema.</summary>
        public string QualifiedName(MetadataObject item)
        {
            return HasSchemas && !string.IsNullOrEmpty(item.Schema) ? QuoteIdentifier(item.Schema) + "." + QuoteIdentifier(item.Name) : QuoteIdentifier(item.Name);
        }
    }

    [Serializable] public class UniversalMetadataProvider : BaseMetadataProvider { }
    [Serializable] public class MySQLMetadataProvider : BaseMetadataProvider { }
    [Serializable] public class OracleNativeMetadataProvider : BaseMetadataProvider { }
    [Serializable] public class PostgreSQLMetadataProvider : BaseMetadataProvider { }
    [Serializable] public class MSSQLMetadataProvider : BaseMetadataProvider { }
    [Serializable] public class VistaDB4MetadataProvider : BaseMetadataProvider { }
    [Serializable] public class FirebirdMetadataProvider : BaseMetadataProvider { }
    [Serializable] public class MSSQLCEMetadataProvider : BaseMetadataProvider { }
    [Serializable] public class ODBCMetadataProvider : BaseMetadataProvider { }
    [Serializable] public class OLEDBMetadataProvider : BaseMetadataProvider { }

    [Serializable] public class UniversalSyntaxProvider : BaseSyntaxProvider
    {
        protected override bool AlwaysQuote { get { return false; } }
    }
    [Serializable] public class AutoSyntaxProvider : UniversalSyntaxProvider { }
    [Serializable] public class SQL92SyntaxProvider : BaseSyntaxProvider { }
    [Serializable] public class PostgreSQLSyntaxProvider : BaseSyntaxProvider { }
    [Serializable] public class OracleSyntaxProvider : BaseSyntaxProvider { }
    [Serializable] public class MySQLSyntaxProvider : BaseSyntaxProvider
    {
        protected override string QuoteBegin { get { return "`"; } }
        protected override string QuoteEnd { get { return "`"; } }
    }
    [Serializable] public class SQLiteSyntaxProvider : BaseSyntaxProvider
    {
        protected override bool HasSchemas { get { return false; } }
    }
    [Serializable] public class FirebirdSyntaxProvider : BaseSyntaxProvider
    {
        protected override bool HasSchemas { get { return false; } }
    }
    [Serializable] public class MSSQLSyntaxProvider : BaseSyntaxProvider
    {
        protected override string QuoteBegin { get { return "["; } }
        protected override string QuoteEnd { get { return "]"; } }
    }
    [Serializable] public class MSSQLCESyntaxProvider : MSSQLSyntaxProvider { }
    [Serializable] public class VistaDBSyntaxProvider : MSSQLSyntaxProvider { }
    [Serializable] public class MSAccessSyntaxProvider : MSSQLSyntaxProvider
    {
        protected override bool HasSchemas { get { return false; } }
    }
}
