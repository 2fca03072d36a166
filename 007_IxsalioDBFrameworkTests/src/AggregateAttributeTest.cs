using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework.Gateway;
using Ixsalio.UTAssist;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    ///This is a test class for AggregateAttributeTest and is intended
    ///to contain all AggregateAttributeTest Unit Tests
    ///</summary>
    [TestClass()]
    public class AggregateAttributeTest
    {
        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext { get; set; }

        /// <summary>
        ///A test for InvokeAllWithNull
        ///</summary>
        [TestMethod()]
        public void InvokeAllWithNullTest()
        {
            // The test passes if InvokeAllWithNull completes on a default-constructed instance
            // without an exception.
            MethodTester tester = new MethodTester(typeof(AggregateAttribute));
            tester.InvokeAllWithNull();
        }
    }
}
