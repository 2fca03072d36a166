/*
 * Unit tests for OracleViewCodeProvider's ToPropertyName and MapClassName that use the same inputs
 * and expected outputs as the Oracle table provider tests, so view names and table names must map
 * to identical property and class names. Each test builds a fresh provider and asserts exact
 * strings. Null and empty input must give CodeUtility.EmptyDataEntity.
 */
namespace Plugin.Tests {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    

    /// <summary>
    ///This is a test class for OracleViewCodeProviderTest and is intended
    ///to contain all OracleViewCodeProviderTest Unit Tests
    ///</summary>
    [TestClass()]
    public class OracleViewCodeProviderTest {


        /// <summary>
        /// Backing field for TestContext; the MSTest runner sets the property before a test runs.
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
            // Shared prefix for failure messages, with the tried input appended to each one.
            string fail = "OracleViewCodeProvider.ToPropertyName did not return the expected value. ";
            OracleSchemaProvider.OracleViewCodeProvider target = new OracleSchemaProvider.OracleViewCodeProvider();
            string columnName = null;
            string actual;
            // The null case comes first, so if ToPropertyName throws on null the test stops here.
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == SchemaProvider.CodeUtility.EmptyDataEntity, fail + "columnName = null");

            columnName = "";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == SchemaProvider.CodeUtility.EmptyDataEntity, fail + "columnName = ''");

            // A single upper-case word keeps only its first letter upper: COLUMN -> Column.
            columnName = "COLUMN";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "Column", fail + "columnName =" + columnName);

            // Leading and trailing underscores are dropped before the remaining words are
            // title-cased and joined: _COLUMN_NAME and COLUMN_NAME_ both give ColumnName.
            columnName = "_COLUMN_NAME";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "ColumnName", fail + "columnName =" + columnName);

            columnName = "COLUMN_NAME_";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "ColumnName", fail + "columnName =" + columnName);

            // Surrounding dots are stripped too, giving ColumnName rather than a name containing
            // dots.
            columnName = ".COLUMN_NAME.";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "ColumnName", fail + "columnName =" + columnName);

            columnName = "COLUMN_NAME";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "ColumnName", fail + "columnName =" + columnName);

            columnName = "COLUMN_NAME";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "ColumnName", fail + "columnName =" + columnName);

            // The helper continues on the same provider with the same message prefix.
            TestConvertToAbbriviation(target, fail);
        }

        /// <summary>
        /// Cases covering mixed input case and two-letter names, asserted against the caller's
        /// provider.
        /// </summary>
        private void TestConvertToAbbriviation(OracleSchemaProvider.OracleViewCodeProvider target, string msg) {

            // Lower-case id is still title-cased and the final underscore is dropped, giving
            // TableNameId.
            string columnName = "TABLE_NAME_id_";
            string actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "TableNameId", msg + "columnName =" + columnName);

            // IS becomes Is, while IP below must stay IP, so the two two-letter inputs are mapped
            // differently.
            columnName = "IS";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "Is", msg + "columnName =" + columnName);

            columnName = "UPDATED_BY";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "UpdatedBy", msg + "columnName =" + columnName);

            // The expected value is the input itself, unchanged.
            columnName = "IP";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == columnName, msg + "columnName =" + columnName);
        }


        /// <summary>
        ///A test for MapClassName
        ///</summary>
        [TestMethod()]
        public void MapClassNameTest() {
            string fail = "OracleViewCodeProvider.MapClassName did not return the expected value. ";
            OracleSchemaProvider.OracleViewCodeProvider target = new OracleSchemaProvider.OracleViewCodeProvider(); ;
            string tableName = null;
            string actual;
            // Null and empty view names must both map to EmptyDataEntity.
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == SchemaProvider.CodeUtility.EmptyDataEntity, fail + "tableName = null");

            tableName = "";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == SchemaProvider.CodeUtility.EmptyDataEntity, fail + "tableName = ''");

            // Upper-case and lower-case APPS must both produce Apps.
            tableName = "APPS";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "Apps", fail + "tableName =" + tableName);

            tableName = "apps";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "Apps", fail + "tableName =" + tableName);

            // Dots with no name after them add nothing, so APPS. and .APPS. reduce to Apps.
            tableName = "APPS.";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "Apps", fail + "tableName =" + tableName);

            tableName = ".APPS.";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "Apps", fail + "tableName =" + tableName);

            // Only MODULE_TABLE_NAME shows up in the class name; the APPS part before the dot is
            // left out, giving ModuleTableName.
            tableName = "APPS.MODULE_TABLE_NAME";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "ModuleTableName", fail + "tableName =" + tableName);


        }
    }
}
