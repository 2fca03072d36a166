using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework.Gateway;
using Ixsalio.UTAssist;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    ///This is a test class for ColumnAttributeTest and is intended
    ///to contain all ColumnAttributeTest Unit Tests
    ///</summary>
    [TestClass()]
    public class ColumnAttributeTest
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
        public void InvokeAllWithNullDefaultTest()
        {
            // The instance is built with the parameterless constructor. The test passes if
            // InvokeAllWithNull completes without an exception.
            MethodTester tester = new MethodTester(typeof(ColumnAttribute));
            tester.InvokeAllWithNull();
        }

        /// <summary>
        ///A test for InvokeAllWithNull
        ///</summary>
        [TestMethod()]
        public void InvokeAllWithNullTest()
        {
            // Each array matches one constructor signature: a name; name and bool; name and two
            // bools; name, bool and Type.
            object[] args = new object[] { "columnName" };
            InvokeAllWithNull(args);
            args = new object[] { "columnName", true };
            InvokeAllWithNull(args);
            args = new object[] { "columnName", true, true };
            InvokeAllWithNull(args);
            args = new object[] { "columnName", true, typeof(object) };
            InvokeAllWithNull(args);
        }

        /// <summary>
        /// Because of params, a caller's array is passed straight through as the constructor
        /// argument list.
        /// </summary>
        private void InvokeAllWithNull(params object[] constructorArgs)
        {
            MethodTester tester = new MethodTester(typeof(ColumnAttribute), constructorArgs);
            tester.InvokeAllWithNull();
        }
    }
}
