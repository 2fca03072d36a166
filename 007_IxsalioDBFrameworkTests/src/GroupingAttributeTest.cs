using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework.Gateway;
using Ixsalio.UTAssist;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    ///This is a test class for GroupingAttributeTest and is intended
    ///to contain all GroupingAttributeTest Unit Tests
    ///</summary>
    [TestClass()]
    public class GroupingAttributeTest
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
            // This covers the instance from the parameterless constructor.
            MethodTester tester = new MethodTester(typeof(GroupingAttribute));
            tester.InvokeAllWithNull();
        }

        /// <summary>
        ///A test for InvokeAllWithNull
        ///</summary>
        [TestMethod()]
        public void InvokeAllWithNullTest()
        {
            // This covers the instance built with a column name. Both tests pass only if no
            // exception escapes.
            MethodTester tester = new MethodTester(typeof(GroupingAttribute), "ColumnName");
            tester.InvokeAllWithNull();
        }
    }

}
