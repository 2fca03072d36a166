/*
 * Checks the exact SQL text built by Expression and Order: how values become literals, how
 * combined conditions are bracketed, how dates are written for Oracle and how sort items are
 * joined. Any change to that formatting must be matched in these expected strings.
 */
using System;
using Ixsalio.DBFramework.Gateway;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    /// The SQL text that Expression and Order give to the gateways.
    /// </summary>
    [TestClass]
    public class SqlTextTest
    {
        [TestMethod]
        public void ValuesAreSqlLiteralsTest()
        {
            // A string value gets an N prefix and its inner quote is doubled, and the string cast
            // gives the same text as ToString.
            Assert.AreEqual("Name = N'O''Brien'", (string)Expression.Equal("Name", "O'Brien"));
            Assert.AreEqual("Fee >= 1.5", Expression.GreaterEqual("Fee", 1.5m).ToString());
            Assert.AreEqual("Id IN (1, N'a')", Expression.In("Id", new object[] { 1, "a" }).ToString());
            // Dates are written with milliseconds, so 13:14:15 becomes '13:14:15.000'.
            Assert.AreEqual("PayDate BETWEEN '2009-12-01 00:00:00.000' AND '2009-12-02 13:14:15.000'",
                Expression.Between("PayDate", new DateTime(2009, 12, 1), new DateTime(2009, 12, 2, 13, 14, 15)).ToString());
        }

        [TestMethod]
        public void CombinedKeepsGroupingTest()
        {
            Expression actual = Expression.Equal("A", 1) & (Expression.Equal("B", 2) | Expression.Equal("C", 3));
            // Each operand is wrapped in its own parentheses, so the inner OR stays grouped under
            // the AND.
            Assert.AreEqual("(A = 1) AND ((B = 2) OR (C = 3))", actual.ToString());

            // An invalid operand is left out.
            actual = Expression.Equal("A", 1) & Expression.Equal("B", null);
            Assert.AreEqual("A = 1", actual.ToString());

            // Linking a chain into itself would make it endless.
            Expression self = Expression.Equal("A", 1);
            Assert.ThrowsException<ArgumentException>(() => self & self);
        }

        [TestMethod]
        public void ToOracleStringTest()
        {
            Expression actual = Expression.Equal("D", new DateTime(2009, 12, 1)) & Expression.Equal("Note", "2009-12-01 00:00:00");
            // Only the date value becomes to_date; a string with the same text stays a string.
            Assert.AreEqual("(D = to_date('2009-12-01 00:00:00', 'yyyy-mm-dd hh24:mi:ss')) AND (Note = N'2009-12-01 00:00:00')",
                actual.ToOracleString());
            // With a pattern given, both the date text and the to_date format follow it.
            Assert.AreEqual("D = to_date('2009-12-01', 'yyyy-mm-dd')",
                Expression.Equal("D", new DateTime(2009, 12, 1)).ToOracleString("yyyy-mm-dd"));
        }

        [TestMethod]
        public void OrderStringTest()
        {
            // Items keep the order they were joined in, separated by commas.
            Assert.AreEqual("A ASC, B DESC", (Order.Ascend("A") & Order.Descend("B")).OrderString);
        }
    }
}
