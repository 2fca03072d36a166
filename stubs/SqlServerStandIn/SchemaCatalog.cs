// SQL Server stand-in (test tool, not a SQL Server): the SQL Server 2000 system tables a schema
// reader queries (sysobjects, syscolumns, sysindexes, sysindexkeys, sysforeignkeys, systypes) and
// OBJECTPROPERTY(id, 'IsMSShipped'), computed from the SQLite schema of the database: its tables
// and views, their identity, primary-key and foreign-key columns, and the stored procedures kept by
// Procedures with their parameters. Catalog calls OnOpen and BeforeStatement.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// SQL Server 2000 schema tables of a database, rebuilt before each statement that reads them.
    /// </summary>
    internal static class SchemaCatalog
    {
        private static readonly string[] _refreshed = { "sysobjects", "syscolumns", "sysindexes", "sysindexkeys", "sysforeignkeys" };

        /// <summary>
        /// SQL Server 2000 base types: xtype and the fixed length (0 when the length is declared).
        /// </summary>
        private static readonly Dictionary<string, (int XType, int Length)> _types = new Dictionary<string, (int, int)>(StringComparer.OrdinalIgnoreCase)
        {
            { "bit", (104, 1) }, { "tinyint", (48, 1) }, { "smallint", (52, 2) }, { "int", (56, 4) }, { "bigint", (127, 8) },
            { "real", (59, 4) }, { "float", (62, 8) }, { "money", (60, 8) }, { "smallmoney", (122, 4) },
            { "decimal", (106, 9) }, { "numeric", (108, 9) }, { "datetime", (61, 8) }, { "smalldatetime", (58, 4) },
            { "char", (175, 0) }, { "varchar", (167, 0) }, { "nchar", (239, 0) }, { "nvarchar", (231, 0) },
            { "text", (35, 16) }, { "ntext", (99, 16) }, { "image", (34, 16) }, { "binary", (173, 0) }, { "varbinary", (165, 0) },
            { "uniqueidentifier", (36, 16) }, { "timestamp", (189, 8) }, { "sql_variant", (98, 8016) },
        };

        public static void OnOpen(SqliteConnection connection)
        {
            Execute(connection, "CREATE TEMP TABLE sysobjects (name NVARCHAR(128), id INT, xtype CHAR(2), uid SMALLINT, parent_obj INT)");
            Execute(connection, "CREATE TEMP TABLE syscolumns (name NVARCHAR(128), id INT, xtype TINYINT, xusertype SMALLINT, length SMALLINT, colid SMALLINT, status TINYINT, isoutparam INT)");
            Execute(connection, "CREATE TEMP TABLE sysindexes (id INT, indid SMALLINT, name NVARCHAR(128), status INT)");
            Execute(connection, "CREATE TEMP TABLE sysindexkeys (id INT, indid SMALLINT, colid SMALLINT, keyno SMALLINT)");
            Execute(connection, "CREATE TEMP TABLE sysforeignkeys (constid INT, fkeyid INT, rkeyid INT, fkey SMALLINT, rkey SMALLINT, keyno SMALLINT)");
            Execute(connection, "CREATE TEMP TABLE systypes (name NVARCHAR(128), xtype TINYINT, xusertype SMALLINT, length SMALLINT)");
            foreach (KeyValuePair<string, (int XType, int Length)> type in _types)
            {
                Execute(connection, "INSERT INTO temp.systypes VALUES (@name, @xtype, @xtype, @length)", ("@name", type.Key), ("@xtype", type.Value.XType), ("@length", type.Value.Length == 0 ? 8000 : type.Value.Length));
            }
            Execute(connection, "INSERT INTO temp.systypes VALUES ('sysname', 231, 256, 256)");
            // The stand-in holds no system objects, so none is MS-shipped.
            connection.CreateFunction("objectproperty", (long id, string property) => string.Equals(property, "IsMSShipped", StringComparison.OrdinalIgnoreCase) ? (long?)0 : null);
        }

        public static void BeforeStatement(SqliteConnection connection, string sql)
        {
            if (!_refreshed.Any(t => sql.IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0)) return;
            foreach (string table in _refreshed) Execute(connection, "DELETE FROM temp." + table);

            // Tables and views.
            Dictionary<string, int> ids = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            List<(string Name, string Type, string Sql)> objects = Query(connection, "SELECT name, type, sql FROM main.sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite!_%' ESCAPE '!' AND name NOT LIKE 'standin!_%' ESCAPE '!' ORDER BY name")
                .Select(r => ((string)r[0], (string)r[1], r[2] as string)).ToList();
            foreach ((string name, string type, string definition) in objects)
            {
                // Ids are numbered 1, 2, … in name order and renumbered at every refresh. SQL
                // Server gives an object its id when it is created and keeps it.
                int id = ids.Count + 1;
                ids[name] = id;
                // In this stub sysobjects holds only tables, views and procedures. SQL Server also
                // lists constraints there, such as primary keys ('PK') and foreign keys ('F').
                Execute(connection, "INSERT INTO temp.sysobjects VALUES (@name, @id, @xtype, 1, 0)", ("@name", name), ("@id", id), ("@xtype", type == "table" ? "U" : "V"));
            }

            // Columns, identity columns and primary keys of the tables.
            foreach ((string name, string type, string definition) in objects.Where(o => o.Type == "table"))
            {
                bool autoIncrement = definition != null && definition.IndexOf("AUTOINCREMENT", StringComparison.OrdinalIgnoreCase) >= 0;
                foreach (object[] column in Query(connection, "SELECT cid, name, type, pk FROM pragma_table_info(@name, 'main')", ("@name", name)))
                {
                    long colid = (long)column[0] + 1, pk = (long)column[3];
                    string declared = (string)column[2];
                    bool identity = declared.IndexOf("IDENTITY", StringComparison.OrdinalIgnoreCase) >= 0 || (autoIncrement && pk == 1 && declared.Equals("INTEGER", StringComparison.OrdinalIgnoreCase));
                    AddColumn(connection, ids[name], (string)column[1], declared, colid, identity ? 0x80 : 0, 0);
                    if (pk > 0)
                    {
                        Execute(connection, "INSERT INTO temp.sysindexkeys VALUES (@id, 1, @colid, @keyno)", ("@id", ids[name]), ("@colid", colid), ("@keyno", pk));
                    }
                }
                // Only the primary key is listed in sysindexes, always with indid 1. SQL Server
                // also lists the other indexes, and gives a nonclustered primary key an indid
                // above 1.
                if (Query(connection, "SELECT 1 FROM pragma_table_info(@name, 'main') WHERE pk > 0", ("@name", name)).Count > 0)
                {
                    // Status 0x800: the index of a PRIMARY KEY constraint.
                    Execute(connection, "INSERT INTO temp.sysindexes VALUES (@id, 1, @pk, 2048)", ("@id", ids[name]), ("@pk", "PK_" + name));
                }
            }

            // Foreign keys: the column ids of both sides come from syscolumns.
            int constid = 0;
            foreach ((string name, string type, string definition) in objects.Where(o => o.Type == "table"))
            {
                int lastKey = -1;
                foreach (object[] key in Query(connection, "SELECT id, seq, \"table\", \"from\", \"to\" FROM pragma_foreign_key_list(@name, 'main') ORDER BY id, seq", ("@name", name)))
                {
                    if (!ids.TryGetValue((string)key[2], out int rkeyid)) continue;
                    // constid counts 1, 2, … per foreign key. In SQL Server it is the constraint's
                    // object id in sysobjects.
                    if ((long)key[0] != lastKey) constid++;
                    lastKey = (int)(long)key[0];
                    long keyno = (long)key[1] + 1;
                    object rkey = key[4] is string to
                        ? Scalar(connection, "SELECT colid FROM temp.syscolumns WHERE id = @id AND name = @column COLLATE NOCASE", ("@id", rkeyid), ("@column", to))
                        : Scalar(connection, "SELECT colid FROM temp.sysindexkeys WHERE id = @id AND keyno = @keyno", ("@id", rkeyid), ("@keyno", keyno));
                    object fkey = Scalar(connection, "SELECT colid FROM temp.syscolumns WHERE id = @id AND name = @column COLLATE NOCASE", ("@id", ids[name]), ("@column", (string)key[3]));
                    Execute(connection, "INSERT INTO temp.sysforeignkeys VALUES (@constid, @fkeyid, @rkeyid, @fkey, @rkey, @keyno)",
                        ("@constid", constid), ("@fkeyid", ids[name]), ("@rkeyid", rkeyid), ("@fkey", fkey), ("@rkey", rkey), ("@keyno", keyno));
                }
            }

            // Stored procedures and their parameters, named as their CREATE PROCEDURE text declares them.
            if (Query(connection, "SELECT 1 FROM main.sqlite_master WHERE name = 'standin_procedures'").Count == 0) return;
            foreach (object[] row in Query(connection, "SELECT definition FROM main.standin_procedures ORDER BY name"))
            {
                Procedure procedure = Procedure.Parse((string)row[0]);
                int id = ids.Count + 1;
                ids[procedure.Name] = id;
                Execute(connection, "INSERT INTO temp.sysobjects VALUES (@name, @id, 'P', 1, 0)", ("@name", procedure.DeclaredName), ("@id", id));
                for (int i = 0; i < procedure.Parameters.Count; i++)
                {
                    ProcedureParameter parameter = procedure.Parameters[i];
                    AddColumn(connection, id, parameter.DeclaredName, parameter.Type, i + 1, 0, parameter.Output ? 1 : 0);
                }
            }
        }

        /// <summary>
        /// A syscolumns row; xtype and length come from the declared type, e.g. "nvarchar(50)".
        /// </summary>
        private static void AddColumn(SqliteConnection connection, int id, string name, string declared, long colid, int status, int isOutParam)
        {
            Match type = Regex.Match(declared, @"^\s*\[?(?<base>\w+)\]?\s*(?:\(\s*(?<size>\w+)[^)]*\))?", RegexOptions.IgnoreCase);
            string baseType = type.Groups["base"].Value.Equals("integer", StringComparison.OrdinalIgnoreCase) ? "int" : type.Groups["base"].Value;
            object xtype = DBNull.Value, length = DBNull.Value;
            // A base type missing from _types (such as date) gets NULL xtype and length here. SQL
            // Server always fills both.
            if (_types.TryGetValue(baseType, out (int XType, int Length) known))
            {
                xtype = known.XType;
                int size = type.Groups["size"].Success && int.TryParse(type.Groups["size"].Value, out int s) ? s : (type.Groups["size"].Success ? -1 : 1);
                bool unicode = baseType.StartsWith("n", StringComparison.OrdinalIgnoreCase) && known.Length == 0;
                length = known.Length != 0 ? known.Length : unicode && size > 0 ? size * 2 : size;
            }
            Execute(connection, "INSERT INTO temp.syscolumns VALUES (@name, @id, @xtype, @xtype, @length, @colid, @status, @isoutparam)",
                ("@name", name), ("@id", id), ("@xtype", xtype), ("@length", length), ("@colid", colid), ("@status", status), ("@isoutparam", isOutParam));
        }

        private static List<object[]> Query(SqliteConnection connection, string sql, params (string Name, object Value)[] parameters)
        {
            List<object[]> rows = new List<object[]>();
            using (SqliteCommand command = Command(connection, sql, parameters))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    rows.Add(row);
                }
            }
            return rows;
        }

        private static object Scalar(SqliteConnection connection, string sql, params (string Name, object Value)[] parameters)
        {
            using (SqliteCommand command = Command(connection, sql, parameters))
            {
                return command.ExecuteScalar() ?? DBNull.Value;
            }
        }

        private static void Execute(SqliteConnection connection, string sql, params (string Name, object Value)[] parameters)
        {
            using (SqliteCommand command = Command(connection, sql, parameters))
            {
                command.ExecuteNonQuery();
            }
        }

        private static SqliteCommand Command(SqliteConnection connection, string sql, (string Name, object Value)[] parameters)
        {
            SqliteCommand command = connection.CreateCommand();
            command.CommandText = sql;
            foreach ((string name, object value) in parameters) command.Parameters.AddWithValue(name, value);
            return command;
        }
    }
}
