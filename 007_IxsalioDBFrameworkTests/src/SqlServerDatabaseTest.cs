using System.Data;
using Ixsalio.DBFramework.Gateway;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    /// Runs the SQL Server database and its executors against the server of the ConnectionString setting.
    /// </summary>
    [TestClass()]
    public class SqlServerDatabaseTest
    {
        /// <summary>
        /// Open, ExecuteDataTable through the database and its view executor, Close.
        /// </summary>
        [TestMethod()]
        public void ExecuteDataTableTest()
        {
            IDatabase database = DatabaseFactory.CreateInstance(DatabaseType.SqlServer);
            database.ConnectionString = ConfigManager.GetConfigValue("ConnectionString");

            Assert.IsTrue(database.Open());
            database.ExecuteDataTable("DROP TABLE IF EXISTS DatabaseTestItem", false);
            database.ExecuteDataTable("CREATE TABLE DatabaseTestItem (ItemId int, ItemName nvarchar(20))", false);
            database.ExecuteDataTable("INSERT INTO DatabaseTestItem VALUES (1, 'one'); INSERT INTO DatabaseTestItem VALUES (2, 'two')", false);
            DataTable actual = database.CreateViewCommandExecutor().ExecuteDataTable("SELECT ItemName FROM DatabaseTestItem ORDER BY ItemId", false);
            Assert.IsTrue(database.Close());

            Assert.AreEqual(2, actual.Rows.Count);
            Assert.AreEqual("two", actual.Rows[1]["ItemName"]);
        }

        /// <summary>
        /// A failing statement raises CommandException carrying its text.
        /// </summary>
        [TestMethod()]
        public void CommandFailsTest()
        {
            string commandText = "SELECT * FROM NoSuchTestTable";
            IViewCommandExecutor executor = GatewayUtility.CreateViewCommandExecutor(DatabaseType.SqlServer, ConfigManager.GetConfigValue("ConnectionString"));

            CommandException actual = Assert.ThrowsException<CommandException>(() => executor.ExecuteDataTable(commandText, false));
            Assert.AreEqual(commandText, actual.CommandText);
        }
    }
}
