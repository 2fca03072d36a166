/*
 * Tests Order construction. A column name, with or without a direction, gives a valid order whose
 * direction is the one given, or Ascending by default. The parameterless constructor gives an
 * invalid order.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework.Gateway;
using TestModel.Purchasing;

namespace TestProject
{
    /// <summary>
    /// OrderTest 的摘要说明
    ///</summary>
    [TestClass]
    public class OrderTest
    {
        public TestContext TestContext {
            get { return testContextInstance; }
            set { testContextInstance = value; }
        }

        private TestContext testContextInstance;

        [TestMethod]
        public void OrderConstructorDirectionTest()
        {
            string msg = "Property Order.IsValid did not set correctly.";
            // "Empty" is just a non-empty column name here; only validity and direction are
            // checked.
            string orderColumn = "Empty";
            OrderDirection direction = OrderDirection.Ascending;
            Order actual = new Order(orderColumn, direction);
            Assert.IsTrue(actual.IsValid, msg);
            Assert.IsTrue(actual.OrderDirection == direction, msg);
        }

        [TestMethod]
        public void OrderConstructorColumnTest()
        {
            string msg = "Property Order.IsValid did not set correctly.";
            string target = "Empty";
            Order actual = new Order(target);
            Assert.IsTrue(actual.IsValid, msg);
            // No direction was passed, so Ascending must be the default.
            Assert.IsTrue(actual.OrderDirection == OrderDirection.Ascending, msg);
        }

        [TestMethod]
        public void OrderConstructorTest()
        {
            string msg = "Property Order.IsValid did not set correctly.";
            // No column is given, so IsValid is expected to be false.
            Order actual = new Order();
            Assert.IsFalse(actual.IsValid, msg);
        }
    }
}
