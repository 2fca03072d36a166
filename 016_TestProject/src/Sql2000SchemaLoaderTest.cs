/*
 * Integration tests for the SQL Server 2000 schema loader against a live database. ClassInitialize
 * builds the test schema once before any test runs. Each test then reads that schema back, through
 * a loader given the configured connection string or through Sql2000TestSchema.CreateLoader. The
 * tests check table and view sets, column types, identity, primary and foreign key maps, and
 * procedure parameters. The expected names and counts must match what Sql2000TestSchema.Create
 * builds, so changing either side means changing the other. The last test drives the plug-in's
 * about box through a UI timer.
 */
using Sql2000SchemaProvider;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework;
using Plugin.Tests;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SchemaProvider;

namespace TestProject
{
    /// <summary>
    ///这是 Sql2000SchemaLoaderTest 的测试类，旨在
    ///包含所有 Sql2000SchemaLoaderTest 单元测试
    ///</summary>
    [TestClass()]
    public class Sql2000SchemaLoaderTest
    {
        public TestContext TestContext {
            get { return testContextInstance; }
            set { testContextInstance = value; }
        }

        private TestContext testContextInstance;

        [ClassInitialize]
        public static void CreateSchema(TestContext context)
        {
            // Runs once for the class before any test, so every test reads the same schema.
            Sql2000TestSchema.Create();
        }

        /// <summary>
        /// Loads the test schema (Sql2000TestSchema) from the server named in the SQL Server 2000
        /// connection string: one empty table per user table, named after it, with its columns.
        /// </summary>
        [TestMethod]
        public void LoadTableSchemasTest()
        {
            Sql2000SchemaLoader target = new Sql2000SchemaLoader();
            target.ConnectionString = ConfigManager.GetSql2000ConnectionString();
            System.Data.DataSet actual = target.LoadTableSchemas();
            // Two tables, the same two that ListTableNamesTest names.
            Assert.AreEqual(2, actual.Tables.Count);
            DataTable customer = actual.Tables["SchemaCustomer"];
            Assert.AreEqual(0, customer.Rows.Count);
            Assert.AreEqual(typeof(int), customer.Columns["CustomerId"].DataType);
            Assert.AreEqual(typeof(string), customer.Columns["customer_name"].DataType);
            Assert.AreEqual(typeof(System.DateTime), customer.Columns["CreatedOn"].DataType);
        }

        [TestMethod]
        public void LoadViewSchemasTest()
        {
            Sql2000SchemaLoader target = new Sql2000SchemaLoader();
            target.ConnectionString = ConfigManager.GetSql2000ConnectionString();
            System.Data.DataSet actual = target.LoadViewSchemas();
            Assert.AreEqual(1, actual.Tables.Count);
            // The view must expose exactly two columns.
            Assert.AreEqual(2, actual.Tables["SchemaCustomerView"].Columns.Count);
        }

        [TestMethod]
        public void ListTableNamesTest()
        {
            // CollectionAssert.AreEqual compares element by element, so the names must come back
            // in this order as well as with these values.
            CollectionAssert.AreEqual(new[] { "SchemaCountry", "SchemaCustomer" }, Sql2000TestSchema.CreateLoader().ListTableNames());
        }

        [TestMethod]
        public void ListViewNamesTest()
        {
            CollectionAssert.AreEqual(new[] { "SchemaCustomerView" }, Sql2000TestSchema.CreateLoader().ListViewNames());
        }

        /// <summary>
        /// A table without an identity column has no entry.
        /// </summary>
        [TestMethod]
        public void ListIdentitiesTest()
        {
            Dictionary<string, string> actual = Sql2000TestSchema.CreateLoader().ListIdentities();
            Assert.AreEqual(1, actual.Count);
            // The map is keyed by table name, and each value is that table's identity column name.
            Assert.AreEqual("CustomerId", actual["SchemaCustomer"]);
        }

        [TestMethod]
        public void ListPrimaryKeysTest()
        {
            Dictionary<string, string> actual = Sql2000TestSchema.CreateLoader().ListPrimaryKeys();
            // Both tables have a primary key; each maps table name to key column.
            Assert.AreEqual(2, actual.Count);
            Assert.AreEqual("CustomerId", actual["SchemaCustomer"]);
            Assert.AreEqual("CountryCode", actual["SchemaCountry"]);
        }

        [TestMethod]
        public void ListForeignKeysTest()
        {
            Dictionary<string, List<ForeignKey>> actual = Sql2000TestSchema.CreateLoader().ListForeignKeys();
            // Keyed by referencing table, so SchemaCustomer is the only table with an entry, and
            // it holds a single key to SchemaCountry.
            Assert.AreEqual(1, actual.Count);
            ForeignKey key = actual["SchemaCustomer"][0];
            Assert.AreEqual(1, actual["SchemaCustomer"].Count);
            Assert.AreEqual("CountryCode", key.Key);
            Assert.AreEqual("SchemaCountry", key.ReferenceTableName);
            Assert.AreEqual("CountryCode", key.ReferenceKey);
        }

        /// <summary>
        /// Parameters come in declaration order, with their "@", base type, length in bytes and
        /// "1" for an output parameter.
        /// </summary>
        [TestMethod]
        public void ListProcedureParametersTest()
        {
            List<ProcedureParameter> actual = Sql2000TestSchema.CreateLoader().ListProcedureParameters();
            // One procedure with two parameters; Join turns each into the compared text.
            Assert.AreEqual(2, actual.Count);
            Assert.AreEqual("SchemaCountCustomers|@countryCode|nchar|4|0", Join(actual[0]));
            Assert.AreEqual("SchemaCountCustomers|@total|int|4|1", Join(actual[1]));
        }

        /// <summary>
        /// Opens the about box (under Xvfb here) and closes it once it shows the plug-in's version.
        /// </summary>
        [TestMethod]
        public void ShowAboutBoxTest()
        {
            string title = null, version = null;
            // This is the Windows Forms timer, whose Tick fires only while a message loop runs.
            // The assertions below therefore rely on ShowAboutBox blocking in a loop until the box
            // is closed.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                // Polls every 200 ms until a form is open, and stops before closing it so a later
                // tick cannot act on another form.
                if (Application.OpenForms.Count > 0)
                {
                    timer.Stop();
                    Form box = Application.OpenForms[0];
                    title = box.Text;
                    // Searches child controls recursively; if no control named labelVersion
                    // exists, indexing the empty result throws.
                    version = box.Controls.Find("labelVersion", true)[0].Text;
                    box.Close();
                }
            };
            timer.Start();
            new Sql2000SchemaLoader().ShowAboutBox();
            // If no form ever opened, title is still null and the assertion fails.
            Assert.AreEqual("About Sql2000SchemaProvider", title);
            Assert.AreEqual("Version 1.1.0.1", version);
        }

        private static string Join(ProcedureParameter p)
        {
            // Formats each field with its ToString and joins them with "|", giving text like
            // "SchemaCountCustomers|@total|int|4|1".
            return string.Join("|", p.ProcedureName, p.ParameterName, p.ParameterType, p.Length, p.IsOutput);
        }
    }
}
