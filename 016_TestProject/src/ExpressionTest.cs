/*
 * Unit tests for the Expression query-condition type from the gateway library. Static methods such
 * as Equal build a single column condition, the | and & operators join conditions into a chain
 * linked through NextSibling, and ToOracleString renders the chain as Oracle SQL text. The
 * combination tests check that joining changes the operand instances themselves, so the chain runs
 * left, right, column3, column4 in call order, and that a longer chain stays non-empty and valid.
 * EqualTest pins down when a single condition counts as valid, and the rendering test checks that
 * dates go through to_date.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework.Gateway;

namespace TestProject
{
    /// <summary>
    ///这是 ExpressionTest 的测试类，旨在
    ///包含所有 ExpressionTest 单元测试
    ///</summary>
    [TestClass()]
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
        ///ToString 的测试
        ///</summary>        
        [TestMethod()]
        public void ToStringTest()
        {
            Expression target = new Expression();
            string expected = string.Empty;
            string actual;
            actual = target.ToString();
            Assert.AreEqual(expected, actual);
            Assert.Inconclusive("验证此测试方法的正确性。");
        }

        /// <summary>
        ///NotIn 的测试
        ///</summary>        
        [TestMethod()]
        public void NotInTest()
        {
            string columnName = string.Empty;
            IList values = null;
            Expression expected = null; 
            Expression actual;
            actual = Expression.NotIn(columnName, values);
            Assert.AreEqual(expected, actual);
            Assert.Inconclusive("验证此测试方法的正确性。");
        }

        /// <summary>
        ///NotEqual 的测试
        ///</summary>        
        [TestMethod()]
        public void NotEqualTest()
        {
            string columnName = string.Empty;
            object value = null;
            Expression expected = null; 
            Expression actual;
            actual = Expression.NotEqual(columnName, value);
            Assert.AreEqual(expected, actual);
            Assert.Inconclusive("验证此测试方法的正确性。");
        }

        /// <summary>
        ///Like 的测试
        ///</summary>        
        [TestMethod()]
        public void LikeTest()
        {
            string columnName = string.Empty;
            object value = null;
            Expression expected = null; 
            Expression actual;
            actual = Expression.Like(columnName, value);
            Assert.AreEqual(expected, actual);
            Assert.Inconclusive("验证此测试方法的正确性。");
        }

        /// <summary>
        ///LessEqual 的测试
        ///</summary>        
        [TestMethod()]
        public void LessEqualTest()
        {
            string columnName = string.Empty;
            object value = null;
            Expression expected = null; 
            Expression actual;
            actual = Expression.LessEqual(columnName, value);
            Assert.AreEqual(expected, actual);
            Assert.Inconclusive("验证此测试方法的正确性。");
        }

        /// <summary>
        ///Less 的测试
        ///</summary>        
        [TestMethod()]
        public void LessTest()
        {
            string columnName = string.Empty;
            object value = null;
            Expression expected = null; 
            Expression actual;
            actual = Expression.Less(columnName, value);
            Assert.AreEqual(expected, actual);
            Assert.Inconclusive("验证此测试方法的正确性。");
        }

        /// <summary>
        ///In 的测试
        ///</summary>        
        [TestMethod()]
        public void InTest()
        {
            string columnName = string.Empty;
            IList values = null;
            Expression expected = null; 
            Expression actual;
            actual = Expression.In(columnName, values);
            Assert.AreEqual(expected, actual);
            Assert.Inconclusive("验证此测试方法的正确性。");
        }

        /// <summary>
        ///GreaterEqual 的测试
        ///</summary>        
        [TestMethod()]
        public void GreaterEqualTest()
        {
            string columnName = string.Empty;
            object value = null;
            Expression expected = null; 
            Expression actual;
            actual = Expression.GreaterEqual(columnName, value);
            Assert.AreEqual(expected, actual);
            Assert.Inconclusive("验证此测试方法的正确性。");
        }

        /// <summary>
        ///Greater 的测试
        ///</summary>        
        [TestMethod()]
        public void GreaterTest()
        {
            string columnName = string.Empty;
            object value = null;
            Expression expected = null; 
            Expression actual;
            actual = Expression.Greater(columnName, value);
            Assert.AreEqual(expected, actual);
            Assert.Inconclusive("验证此测试方法的正确性。");
        }

        /// <summary>
        ///BitwiseOr 的测试
        ///</summary>        
        [TestMethod()]
        public void BitwiseOrTest()
        {
            string msg = "Expression.BitwiseOr did not return expected value.";

            // Four single-column conditions, two with string values and two with integers, so the
            // chain built below mixes value types.
            Expression left = Expression.Equal("leftColumn", "left");
            Expression right = Expression.Equal("rightColumn", "right");
            Expression column3 = Expression.Equal("column3", 3);
            Expression column4 = Expression.Equal("column4", 4);
            Expression actual;

            // After BitwiseOr(left, right), the returned expression's NextSibling must equal
            // right, so the result heads the chain and right follows it.
            actual = Expression.BitwiseOr(left, right);
            Assert.IsTrue(actual.NextSibling.Equals(right), msg + "actual.NextSibling.Equals(right)=" + actual.NextSibling.Equals(right));
            // column3 | column4 is evaluated first, giving a two-link chain, and joining it onto
            // actual must append it after right. The next two asserts read NextSibling on the
            // original right and column3 objects, so joining must relink the operands it is given,
            // not just build a new returned value.
            actual |= column3 | column4;
            Assert.IsTrue(right.NextSibling.Equals(column3), msg);
            Assert.IsTrue(column3.NextSibling.Equals(column4), msg);

            // Two more single conditions are appended one at a time through |=, so the chain is
            // expected to hold six conditions, and it must still report non-empty and valid.
            actual |= Expression.Equal("column5", 5);
            actual |= Expression.Equal("column6", 6);
            Assert.IsFalse(actual.IsEmpty, msg + "actual.IsEmpty=" + actual.IsEmpty);
            Assert.IsTrue(actual.IsValid, msg + "actual.IsValid=" + actual.IsValid);
        }

        /// <summary>
        ///BitwiseAnd 的测试
        ///</summary>        
        [TestMethod()]
        public void BitwiseAndTest()
        {
            string msg = "Expression.BitwiseAnd did not return expected value.";

            Expression left = Expression.Equal("leftColumn", "left");
            Expression right = Expression.Equal("rightColumn", "right");
            Expression column3 = Expression.Equal("column3", 3);
            Expression column4 = Expression.Equal("column4", 4);
            Expression actual;

            // Same shape as BitwiseOrTest but with &. The returned expression's NextSibling must
            // equal right, so AND chains are linked through NextSibling exactly as the OR chain
            // is.
            actual = Expression.BitwiseAnd(left, right);
            Assert.IsTrue(actual.NextSibling.Equals(right), msg + "actual.NextSibling.Equals(right)=" + actual.NextSibling.Equals(right));
            // column3 & column4 is built first and then attached after right. The asserts below
            // read the original right and column3 objects, so & must link its operands in place,
            // giving left, right, column3, column4.
            actual &= column3 & column4;
            Assert.IsTrue(right.NextSibling.Equals(column3), msg);
            Assert.IsTrue(column3.NextSibling.Equals(column4), msg);

            // Appending two more conditions with &= must leave the six-condition chain non-empty
            // and valid.
            actual &= Expression.Equal("column5", 5);
            actual &= Expression.Equal("column6", 6);
            Assert.IsFalse(actual.IsEmpty, msg + "actual.IsEmpty=" + actual.IsEmpty);
            Assert.IsTrue(actual.IsValid, msg + "actual.IsValid=" + actual.IsValid);
        }

        /// <summary>
        ///Between 的测试
        ///</summary>        
        [TestMethod()]
        public void BetweenTest()
        {
            // Between takes a column name and two bounds. This builds a one-day date range on one
            // column and an integer range on Id, joins them with &=, and passes as long as neither
            // call throws.
            string columnName = "Empty";
            object value1 = DateTime.Today;
            object value2 = DateTime.Today.AddDays(1);
            Expression target = Expression.Between(columnName, value1, value2);
            target &= Expression.Between("Id", 1, 2);
        }

        /// <summary>
        ///Equal 的测试
        ///</summary>        
        [TestMethod()]
        public void EqualTest()
        {
            string msg = "Expression.Equal did not return expected value.";

            // An empty column name with a null value must give an invalid condition.
            string columnName = string.Empty;
            object value = null;
            Expression expression;
            expression = Expression.Equal(columnName, value);
            Assert.IsFalse(expression.IsValid, msg);

            // A real column name alone is not enough: with the value still null, the condition
            // must stay invalid.
            columnName = "c1";
            expression = Expression.Equal(columnName, value);
            Assert.IsFalse(expression.IsValid, msg);

            // With both the column name c1 and the non-null value 1, IsValid must be true.
            value = 1;
            expression = Expression.Equal(columnName, value);
            Assert.IsTrue(expression.IsValid, msg);
        }

        /// <summary>
        ///ToOracleString 的测试
        ///</summary>        
        [TestMethod()]
        public void ToOracleStringTest()
        {
            string msg = "Expression.ToOracleString did not return expected value.";
            Expression target = Expression.Equal("CreatedDate", DateTime.Now.Date);
            string actual = target.ToOracleString();
            // Two date equalities are joined with &, then an integer equality and a Less condition
            // with a date bound are added through &=. The rendered text therefore has to handle
            // both DateTime and int values.
            target = Expression.Equal("CreatedDate", DateTime.Now.Date) & Expression.Equal("UpdatedDate", DateTime.Now.Date.AddDays(1));
            target &= Expression.Equal("EntityId", 1000);
            target &= Expression.Less("ApprovedDate", DateTime.Now.Date.AddDays(1));

            // The rendered chain must mention the column name and wrap DateTime values in Oracle's
            // to_date conversion.
            actual = target.ToOracleString();
            Assert.IsTrue(actual.Contains("CreatedDate"), msg);
            Assert.IsTrue(actual.Contains("to_date"), msg);

            // This overload takes a date format string; the call must not throw when given the
            // yyyy-mm-dd pattern.
            actual = target.ToOracleString("yyyy-mm-dd");
        }
    }
}
