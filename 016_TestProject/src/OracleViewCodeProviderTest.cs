/*
 * Unit tests for the Oracle view code provider's name mapping, which turns upper-case,
 * underscore-separated Oracle column and table names into Pascal-case .NET identifiers.
 * ToPropertyNameTest covers empty input, stray separators and word joining, then hands the same
 * provider to a helper for short words. MapClassNameTest checks that a schema prefix before a dot
 * is dropped. Null and empty names both map to CodeUtility.EmptyDataEntity rather than to an empty
 * string.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using OracleSchemaProvider;

namespace TestProject
{
    
    
    /// <summary>
    ///这是 OracleViewCodeProviderTest 的测试类，旨在
    ///包含所有 OracleViewCodeProviderTest 单元测试
    ///</summary>
    [TestClass()]
    public class OracleViewCodeProviderTest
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
        ///ToPropertyName 的测试
        ///</summary>        
        [TestMethod()]
        public void ToPropertyNameTest()
        {
            string msg = "OracleViewCodeProvider.ToPropertyName did not return the expected value. ";
            OracleViewCodeProvider target = new OracleViewCodeProvider();
            string columnName = null;
            string actual = target.ToPropertyName(columnName);
            // Null input must not throw; it maps to the shared EmptyDataEntity value, the same
            // value the empty string gets below.
            Assert.IsTrue(actual == SchemaProvider.CodeUtility.EmptyDataEntity, msg + "columnName = null");

            columnName = "";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == SchemaProvider.CodeUtility.EmptyDataEntity, msg + "columnName = ''");

            columnName = "COLUMN";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "Column", msg + "columnName =" + columnName);

            // Leading and trailing underscores and dots are dropped before the words are joined,
            // so _COLUMN_NAME, COLUMN_NAME_ and .COLUMN_NAME. all give ColumnName.
            columnName = "_COLUMN_NAME";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "ColumnName", msg + "columnName =" + columnName);

            columnName = "COLUMN_NAME_";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "ColumnName", msg + "columnName =" + columnName);

            columnName = ".COLUMN_NAME.";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "ColumnName", msg + "columnName =" + columnName);

            columnName = "COLUMN_NAME";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "ColumnName", msg + "columnName =" + columnName);

            columnName = "COLUMN_NAME";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "ColumnName", msg + "columnName =" + columnName);

            TestConvertToAbbriviation(target, msg);
        }

        /// <summary>
        /// Checks short or mixed-case words. TABLE_NAME_id_ shows that a lower-case part is still
        /// capitalised (id to Id) and that the trailing underscore vanishes. IS and UPDATED_BY
        /// become ordinary Pascal case, while IP is kept in capitals exactly as given.
        /// </summary>
        private void TestConvertToAbbriviation(OracleViewCodeProvider target, string msg)
        {
            string columnName = "TABLE_NAME_id_";
            string actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "TableNameId", msg + "columnName =" + columnName);

            columnName = "IS";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "Is", msg + "columnName =" + columnName);

            columnName = "UPDATED_BY";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "UpdatedBy", msg + "columnName =" + columnName);

            columnName = "IP";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == columnName, msg + "columnName =" + columnName);
        }

        /// <summary>
        ///MapClassName 的测试
        ///</summary>        
        [TestMethod()]
        public void MapClassNameTest()
        {
            string msg = "OracleViewCodeProvider.MapClassName did not return the expected value. ";
            OracleViewCodeProvider target = new OracleViewCodeProvider();
            string tableName = null;
            string actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == SchemaProvider.CodeUtility.EmptyDataEntity, msg + "tableName = null");

            tableName = "";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == SchemaProvider.CodeUtility.EmptyDataEntity, msg + "tableName = ''");

            tableName = "APPS";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "Apps", msg + "tableName =" + tableName);

            // The case of the input does not matter for a single word: apps and APPS both give
            // Apps.
            tableName = "apps";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "Apps", msg + "tableName =" + tableName);

            // A trailing or surrounding dot leaves just the single name, so APPS. and .APPS. both
            // give Apps.
            tableName = "APPS.";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "Apps", msg + "tableName =" + tableName);

            tableName = ".APPS.";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "Apps", msg + "tableName =" + tableName);

            // With a schema-qualified name, only the part after the dot is mapped:
            // APPS.MODULE_TABLE_NAME gives ModuleTableName, not AppsModuleTableName.
            tableName = "APPS.MODULE_TABLE_NAME";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "ModuleTableName", msg + "tableName =" + tableName);
        }
    }
}
