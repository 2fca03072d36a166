using Ixsalio.UTAssist;
using Microsoft.VisualStudio.TestTools.UnitTesting;


namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    ///This is a test class for ConnectionExceptionTest and is intended
    ///to contain all ConnectionExceptionTest Unit Tests
    ///</summary>
    [TestClass()]
    public class ConnectionExceptionTest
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
        ///A test for ConnectionException Constructor
        ///</summary>
        [TestMethod()]
        public void InvokeAllWithNullTest()
        {
            // Both ConnectionException constructors are called with null arguments and must not
            // throw.
            MethodTester tester = new MethodTester(typeof(ConnectionException));
            tester.InvokeAllWithNull();
        }

        /// <summary>
        ///A test for ConnectionException Constructor
        ///</summary>
        [TestMethod()]
        public void MessageTest()
        {
            string message = "exception message";
            ConnectionException target = new ConnectionException(message);
            Assert.AreEqual(message, target.Message);
        }

        /// <summary>
        ///A test for ConnectionException Constructor
        ///</summary>
        [TestMethod()]
        public void MessageInnerExceptionTest()
        {
            System.Exception innerException = new System.Exception();
            string message = "exception message";
            // ConnectionException has no command text, so only the message and the inner exception
            // are checked.
            ConnectionException target = new ConnectionException(message, innerException);
            Assert.AreEqual(message, target.Message);
            Assert.AreEqual(innerException, target.InnerException);
        }
    }
}
