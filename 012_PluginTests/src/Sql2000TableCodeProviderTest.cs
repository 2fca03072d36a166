namespace Plugin.Tests {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///This is a test class for Sql2000TableCodeProviderTest and is intended
    ///to contain all Sql2000TableCodeProviderTest Unit Tests
    ///</summary>
    [TestClass()]
    public class Sql2000TableCodeProviderTest {
        
        
        /// <summary>
        /// This class has no test methods yet, so it only holds the context that MSTest injects.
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
