/*
 * Creates stored procedures on the configured SQL Server and calls them through typed
 * StoredProcedure<T> classes, whose attributes map properties to procedure parameters and result
 * columns. Each test first drops and recreates its procedure through an IDatabase, then sets
 * properties on a new procedure instance and executes it. UspDoubled sets up its gateway once in
 * its static constructor and registers each instance in its constructor. StatusRow maps the
 * procedure's snake_case result columns to its own property names.
 */
using System.Collections.Generic;
using System.Data;
using Ixsalio.DBFramework.Gateway;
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
            // Dropping first lets the CREATE below succeed when the test runs again against the
            // same database.
            database.ExecuteDataTable("DROP PROCEDURE IF EXISTS ufnGetSalesOrderStatusText", false);
            // The procedure maps 1 and 5 to texts and any other status to the invalid text, so the
            // status 5 set below must come back as "Shipped" in the first row.
            database.ExecuteDataTable("CREATE PROCEDURE ufnGetSalesOrderStatusText @Status tinyint AS "
                + "SELECT CASE @Status WHEN 1 THEN 'In process' WHEN 5 THEN 'Shipped' ELSE '** Invalid **' END AS StatusText", false);

            UfnGetSalesOrderStatusText target = new UfnGetSalesOrderStatusText();
            // Status is the model's [Parameter] property and is sent as the procedure's @Status
            // argument.
            target.Status = 5;
            DataTable actual = target.ExecuteDataTable();

            Assert.AreEqual("Shipped", actual.Rows[0]["StatusText"]);
        }

        /// <summary>
        /// The output parameter is written back to its property; the result rows come back as
        /// entities, and as a table whose columns carry the mapped property names.
        /// </summary>
        [TestMethod()]
        public void OutputParameterAndEntitiesTest()
        {
            IDatabase database = DatabaseFactory.CreateSqlServerDatabase();
            database.ConnectionString = SystemConfig.ConnectionString;
            database.ExecuteDataTable("DROP PROCEDURE IF EXISTS uspDoubled", false);
            // With @Value 21 the procedure sets @Doubled to 42 and selects one row (21, 'In
            // process') under the column names status_code and status_text.
            database.ExecuteDataTable("CREATE PROCEDURE uspDoubled @Value int, @Doubled int OUTPUT AS "
                + "SET @Doubled = @Value * 2; "
                + "SELECT @Value AS status_code, 'In process' AS status_text", false);

            UspDoubled target = new UspDoubled();
            target.Value = 21;
            // A single call both runs the procedure and maps its rows to StatusRow. The next
            // assertion expects Doubled to have been written back from the output parameter by
            // then.
            List<StatusRow> rows = target.ExecuteEntity<StatusRow>();

            Assert.AreEqual(42, target.Doubled);
            Assert.AreEqual(21, rows[0].Code);
            Assert.AreEqual("In process", rows[0].Text);
            // Runs the procedure again; this table's column is named after StatusRow's property
            // Text, not the SQL alias status_text.
            Assert.AreEqual("In process", target.ExecuteDataTable<StatusRow>().Rows[0]["Text"]);
        }

        /// <summary>
        /// Name ties this class to the uspDoubled procedure created in the test above.
        /// </summary>
        [Procedure(Name = "uspDoubled")]
        public class UspDoubled : StoredProcedure<UspDoubled>
        {
            static UspDoubled()
            {
                // A static constructor runs once for this closed type before its first instance is
                // made, so every UspDoubled shares one gateway set from SystemConfig.
                StoredProcedure<UspDoubled>.InitializeGateway(SystemConfig.DatabaseType, SystemConfig.ConnectionString);
            }

            public UspDoubled()
            {
                // Runs after the static constructor, so the gateway for this type is already set
                // when the instance is handed to the base class.
                InitializeInstance(this);
            }

            [Parameter(Name = "@Value")]
            public int Value { get; set; }

            [Parameter(Name = "@Doubled", Direction = ParameterDirection.Output)]
            public int Doubled { get; set; }
        }

        public class StatusRow
        {
            /// <summary>
            /// ColumnName must match the alias in the procedure's SELECT for the value to reach
            /// Code.
            /// </summary>
            [Column(ColumnName = "status_code")]
            public int Code { get; set; }

            [Column(ColumnName = "status_text")]
            public string Text { get; set; }
        }
    }
}
