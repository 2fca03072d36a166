using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework.Gateway;
using Ixsalio.UTAssist;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    ///This is a test class for OneToOneAssociationAttributeTest and is intended
    ///to contain all OneToOneAssociationAttributeTest Unit Tests
    ///</summary>
    [TestClass()]
    public class OneToOneAssociationAttributeTest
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
            // Only the parameterless construction is used. The test passes if InvokeAllWithNull
            // raises no exception.
            MethodTester tester = new MethodTester(typeof(OneToOneAssociationAttribute));
            tester.InvokeAllWithNull();
        }
    }
}
