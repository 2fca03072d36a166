using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace Ixsalio.DBFramework.Tests
{
    
    
    /// <summary>
    ///This is a test class for ColumnPropertyCollectionTest and is intended
    ///to contain all ColumnPropertyCollectionTest Unit Tests
    ///</summary>
    [TestClass()]
    public class ColumnPropertyCollectionTest
    {
        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext { get; set; }

        /// <summary>
        ///A test for Item
        ///</summary>
        [TestMethod()]
        public void ItemTest()
        {
        }

        /// <summary>
        ///A test for GetEnumerator
        ///</summary>
        [TestMethod()]
        public void GetEnumeratorTest()
        {
            
        }
 
        /// <summary>
        ///A test for GetConfiguration
        ///</summary>
        [TestMethod()]
        public void GetConfigurationTest()
        {
        }

        /// <summary>
        ///A test for ColumnPropertyCollection Constructor
        ///</summary>
        [TestMethod()]
        public void ColumnPropertyCollectionConstructorTest()
        {
        }
    }
}
