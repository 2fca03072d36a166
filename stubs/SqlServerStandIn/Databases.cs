// SQL Server stand-in (test tool, not a SQL Server): the databases, one SQLite file per database
// name in the data folder; master always exists.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Database files: &lt;data folder&gt;/&lt;name&gt;.db, names compared without case.
    /// </summary>
    internal static class Databases
    {
        private static readonly object _lock = new object();

        public static string Folder { get; set; }

        /// <summary>
        /// Names of the databases, as their files are named.
        /// </summary>
        public static List<string> Names()
        {
            return Directory.GetFiles(Folder, "*.db").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n, StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>
        /// The stored name of a database, or null when there is none.
        /// </summary>
        public static string Find(string name)
        {
            return Names().FirstOrDefault(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Creates the file of a new database; false when it exists already.
        /// </summary>
        public static bool Create(string name)
        {
            lock (_lock)
            {
                if (Find(name) != null) return false;
                using (SqliteConnection connection = new SqliteConnection(ConnectionString(name)))
                {
                    connection.Open();
                    using (SqliteCommand command = connection.CreateCommand())
                    {
                        command.CommandText = "PRAGMA user_version = 1";
                        command.ExecuteNonQuery();
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Opens a connection to an existing database, with the T-SQL functions and the catalog in place.
        /// </summary>
        public static SqliteConnection Open(string name)
        {
            SqliteConnection connection = new SqliteConnection(ConnectionString(Find(name) ?? name));
            connection.Open();
            Functions.Register(connection);
            Catalog.OnOpen(connection);
            return connection;
        }

        /// <summary>
        /// BACKUP DATABASE name TO DISK = file: a consistent copy of the database file.
        /// </summary>
        public static void Backup(string name, string file)
        {
            using (SqliteConnection source = Open(name))
            using (SqliteConnection target = new SqliteConnection("Data Source=" + file + ";Pooling=False"))
            {
                source.BackupDatabase(target);
            }
        }

        /// <summary>
        /// RESTORE DATABASE name FROM DISK = file: the database's content is replaced by the copy.
        /// </summary>
        public static void Restore(string name, string file)
        {
            using (SqliteConnection source = new SqliteConnection("Data Source=" + file + ";Mode=ReadOnly;Pooling=False"))
            using (SqliteConnection target = new SqliteConnection(ConnectionString(Find(name) ?? name)))
            {
                source.Open();
                source.BackupDatabase(target);
            }
        }

        private static string ConnectionString(string name)
        {
            return new SqliteConnectionStringBuilder
            {
                DataSource = Path.Combine(Folder, name + ".db"),
                Pooling = false,
                DefaultTimeout = 30,
            }.ToString();
        }
    }
}
