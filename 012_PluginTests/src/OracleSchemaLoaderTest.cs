namespace Plugin.Tests {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///This is a test class for OracleSchemaLoaderTest and is intended
    ///to contain all OracleSchemaLoaderTest Unit Tests
    ///</summary>
    [TestClass()]
    public class OracleSchemaLoaderTest {

        /// <summary>
        /// This class has no test methods yet; the Oracle connection string accessor is not used by
        /// any test here.
        /// </summary>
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

        
    }
}
