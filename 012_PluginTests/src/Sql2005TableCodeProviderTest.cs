/*
 * Unit tests for Sql2005TableCodeProvider's name mapping, which, unlike the Oracle providers,
 * keeps underscores and existing inner capitals and mostly just raises the first letter.
 * ToPropertyNameTest and MapClassNameTest assert exact results, with null and empty input giving
 * CodeUtility.EmptyDataEntity. ToPropertyNameTest passes its provider to a helper for short names,
 * where ip in any casing must become IP. MapClassAttributeTest calls MapClassAttribute on several
 * names without asserting the results.
 */
namespace Plugin.Tests {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///This is a test class for Sql2005TableCodeProviderTest and is intended
    ///to contain all Sql2005TableCodeProviderTest Unit Tests
    ///</summary>
    [TestClass()]
    public class Sql2005TableCodeProviderTest {
        /// <summary>
        /// Backing field for TestContext, which the MSTest runner sets before a test runs.
        /// </summary>
        private TestContext testContextInstance;

        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext {
            get {
                return this.testContextInstance;
            }
            set {
                this.testContextInstance = value;
            }
        }

        /// <summary>
        ///A test for ToPropertyName
        ///</summary>
        [TestMethod()]
        public void ToPropertyNameTest() {
            // Prefix for every failure message, with the tried input appended by each assertion.
            string fail = "Sql2005TableCodeProvider.ToPropertyName did not return the expected value. ";
            Sql2005SchemaProvider.Sql2005TableCodeProvider target = new Sql2005SchemaProvider.Sql2005TableCodeProvider();
            string columnName = null;
            string actual;
            // Null and empty input must both give the EmptyDataEntity constant.
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == SchemaProvider.CodeUtility.EmptyDataEntity, fail + "columnName = null");

            columnName = "";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == SchemaProvider.CodeUtility.EmptyDataEntity, fail + "columnName = ''");

            // Only the first letter is raised: column -> Column.
            columnName = "column";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "Column", fail + "columnName =" + columnName);

            // The underscore is kept and the first letter is raised, giving Column_Name; unlike
            // the Oracle providers, no words are joined.
            columnName = "column_Name";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "Column_Name", fail + "columnName =" + columnName);

            // The letter after an underscore is not raised, so Column_name must come back
            // unchanged.
            columnName = "Column_name";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == columnName, fail + "columnName =" + columnName);

            // A name that is already PascalCase passes through as is.
            columnName = "ColumnName";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == columnName, fail + "columnName =" + columnName);


            // The helper reuses this provider and this failure prefix.
            TestConvertToAbbriviation(target, fail);
        }

        /// <summary>
        /// Short-name cases run against the caller's provider, with failures reported under the
        /// caller's prefix.
        /// </summary>
        private void TestConvertToAbbriviation(Sql2005SchemaProvider.Sql2005TableCodeProvider target, string msg) {

            // id -> Id, a plain first-letter raise.
            string columnName = "id";
            string actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "Id", msg + "columnName =" + columnName);

 
            // IS -> Is: here the second letter is lowered, whereas ColumnName above keeps its
            // inner capital.
            columnName = "IS";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "Is", msg + "columnName =" + columnName);

            // by -> By, like id.
            columnName = "by";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "By", msg + "columnName =" + columnName);

            // ip, Ip and iP must all become IP, whereas id, by and IS give Id, By and Is.
            columnName = "ip";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "IP", msg + "columnName =" + columnName);

            columnName = "Ip";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "IP", msg + "columnName =" + columnName);

            columnName = "iP";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "IP", msg + "columnName =" + columnName);

            // IP must come back unchanged.
            columnName = "IP";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == columnName, msg + "columnName =" + columnName);
        }
       
        /// <summary>
        ///A test for MapClassName
        ///</summary>
        [TestMethod()]
        public void MapClassNameTest() {
            string fail = "Sql2005TableCodeProvider.MapClassName did not return the expected value. ";
            Sql2005SchemaProvider.Sql2005TableCodeProvider target = new Sql2005SchemaProvider.Sql2005TableCodeProvider();
            string tableName = null;
            string actual;
            // Null and empty table names give EmptyDataEntity, as in ToPropertyName.
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == SchemaProvider.CodeUtility.EmptyDataEntity, fail + "tableName = null");

            tableName = "";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == SchemaProvider.CodeUtility.EmptyDataEntity, fail + "tableName = ''");

            // Only the first letter is raised: table -> Table.
            tableName = "table";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "Table", fail + "tableName =" + tableName);

            // No word boundary is found inside an all-lower-case run, so tablename gives
            // Tablename, not TableName.
            tableName = "tablename";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "Tablename", fail + "tableName =" + tableName);

            // An existing inner capital is kept, so tableName -> TableName.
            tableName = "tableName";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "TableName", fail + "tableName =" + tableName);

            // Already PascalCase input is returned unchanged.
            tableName = "TableName";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == tableName, fail + "tableName =" + tableName);

        }

        /// <summary>
        ///A test for MapClassAttribute
        ///</summary>
        [TestMethod()]
        public void MapClassAttributeTest() {
            // MapClassAttribute runs on null, empty, camelCase and PascalCase names, and the
            // results are not asserted, so the test fails only if a call throws.
            Sql2005SchemaProvider.Sql2005TableCodeProvider target = new Sql2005SchemaProvider.Sql2005TableCodeProvider(); ;
            string tableName = null;
            string actual;
            actual = target.MapClassAttribute(tableName);

            tableName = "";
            actual = target.MapClassAttribute(tableName);

            tableName = "tableName";
            actual = target.MapClassAttribute(tableName);

            tableName = "TableName";
            actual = target.MapClassAttribute(tableName);
        }
    }
}
