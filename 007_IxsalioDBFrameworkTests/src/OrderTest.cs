/*
 * Checks the Order sort-clause type: construction, the Ascend and Descend factories, combining two
 * orders with the & operator or BitwiseAnd, string rendering, clearing, and comparison. Validity
 * links every test. A default-constructed or cleared Order is invalid and renders as an empty
 * string, while an Order given a column is valid. CreateLeft and CreateRight return a fresh
 * ascending Order and a fresh descending Order on each call, so a test that clears one does not
 * affect another.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using Ixsalio.DBFramework.Gateway;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    ///This is a test class for OrderTest and is intended
    ///to contain all OrderTest Unit Tests
    ///</summary>
    [TestClass()]
    public class OrderTest
    {
        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext { get; set; }

        /// <summary>
        ///A test for Order Constructor
        ///</summary>
        [TestMethod()]
        public void OrderConstructorDirectionTest()
        {
            string errorMessage = "Property Order.IsValid did not set correctly.";
            // Any non-empty text is enough for validity; "Empty" here is just a column name, not
            // an empty value.
            string column = "Empty";
            OrderDirection direction = OrderDirection.Ascend;
            Order target = new Order(column, direction);
            Assert.IsTrue(target.IsValid, errorMessage);
            Assert.IsTrue(target.OrderDirection == direction, errorMessage);
        }

        /// <summary>
        ///A test for Order Constructor
        ///</summary>
        [TestMethod()]
        public void OrderConstructorColumnTest()
        {
            string errorMessage = "Property Order.IsValid did not set correctly.";
            string column = "ColumnName";
            // With only a column supplied, the direction is expected to default to Ascend.
            Order target = new Order(column);
            Assert.IsTrue(target.IsValid, errorMessage);
            Assert.IsTrue(target.OrderDirection == OrderDirection.Ascend, errorMessage);
        }

        /// <summary>
        ///A test for Order Constructor
        ///</summary>
        [TestMethod()]
        public void OrderConstructorTest()
        {
            string errorMessage = "Property Order.IsValid did not set correctly.";
            // With no column the Order is invalid, and the BitwiseAnd test uses such an Order as
            // the operand that gets dropped.
            Order target = new Order();
            Assert.IsFalse(target.IsValid, errorMessage);
        }

        /// <summary>
        ///A test for Ascend
        ///</summary>
        [TestMethod()]
        public void AscendTest()
        {
            string column = "ColumnName";
            Order actual = Order.Ascend(column);
            Assert.IsTrue(actual.IsValid);
            Assert.IsTrue(actual.OrderDirection == OrderDirection.Ascend);
            Assert.IsTrue(actual.OrderColumn == column);
        }

        /// <summary>
        ///A test for Descend
        ///</summary>
        [TestMethod()]
        public void DescendTest()
        {
            string column = "ColumnName";
            Order actual = Order.Descend(column);
            Assert.IsTrue(actual.IsValid);
            Assert.IsTrue(actual.OrderDirection == OrderDirection.Descend);
            Assert.IsTrue(actual.OrderColumn == column);
        }

        /// <summary>
        ///A test for op_BitwiseAnd
        ///</summary>
        [TestMethod()]
        public void BitwiseAndTest()
        {
            Order left = CreateLeft();
            Order right = CreateRight();
            Order result;
            // Combining two valid orders must give a valid Order whose OrderString is non-empty
            // and identical to ToString. The operator and the static BitwiseAnd are held to the
            // same expectations.
            result= left & right;
            Assert.IsTrue(result.IsValid);
            Assert.IsTrue(!string.IsNullOrEmpty(result.OrderString));
            Assert.IsTrue(result.OrderString == result.ToString());

            result = Order.BitwiseAnd(left, right);
            Assert.IsTrue(result.IsValid);
            Assert.IsTrue(!string.IsNullOrEmpty(result.OrderString));
            Assert.IsTrue(result.OrderString == result.ToString());

            // An invalid operand on either side is dropped, so the result compares equal to the
            // other operand. Two invalid operands give an invalid Order with an empty OrderString.
            result = Order.BitwiseAnd(new Order(), right);
            Assert.IsTrue(result.IsValid);
            Assert.IsTrue(result == right);

            result = Order.BitwiseAnd(left, new Order());
            Assert.IsTrue(result.IsValid);
            Assert.IsTrue(result == left);

            result = Order.BitwiseAnd(new Order(), new Order());
            Assert.IsFalse(result.IsValid);
            Assert.IsTrue(string.IsNullOrEmpty(result.OrderString));
            Assert.IsTrue(string.IsNullOrEmpty(result.OrderString));
        }

        private static Order CreateRight()
        {
            return Order.Descend("DescendColumnName");
        }

        private static Order CreateLeft()
        {
            return Order.Ascend("AscendColumnName");
        }

        /// <summary>
        ///A test for ToString
        ///</summary>
        [TestMethod()]
        public void ToStringTest()
        {
            Order left = CreateLeft();
            Order right = CreateRight();
            Order result;
            result = left & right;
            // Both rendering paths must agree for a combined order, and an invalid Order must
            // render as an empty string through both.
            Assert.IsTrue(result.OrderString == result.ToString());
            result = new Order();
            Assert.IsFalse(result.IsValid);
            Assert.IsTrue(string.IsNullOrEmpty(result.OrderString));
            Assert.IsTrue(string.IsNullOrEmpty(result.ToString()));
        }

        /// <summary>
        ///A test for ClearOrder
        ///</summary>
        [TestMethod()]
        public void ClearOrderTest()
        {
            Order left = CreateLeft();
            // After ClearOrder only validity and the rendered string are checked; the Clear test
            // below also requires OrderColumn to be emptied.
            left.ClearOrder();
            Assert.IsFalse(left.IsValid);
            Assert.IsTrue(string.IsNullOrEmpty(left.OrderString));
            Assert.IsTrue(string.IsNullOrEmpty(left.ToString()));
        }

        /// <summary>
        ///A test for Clear
        ///</summary>
        [TestMethod()]
        public void ClearTest()
        {
            Order left = CreateLeft();
            left.Clear();
            Assert.IsFalse(left.IsValid);
            Assert.IsTrue(string.IsNullOrEmpty(left.OrderColumn));
            Assert.IsTrue(string.IsNullOrEmpty(left.OrderString));
            Assert.IsTrue(string.IsNullOrEmpty(left.ToString()));
        }

        /// <summary>
        ///A test for CompareTo
        ///</summary>
        [TestMethod()]
        public void CompareToTest()
        {
            Order left = CreateLeft();
            Order right = CreateRight();
            // A valid Order compared with null or with an invalid Order returns -1, and compared
            // with itself returns 0. Two valid Orders compare by column name, so
            // "AscendColumnName" against "DescendColumnName" must equal the string comparison of
            // the two names, which is negative because A sorts before D.
            Assert.IsTrue(left.CompareTo(null) == -1);
            Assert.IsTrue(left.CompareTo(new Order()) == -1);
            Assert.IsTrue(left.CompareTo(left) == 0);
            Assert.IsTrue(left.CompareTo(right) == left.OrderColumn.CompareTo(right.OrderColumn));
        }
    }
}
