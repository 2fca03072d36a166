/*
 * Unit tests for the SQL Server 2005 table code provider's name mapping. Unlike the Oracle
 * provider, it keeps underscores and the existing casing of a name and mostly just upper-cases the
 * first letter. ToPropertyNameTest checks null, empty and mixed-case column names, then a helper
 * checks short words, where ip in any casing becomes IP. MapClassNameTest applies the same
 * first-letter rule to table names, and MapClassAttributeTest exercises MapClassAttribute on the
 * same kinds of input.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Sql2005SchemaProvider;

namespace TestProject
{
    
    
    /// <summary>
    ///这是 Sql2005TableCodeProviderTest 的测试类，旨在
    ///包含所有 Sql2005TableCodeProviderTest 单元测试
    ///</summary>
    [TestClass()]
    public class Sql2005TableCodeProviderTest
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
            string msg = "Sql2005TableCodeProvider.ToPropertyName did not return the expected value. ";
            Sql2005TableCodeProvider target = new Sql2005TableCodeProvider();
            string columnName = null;
            string actual = target.ToPropertyName(columnName);
            // Null must map to the shared EmptyDataEntity value, as with the Oracle provider, and
            // the empty string below must give the same value.
            Assert.IsTrue(actual == SchemaProvider.CodeUtility.EmptyDataEntity, msg + "columnName = null");

            columnName = "";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == SchemaProvider.CodeUtility.EmptyDataEntity, msg + "columnName = ''");

            columnName = "column";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "Column", msg + "columnName =" + columnName);

            // Underscores are kept and only the first letter is raised, so column_Name becomes
            // Column_Name. Names that already start with a capital, such as Column_name and
            // ColumnName, come back unchanged.
            columnName = "column_Name";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "Column_Name", msg + "columnName =" + columnName);

            columnName = "Column_name";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == columnName, msg + "columnName =" + columnName);

            columnName = "ColumnName";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == columnName, msg + "columnName =" + columnName);

            TestConvertToAbbriviation(target, msg);
        }

        /// <summary>
        /// Short words are capitalised like any other name (id to Id, by to By), and IS is lowered
        /// to Is. ip is the one word here mapped to all capitals.
        /// </summary>
        private void TestConvertToAbbriviation(Sql2005TableCodeProvider target, string msg)
        {
            string columnName = "id";
            string actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "Id", msg + "columnName =" + columnName);

            columnName = "IS";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "Is", msg + "columnName =" + columnName);

            columnName = "by";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "By", msg + "columnName =" + columnName);

            // Every casing of ip, including the already capitalised IP, must map to IP. This word
            // is therefore matched regardless of case instead of by the first-letter rule, which
            // would give Ip for ip.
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
        ///MapClassName 的测试
        ///</summary>        
        [TestMethod()]
        public void MapClassNameTest()
        {
            string msg = "Sql2005TableCodeProvider.MapClassName did not return the expected value. ";
            Sql2005TableCodeProvider target = new Sql2005TableCodeProvider();
            string tableName = null;
            string actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == SchemaProvider.CodeUtility.EmptyDataEntity, msg + "tableName = null");

            tableName = "";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == SchemaProvider.CodeUtility.EmptyDataEntity, msg + "tableName = ''");

            tableName = "table";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "Table", msg + "tableName =" + tableName);

            // Only the first character changes: tablename gives Tablename with no word split,
            // while tableName keeps its inner capital and gives TableName.
            tableName = "tablename";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "Tablename", msg + "tableName =" + tableName);

            tableName = "tableName";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "TableName", msg + "tableName =" + tableName);

            tableName = "TableName";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == tableName, msg + "tableName =" + tableName);
        }

        /// <summary>
        ///MapClassAttribute 的测试
        ///</summary>        
        [TestMethod()]
        public void MapClassAttributeTest()
        {
            // Passes as long as MapClassAttribute does not throw for null, empty, camel-case and
            // Pascal-case table names.
            Sql2005TableCodeProvider target = new Sql2005TableCodeProvider();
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
