using Ixsalio.UTAssist;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Ixsalio.DBFramework.Tests
{
    
    
    /// <summary>
    ///This is a test class for CommandEventArgsTest and is intended
    ///to contain all CommandEventArgsTest Unit Tests
    ///</summary>
    [TestClass()]
    public class CommandEventArgsTest
    {
        private TestContext testContextInstance;

        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }

        /// <summary>
        ///A test for CommandEventArgs Constructor
        ///</summary>
        [TestMethod()]
        public void InvokeAllWithNullTest()
        {
            // MethodTester is given the type and calls its constructors and methods with null for
            // every argument, so a new overload that rejects null will fail this test.
            MethodTester tester = new MethodTester(typeof(CommandEventArgs));
            tester.InvokeAllWithNull();
        }
    }
}
