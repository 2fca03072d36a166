/*
 * Checks the static SqlUtility's database statements on the DbXTest server. Before each test it
 * opens SqlUtility and creates a new database whose name ends in eight hex digits of a new GUID,
 * so runs do not collide on names. After each test it closes the connection. BackupAndRestore also
 * works inside the new database through a separate SqlServerX connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Ixsalio.DbX.Tests
{
    /// <summary>
    /// SqlUtility's database statements against the SQL Server stand-in, on a new database per test.
    /// </summary>
    [TestClass]
    public class SqlUtilityTests
    {
        private string _name;

        [TestInitialize]
        public void CreateDatabase()
        {
            SqlUtility.Open(SqlServerXTests.ConnectionString);
            _name = "DbXUtil" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.IsTrue(SqlUtility.CreateDatabase(_name));
        }

        [TestCleanup]
        public void Close()
        {
            SqlUtility.Close();
        }

        [TestMethod]
        public void CreateDatabaseTwiceFails()
        {
            // Creating a database under a name already in use throws DbException instead of
            // returning false.
            Assert.ThrowsException<DbException>(() => SqlUtility.CreateDatabase(_name));
        }

        [TestMethod]
        public void IsDatabaseExist()
        {
            Assert.IsTrue(SqlUtility.IsDatabaseExist(_name));
            Assert.IsFalse(SqlUtility.IsDatabaseExist(_name + "x"));
        }

        [TestMethod]
        public void ListDatabase()
        {
            DataTable table = SqlUtility.ListDatabase();
            // Each row of ListDatabase carries the database name in its name column.
            string[] names = table.Rows.Cast<DataRow>().Select(r => (string)r["name"]).ToArray();
            CollectionAssert.Contains(names, "master");
            CollectionAssert.Contains(names, _name);
        }

        [TestMethod]
        public void BackupAndRestore()
        {
            string file = Path.Combine(Path.GetTempPath(), _name + ".bak");
            IDbX db = new SqlServerX();
            // Changing InitialCatalog opens the connection inside the database made for this test.
            db.Open(new SqlConnectionStringBuilder(SqlServerXTests.ConnectionString) { InitialCatalog = _name }.ConnectionString);
            db.ExecuteNonQuery("create table Kept (Name nvarchar(20))");
            db.ExecuteNonQuery("insert into Kept values ('before')");
            try
            {
                Assert.IsTrue(SqlUtility.Backup(_name, file));
                // The row deleted after the backup comes back after the restore, which the next
                // assertions check.
                db.ExecuteNonQuery("delete from Kept");
                Assert.IsTrue(SqlUtility.Restore(_name, file));
                Assert.AreEqual("before", db.ExecuteScalar("select Name from Kept"));
                // Restoring from a file that does not exist throws DbException.
                Assert.ThrowsException<DbException>(() => SqlUtility.Restore(_name, file + ".missing"));
            }
            finally
            {
                db.Close();
                // Runs even when an assertion fails, so the connection is closed and the backup
                // file removed.
                File.Delete(file);
            }
        }
    }
}
