using System.Data;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using TestModel;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    /// Runs a test model's procedure through StoredProcedure&lt;T&gt; on a procedure the test creates.
    /// </summary>
    [TestClass()]
    public class TestModelProcedureTest
    {
        /// <summary>
        /// The [Parameter] property is passed to the [Procedure] and its result comes back.
        /// </summary>
        [TestMethod()]
        public void ExecuteDataTableTest()
        {
            IDatabase database = DatabaseFactory.CreateSqlServerDatabase();
            database.ConnectionString = SystemConfig.ConnectionString;
            database.ExecuteDataTable("DROP PROCEDURE IF EXISTS ufnGetSalesOrderStatusText", false);
            database.ExecuteDataTable("CREATE PROCEDURE ufnGetSalesOrderStatusText @Status tinyint AS "
                + "SELECT CASE @Status WHEN 1 THEN 'In process' WHEN 5 THEN 'Shipped' ELSE '** Invalid **' END AS StatusText", false);

            UfnGetSalesOrderStatusText target = new UfnGetSalesOrderStatusText();
            target.Status = 5;
            DataTable actual = target.ExecuteDataTable();

            Assert.AreEqual("Shipped", actual.Rows[0]["StatusText"]);
        }
    }
}
