using System;
using Ixsalio.UTAssist;
using Microsoft.VisualStudio.TestTools.UnitTesting;


namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    ///This is a test class for CommandExceptionTest and is intended
    ///to contain all CommandExceptionTest Unit Tests
    ///</summary>
    [TestClass()]
    public class CommandExceptionTest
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
        ///A test for CommandException Constructor
        ///</summary>
        [TestMethod()]
        public void InvokeAllWithNullTest()
        {
            // Every CommandException constructor must accept null arguments without throwing;
            // adding a constructor that validates its arguments breaks this test.
            MethodTester tester = new MethodTester(typeof(CommandException));
            tester.InvokeAllWithNull();
        }

        /// <summary>
        ///A test for CommandException Constructor
        ///</summary>
        [TestMethod()]
        public void MessageTest()
        {
            string message = "exception message";
            CommandException target = new CommandException(message);
            Assert.AreEqual(message, target.Message);
        }

        /// <summary>
        ///A test for CommandException Constructor
        ///</summary>
        [TestMethod()]
        public void MessageCommandTextTest()
        {
            string message = "exception message";
            string commandText = "command text";
            // The two-string overload stores the second argument as CommandText, not as a second
            // message.
            CommandException target = new CommandException(message, commandText);
            Assert.AreEqual(message, target.Message);
            Assert.AreEqual(commandText, target.CommandText);
        }

        /// <summary>
        ///A test for CommandException Constructor
        ///</summary>
        [TestMethod()]
        public void MessageInnerExceptionTest()
        {
            Exception innerException = new Exception();
            string message = "exception message";
            // The message and the inner exception passed here must both come back unchanged
            // through Message and InnerException.
            CommandException target = new CommandException(message, innerException);
            Assert.AreEqual(message, target.Message);
            Assert.AreEqual(innerException, target.InnerException);
        }

        /// <summary>
        ///A test for CommandException Constructor
        ///</summary>
        [TestMethod()]
        public void CommandTextInnerExceptionTest()
        {
            Exception innerException = new Exception();
            string message = "exception message";
            string commandText = "command text";
            // The three-argument overload must keep all three values; each is checked separately,
            // so swapping any two arguments fails.
            CommandException target = new CommandException(message, commandText, innerException);
            Assert.AreEqual(message, target.Message);
            Assert.AreEqual(commandText, target.CommandText);
            Assert.AreEqual(innerException, target.InnerException);
        }
    }
}
