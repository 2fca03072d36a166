namespace Plugin.Tests {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    /// <summary>
    ///This is a test class for Sql2005SchemaLoaderTest and is intended
    ///to contain all Sql2005SchemaLoaderTest Unit Tests
    ///</summary>
    [TestClass()]
    public class Sql2005SchemaLoaderTest {
        
        private TestContext testContextInstance;

        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext {
            get {
                return this.testContextInstance;
            }
            set {
                this.testContextInstance = value;
            }
        }

        /// <summary>
        ///A test for LoadTableSchemas
        ///</summary>
        [TestMethod()]
        public void LoadTableSchemasTest() {
            // This needs a reachable SQL Server and a "Sql2005ConnectionString" entry in the test
            // configuration; without them the test fails before anything is checked.
            Sql2005SchemaProvider.Sql2005SchemaLoader target = new Sql2005SchemaProvider.Sql2005SchemaLoader();
            target.ConnectionString = ConfigManager.GetSql2005ConnectionString();
            System.Data.DataSet actual;
            // The returned DataSet is not inspected, so the test passes whenever loading does not
            // throw.
            actual = target.LoadTableSchemas();
        }

        /// <summary>
        ///A test for LoadViewSchemas
        ///</summary>
        [TestMethod()]
        public void LoadViewSchemasTest() {
            // The same configuration and server requirement applies as for the table schema load.
            Sql2005SchemaProvider.Sql2005SchemaLoader target = new Sql2005SchemaProvider.Sql2005SchemaLoader();
            target.ConnectionString = ConfigManager.GetSql2005ConnectionString();
            System.Data.DataSet actual;
            // Only the absence of an exception is tested here as well.
            actual = target.LoadViewSchemas();
        }
    }
}
