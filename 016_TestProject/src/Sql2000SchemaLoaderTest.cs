using Sql2000SchemaProvider;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework;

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

        /// <summary>
        /// This test only checks that the load runs without an exception against the server named
        /// in the SQL Server 2000 connection string.
        /// </summary>
        [TestMethod]
        public void LoadTableSchemasTest()
        {
            Sql2000SchemaLoader target = new Sql2000SchemaLoader();
            target.ConnectionString = ConfigManager.GetSql2000ConnectionString();
            System.Data.DataSet actual = target.LoadTableSchemas();
        }

        [TestMethod]
        public void LoadViewSchemasTest()
        {
            Sql2000SchemaLoader target = new Sql2000SchemaLoader();
            target.ConnectionString = ConfigManager.GetSql2000ConnectionString();
            System.Data.DataSet actual = target.LoadViewSchemas();
        }
    }
}
