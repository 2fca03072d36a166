/*
 * Smoke tests for the SQL Server 2005 schema loader. Each test connects with the configured
 * connection string and loads the table or view schemas, and passes as long as loading does not
 * throw. The returned DataSet is not examined.
 */
using Ixsalio.DBFramework;
using Ixsalio.DBFramework.Gateway;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Sql2005SchemaProvider;
using TestModel.Purchasing;

namespace TestProject
{
    /// <summary>
    /// Sql2005SchemaLoaderTest 的摘要说明
    ///</summary>
    [TestClass]
    public class Sql2005SchemaLoaderTest
    {
        public TestContext TestContext {
            get { return testContextInstance; }
            set { testContextInstance = value; }
        }

        [TestMethod]
        public void LoadTableSchemasTest()
        {
            Sql2005SchemaLoader target = new Sql2005SchemaLoader();
            target.ConnectionString = ConfigManager.GetSql2005ConnectionString();
            // Needs the server named in the configured connection string to be reachable.
            System.Data.DataSet actual = target.LoadTableSchemas();
        }

        [TestMethod]
        public void LoadViewSchemasTest()
        {
            Sql2005SchemaLoader target = new Sql2005SchemaLoader();
            target.ConnectionString = ConfigManager.GetSql2005ConnectionString();
            System.Data.DataSet actual = target.LoadViewSchemas();
        }

        private TestContext testContextInstance;
    }
}
