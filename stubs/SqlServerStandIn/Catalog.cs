// SQL Server stand-in (test tool, not a SQL Server): system tables. They are SQLite temp tables or
// views of each connection (a temp object hides a table of the same name in the database), made
// when the connection opens (OnOpen) and refreshed before a statement that reads them
// (BeforeStatement). Further system tables plug in here. The stand-in's own tables in each
// database file start with "standin_" (see Procedures).
using System;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// System tables of the stand-in: sysdatabases (master..sysdatabases) lists the databases.
    /// </summary>
    internal static class Catalog
    {
        /// <summary>
        /// Called once for every new SQLite connection of a session.
        /// </summary>
        public static void OnOpen(SqliteConnection connection)
        {
            Execute(connection, "CREATE TEMP TABLE sysdatabases (name NVARCHAR(128), dbid SMALLINT, filename NVARCHAR(260))");
            SchemaCatalog.OnOpen(connection);
        }

        /// <summary>
        /// Called with the rewritten SQLite text before each statement runs.
        /// </summary>
        public static void BeforeStatement(SqliteConnection connection, string sql)
        {
            SchemaCatalog.BeforeStatement(connection, sql);
            if (sql.IndexOf("sysdatabases", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                Execute(connection, "DELETE FROM temp.sysdatabases");
                int id = 1;
                foreach (string name in Databases.Names())
                {
                    Execute(connection, "INSERT INTO temp.sysdatabases VALUES (@name, @id, @file)", ("@name", name), ("@id", id++), ("@file", name + ".db"));
                }
            }
        }

        private static void Execute(SqliteConnection connection, string sql, params (string Name, object Value)[] parameters)
        {
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                foreach ((string name, object value) in parameters) command.Parameters.AddWithValue(name, value);
                command.ExecuteNonQuery();
            }
        }
    }
}
