using System;
using Ixsalio.DBFramework.Gateway;
using Microsoft.VisualStudio.TestTools.UnitTesting;
#if VENDOR_MODEL
using Ixsalio.DBFramework.TestModel.Purchasing;
#endif
using System.Collections.Generic;
using System.Linq;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    ///这是 ExpressionTest 的测试类，旨在
    ///包含所有 ExpressionTest 单元测试
    ///</summary>
    [TestClass]
    public class ExpressionTest
    {
        private TestContext testContextInstance;

        /// <summary>
        ///获取或设置测试上下文，上下文提供
        ///有关当前测试运行及其功能的信息。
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
        ///CreateDefault 的测试方法
        ///</summary>
        [TestMethod()]
        public void CreateDefaultTest()
        {
            const string Message = "Expression.CreateDefault did not return expected value.";
            Expression actual;
            actual = Expression.CreateDefault();
            Assert.IsTrue(actual.IsValid, Message);
        }

        /// <summary>
        ///CreateInvalid 的测试方法
        ///</summary>
        [TestMethod()]
        public void CreateInvalidTest()
        {
            const string Message = "Expression.CreateInvalid did not return expected value.";
            Expression actual;
            actual = Expression.CreateInvalid();
            Assert.IsFalse(actual.IsValid, Message);
        }

        /// <summary>
        ///IsValid 的测试方法
        ///</summary>
        [TestMethod()]
        public void IsValidTest()
        {
            const string Message = "Expression.IsValid did not return expected value.";
            Expression exp = Expression.CreateInvalid();
            AssertInvalidExpression(Message, exp);
            // An empty filter string must give the same invalid state as CreateInvalid.
            exp = new Expression(string.Empty);
            AssertInvalidExpression(Message, exp);
        }

        /// <summary>
        /// Every factory is expected to return this same shape on bad input: not valid, both
        /// expression texts equal to the invalid marker, and no column.
        /// </summary>
        private static void AssertInvalidExpression(string msg, Expression target)
        {
            Assert.IsFalse(target.IsValid);
            Assert.IsTrue(target.CurrentExpression == Expression.InvalidExpression, msg);
            Assert.IsTrue(target.CombinedExpression == Expression.InvalidExpression, msg);
            Assert.IsTrue(string.IsNullOrEmpty(target.CurrentColumn), msg);
        }

        /// <summary>
        /// A valid expression must have a column and neither expression text may be the invalid
        /// marker.
        /// </summary>
        private static void AssertValidExpression(string msg, Expression target)
        {
            Assert.IsTrue(target.IsValid);
            Assert.IsTrue(target.CurrentExpression != Expression.InvalidExpression, msg);
            Assert.IsTrue(target.CombinedExpression != Expression.InvalidExpression, msg);
            Assert.IsTrue(!string.IsNullOrEmpty(target.CurrentColumn), msg);
        }

        /// <summary>
        ///ToString 的测试方法
        ///</summary>
        [TestMethod()]
        public void ToStringTest()
        {
            const string Message = "Expression.BitwiseOr did not return expected value.";
            Expression target = Expression.CreateInvalid();
            string actual = target.ToString();
            Assert.IsFalse(target.IsValid);
            // An invalid expression renders as the invalid marker rather than throwing or
            // returning empty text.
            Assert.IsTrue(actual == Expression.InvalidExpression, Message);

            target = new Expression(string.Empty);
            actual = target.ToString();
            Assert.IsFalse(target.IsValid);
            Assert.IsTrue(actual == Expression.InvalidExpression, Message);

            target = Expression.IsNull("column1");
            actual = target.ToString();
            Assert.IsTrue(target.IsValid);
            // For a single valid condition with no siblings, the current and combined texts are
            // the same, and ToString returns that text.
            Assert.IsTrue(actual == target.CurrentExpression, Message);
            Assert.IsTrue(actual == target.CombinedExpression, Message);
        }

        /// <summary>
        ///NotIn 的测试方法
        ///</summary>
        [TestMethod()]
        public void NotInTest()
        {
            const string Message = "Expression.NotIn did not return expected value.";
            string expColumn = string.Empty;
            System.Collections.IList expValues = null;
            // Each comparison test walks the same three steps: empty column and null value, then a
            // column with a null value, then both present. Only the last may be valid, so a null
            // value is rejected rather than turned into an IS NULL test.
            Expression actual = Expression.NotIn(expColumn, expValues);
            AssertInvalidExpression(Message, actual);

            expColumn = "column1";
            actual = Expression.NotIn(expColumn, expValues);
            AssertInvalidExpression(Message, actual);

            // Any non-null list is accepted here; the test does not check an empty list.
            expValues = new string[] { "value1", "value2" };
            actual = Expression.NotIn(expColumn, expValues);
            AssertValidExpression(Message, actual);
        }

        /// <summary>
        ///In 的测试方法
        ///</summary>
        [TestMethod()]
        public void InTest()
        {
            const string Message = "Expression.In did not return expected value.";
            string expColumn = string.Empty;
            System.Collections.IList expValues = null;
            Expression actual = Expression.In(expColumn, expValues);
            AssertInvalidExpression(Message, actual);

            expColumn = "column1";
            actual = Expression.In(expColumn, expValues);
            AssertInvalidExpression(Message, actual);

            expValues = new string[] { "value1", "value2" };
            actual = Expression.In(expColumn, expValues);
            AssertValidExpression(Message, actual);
        }

        /// <summary>
        ///NotEqual 的测试方法
        ///</summary>
        [TestMethod()]
        public void NotEqualTest()
        {
            const string Message = "Expression.NotEqual did not return expected value.";
            string expColumn = string.Empty;
            object expValue = null;
            Expression actual = Expression.NotEqual(expColumn, expValue);
            AssertInvalidExpression(Message, actual);

            expColumn = "column1";
            actual = Expression.NotEqual(expColumn, expValue);
            AssertInvalidExpression(Message, actual);

            expValue = "value";
            actual = Expression.NotEqual(expColumn, expValue);
            AssertValidExpression(Message, actual);
        }

        /// <summary>
        ///Equal 的测试方法
        ///</summary>
        [TestMethod()]
        public void EqualTest()
        {
            const string Message = "Expression.Equal did not return expected value.";
            string expColumn = string.Empty;
            object expValue = null;
            Expression actual = Expression.Equal(expColumn, expValue);
            AssertInvalidExpression(Message, actual);

            expColumn = "column1";
            actual = Expression.Equal(expColumn, expValue);
            AssertInvalidExpression(Message, actual);

            expValue = "value";
            actual = Expression.Equal(expColumn, expValue);
            AssertValidExpression(Message, actual);
        }

        /// <summary>
        ///Like 的测试方法
        ///</summary>
        [TestMethod()]
        public void LikeTest()
        {
            const string Message = "Expression.Like did not return expected value.";
            string expColumn = string.Empty;
            object expValue = null;
            Expression actual = Expression.Like(expColumn, expValue);
            AssertInvalidExpression(Message, actual);

            expColumn = "column1";
            actual = Expression.Like(expColumn, expValue);
            AssertInvalidExpression(Message, actual);

            expValue = "value";
            actual = Expression.Like(expColumn, expValue);
            AssertValidExpression(Message, actual);
        }

        /// <summary>
        ///NotLike 的测试方法
        ///</summary>
        [TestMethod()]
        public void NotLikeTest()
        {
            const string Message = "Expression.NotLike did not return expected value.";
            string expColumn = string.Empty;
            object expValue = null;
            Expression actual = Expression.NotLike(expColumn, expValue);
            AssertInvalidExpression(Message, actual);

            expColumn = "column1";
            actual = Expression.NotLike(expColumn, expValue);
            AssertInvalidExpression(Message, actual);

            expValue = "value";
            actual = Expression.NotLike(expColumn, expValue);
            AssertValidExpression(Message, actual);

        }

#if VENDOR_MODEL
        /// <summary>
        ///NotLike 的测试方法
        ///</summary>
        [TestMethod()]
        public void NotLikeDBTest()
        {
            const string Message = "Expression.NotLike did not return expected value.";
            // This runs against the database, and it passes trivially if no vendors come back.
            List<Vendor> list = Vendor.FindNotEndWith0001();
            foreach (Vendor item in list)
            {
                Assert.IsTrue(!item.AccountNumber.EndsWith("0001"), Message);
            }
        }
#endif

        /// <summary>
        ///LessEqual 的测试方法
        ///</summary>
        [TestMethod()]
        public void LessEqualTest()
        {
            const string Message = "Expression.LessEqual did not return expected value.";
            string expColumn = string.Empty;
            object expValue = null;
            Expression actual = Expression.LessEqual(expColumn, expValue);
            AssertInvalidExpression(Message, actual);

            expColumn = "column1";
            actual = Expression.LessEqual(expColumn, expValue);
            AssertInvalidExpression(Message, actual);

            expValue = "value";
            actual = Expression.LessEqual(expColumn, expValue);
            AssertValidExpression(Message, actual);
        }

        /// <summary>
        ///Less 的测试方法
        ///</summary>
        [TestMethod()]
        public void LessTest()
        {
            const string Message = "Expression.Less did not return expected value.";
            string expColumn = string.Empty;
            object expValue = null;
            Expression actual = Expression.Less(expColumn, expValue);
            AssertInvalidExpression(Message, actual);

            expColumn = "column1";
            actual = Expression.Less(expColumn, expValue);
            AssertInvalidExpression(Message, actual);

            expValue = "value";
            actual = Expression.Less(expColumn, expValue);
            AssertValidExpression(Message, actual);
        }

        /// <summary>
        ///GreaterEqual 的测试方法
        ///</summary>
        [TestMethod()]
        public void GreaterEqualTest()
        {
            const string Message = "Expression.GreaterEqual did not return expected value.";
            string expColumn = string.Empty;
            object expValue = null;
            Expression actual = Expression.GreaterEqual(expColumn, expValue);
            AssertInvalidExpression(Message, actual);

            expColumn = "column1";
            actual = Expression.GreaterEqual(expColumn, expValue);
            AssertInvalidExpression(Message, actual);

            expValue = "value";
            actual = Expression.GreaterEqual(expColumn, expValue);
            AssertValidExpression(Message, actual);
        }

        /// <summary>
        ///Greater 的测试方法
        ///</summary>
        [TestMethod()]
        public void GreaterTest()
        {
            const string Message = "Expression.Greater did not return expected value.";
            string expColumn = string.Empty;
            object expValue = null;
            Expression actual = Expression.Greater(expColumn, expValue);
            AssertInvalidExpression(Message, actual);

            expColumn = "column1";
            actual = Expression.Greater(expColumn, expValue);
            AssertInvalidExpression(Message, actual);

            expValue = "value";
            actual = Expression.Greater(expColumn, expValue);
            AssertValidExpression(Message, actual);
        }

        /// <summary>
        ///BitwiseOr 的测试方法
        ///</summary>
        [TestMethod()]
        public void BitwiseOrTest()
        {
            const string Message = "Expression.BitwiseOr did not return expected value.";
            Expression left = Expression.Equal("leftColumn", "left");
            Expression right = Expression.Equal("rightColumn", "right");
            Expression nextRight = Expression.Equal("column3", 3);
            Expression thirdNextRight = Expression.Equal("column4", 4);

            // Combining links the right operand as the NextSibling of the left, building a chain
            // rather than a tree.
            Expression actual = Expression.BitwiseOr(left, right);
            Assert.IsTrue(actual.NextSibling.Equals(right), Message + "actual.NextSibling.Equals(right)=" + actual.NextSibling.Equals(right));

            // The right-hand side is combined first, so the chain must read right, then nextRight,
            // then thirdNextRight. The asserts depend on the combined result keeping these same
            // instances.
            actual |= nextRight | thirdNextRight;
            Assert.IsTrue(right.NextSibling.Equals(nextRight), Message);
            Assert.IsTrue(nextRight.NextSibling.Equals(thirdNextRight), Message);
            // Appending more links after the chain is built must keep the whole expression valid.
            actual |= Expression.Equal("column5", 5);
            actual |= Expression.Equal("column6", 6);

            Assert.IsTrue(actual.IsValid, Message + "actual.IsValid=" + actual.IsValid);
        }

        /// <summary>
        ///BitwiseAnd 的测试方法
        ///</summary>
        [TestMethod()]
        public void BitwiseAndTest()
        {
            const string Message = "Expression.BitwiseAnd did not return expected value.";
            Expression left = Expression.Equal("leftColumn", "left");
            Expression right = Expression.Equal("rightColumn", "right");

            Expression nextRight = Expression.Equal("column3", 3);
            Expression thirdNextRight = Expression.Equal("column4", 4);
            Expression actual = Expression.BitwiseAnd(left, right);
            Assert.IsTrue(actual.NextSibling.Equals(right), Message + "actual.NextSibling.Equals(right)=" + actual.NextSibling.Equals(right));

            // This has the same chain rule as the OR test, using AND.
            actual &= nextRight & thirdNextRight;
            Assert.IsTrue(right.NextSibling.Equals(nextRight), Message);
            Assert.IsTrue(nextRight.NextSibling.Equals(thirdNextRight), Message);
            actual &= Expression.Equal("column5", 5);
            actual &= Expression.Equal("column6", 6);

            Assert.IsTrue(actual.IsValid, Message + "actual.IsValid=" + actual.IsValid);
        }

        /// <summary>
        ///Between 的测试方法
        ///</summary>
        [TestMethod()]
        public void BetweenAbnormalTest()
        {
            string expColumn = "Empty";
            object startVal = DateTime.Today, endVal = DateTime.Today.AddDays(1);
            Expression actual;

            // Between is invalid if either bound or the column is null, in any mix.
            actual = Expression.Between(expColumn, startVal, null);
            Assert.IsFalse(actual.IsValid);

            actual = Expression.Between(expColumn, null, endVal);
            Assert.IsFalse(actual.IsValid);

            actual = Expression.Between(null, startVal, endVal);
            Assert.IsFalse(actual.IsValid);

            actual = Expression.Between(expColumn, null, null);
            Assert.IsFalse(actual.IsValid);

            actual = Expression.Between(null, null, endVal);
            Assert.IsFalse(actual.IsValid);

            actual = Expression.Between(null, null, null);
            Assert.IsFalse(actual.IsValid);
        }

        /// <summary>
        ///Between 的测试方法
        ///</summary>
        [TestMethod()]
        public void BetweenTest()
        {
            string expColumn = "Empty";
            object startVal = DateTime.Today, endVal = DateTime.Today.AddDays(1);
            Expression actual;

            actual = Expression.Between(expColumn, startVal, endVal);
            // Both bounds are kept in CurrentValues as given, for dates and for boxed integers
            // alike.
            Assert.IsTrue(actual.CurrentValues.Contains(startVal));
            Assert.IsTrue(actual.CurrentValues.Contains(endVal));

            actual = Expression.Between("Id", 1, 2);
            Assert.IsTrue(actual.CurrentValues.Contains(1));
            Assert.IsTrue(actual.CurrentValues.Contains(2));
        }

        /// <summary>
        ///IsNull 的测试方法
        ///</summary>
        [TestMethod()]
        public void IsNullTest()
        {
            const string Message = "Expression.IsNull did not return expected value.";
            Expression exp = Expression.IsNull(string.Empty);
            Assert.IsFalse(exp.IsValid, Message);
            // An invalid IsNull leaves CurrentColumn null, not the empty string that was passed
            // in.
            Assert.IsNull(exp.CurrentColumn, Message);
            Assert.IsTrue(exp.CurrentExpression == Expression.InvalidExpression, Message);

            exp = Expression.IsNull(string.Empty);
            Assert.IsFalse(exp.IsValid, Message);

            string colName = "column1";
            exp = Expression.IsNull(colName);
            Assert.IsTrue(exp.IsValid, Message);
            Assert.IsTrue(exp.CurrentColumn == colName, Message);
            Assert.IsTrue(exp.CurrentExpression == exp.CombinedExpression, Message);
        }

        /// <summary>
        ///ToOracleString 的测试方法
        ///</summary>
        [TestMethod()]
        public void ToOracleStringTest()
        {
            const string Message = "Expression.ToOracleString did not return expected value.";
            // Dates are taken at midnight so each value carries no time part.
            Expression exp = Expression.Equal("CreatedDate", DateTime.Now.Date);
            string actual;

            // The result of a single condition is not checked; it is only expected not to throw.
            actual = exp.ToOracleString();
            exp = Expression.Equal("CreatedDate", DateTime.Now.Date);
            exp = exp & Expression.Equal("UpdatedDate", DateTime.Now.Date.AddDays(1));
            exp &= Expression.Equal("EntityId", 1000);
            exp = exp & Expression.Less("ApprovedDate", DateTime.Now.Date.AddDays(1));
            actual = exp.ToOracleString();
            Assert.IsTrue(actual.Contains("CreatedDate"), Message);
            // Date values must be written through to_date so Oracle parses them itself instead of
            // using the session date format.
            Assert.IsTrue(actual.Contains("to_date"), Message);

            // This custom format overload is only expected not to throw; its output is not
            // checked.
            actual = exp.ToOracleString("yyyy-mm-dd");
        }
    }
}
