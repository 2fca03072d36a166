/*
 * Tests the naming rules of Sql2000TableCodeProvider. ToPropertyName and MapClassName must map
 * null or empty input to CodeUtility.EmptyDataEntity and upper-case the first letter of a name
 * while keeping the rest. ToPropertyName also has special short words: "id", "IS" and "by" become
 * first-letter capitals, and any casing of "ip" becomes "IP". The MapClassAttribute test makes
 * calls without assertions, so it fails only if a call throws.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SchemaProvider;
using Sql2000SchemaProvider;

namespace TestProject
{
    /// <summary>
    ///这是 Sql2000TableCodeProviderTest 的测试类，旨在
    ///包含所有 Sql2000TableCodeProviderTest 单元测试
    ///</summary>
    [TestClass()]
    public class Sql2000TableCodeProviderTest
    {
        public TestContext TestContext {
            get { return testContextInstance; }
            set { testContextInstance = value; }
        }

        private TestContext testContextInstance;

        /// <summary>
        ///ToPropertyNameTest 的测试程序
        ///</summary>
        [TestMethod()]
        public void ToPropertyNameTest()
        {
            string msg = "Sql2000TableCodeProvider.ToPropertyName did not return the expected value. ";
            Sql2000TableCodeProvider target = new Sql2000TableCodeProvider();
            // One variable is reused, so each assertion message names the input that failed.
            string columnName = null;
            string expected, actual;
            #region 输入特殊字符串进行验证
            actual = target.ToPropertyName(columnName);
            // Both null and "" must give the same EmptyDataEntity value rather than null or an
            // exception.
            Assert.IsTrue(actual == CodeUtility.EmptyDataEntity, msg + "columnName = null");
            columnName = "";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == CodeUtility.EmptyDataEntity, msg + "columnName = ''");
            #endregion

            #region 输入普通字符串验证

            columnName = "column";
            expected = "Column";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == expected, msg + "columnName =" + columnName);

            // Only the first character changes: "column_Name" becomes "Column_Name". The letter
            // after an underscore is left alone, as the unchanged "Column_name" below also shows.
            columnName = "column_Name";
            expected = "Column_Name";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == expected, msg + "columnName =" + columnName);

            columnName = "Column_name";
            expected = "Column_name";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == expected, msg + "columnName =" + columnName);

            // Input that already starts with a capital comes back unchanged.
            columnName = "ColumnName";
            expected = "ColumnName";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == expected, msg + "columnName =" + columnName);
            #endregion

            #region 缩写匹配输入验证
            //区分大小写，故需分情况验证
            TestConvertToAbbriviation(target, msg);
            #endregion
        }

        void TestConvertToAbbriviation(Sql2000TableCodeProvider target, string msg)
        {
            string columnName = "id";
            string actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "Id", msg + "columnName =" + columnName);

            // "IS" becomes "Is", so for these words the rest is lowered too; a first-letter-only
            // rule would leave "IS".
            columnName = "IS";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "Is", msg + "columnName =" + columnName);

            columnName = "by";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "By", msg + "columnName =" + columnName);

            // Every casing of "ip" ("ip", "Ip", "iP" and "IP") must yield "IP", so this match
            // ignores case while the output is fixed.
            columnName = "ip";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "IP", msg + "columnName =" + columnName);

            columnName = "Ip";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "IP", msg + "columnName =" + columnName);

            columnName = "iP";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "IP", msg + "columnName =" + columnName);

            columnName = "IP";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == columnName, msg + "columnName =" + columnName);
        }

        /// <summary>
        ///MapClassNameTest 的测试程序
        ///</summary>
        [TestMethod()]
        public void MapClassNameTest()
        {
            string msg = "Sql2000TableCodeProvider.MapClassName did not return the expected value. ";
            Sql2000TableCodeProvider target = new Sql2000TableCodeProvider();
            #region 输入特殊字符串进行验证
            string actual;
            string tableName = null;
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == CodeUtility.EmptyDataEntity, msg + "tableName = null");
            tableName = "";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == CodeUtility.EmptyDataEntity, msg + "tableName = ''");
            #endregion

            #region 输入普通字符串验证
            tableName = "table";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "Table", msg + "tableName =" + tableName);
            // There is no word splitting: "tablename" becomes "Tablename", while "tableName" keeps
            // its inner capital as "TableName".
            tableName = "tablename";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "Tablename", msg + "tableName =" + tableName);
            tableName = "tableName";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "TableName", msg + "tableName =" + tableName);
            tableName = "TableName";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == tableName, msg + "tableName =" + tableName);
            #endregion
        }

        /// <summary>
        ///MapClassAttributeTest 的测试程序
        ///</summary>
        [TestMethod()]
        public void MapClassAttributeTest()
        {
            // Each call gets null, empty, camel-case and Pascal-case input; the returned text is
            // never checked.
            Sql2000TableCodeProvider target = new Sql2000TableCodeProvider();
            string tableName = null; 
            string actual = target.MapClassAttribute(tableName);
            tableName = "";
            actual = target.MapClassAttribute(tableName);
            tableName = "tableName";
            actual = target.MapClassAttribute(tableName);
            tableName = "TableName";
            actual = target.MapClassAttribute(tableName);
        }
    }
}
