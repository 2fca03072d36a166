/*
 * Unit tests that pin down how OracleTableCodeProvider turns upper-case, underscore-separated
 * Oracle names into PascalCase property and class names. ToPropertyNameTest and MapClassNameTest
 * each build a fresh provider, feed it a series of inputs and assert the exact string returned;
 * null and empty input must map to CodeUtility.EmptyDataEntity. ToPropertyNameTest hands its
 * provider to a helper for mixed-case and two-letter cases. MapClassAttributeTest calls
 * MapClassAttribute on several names without asserting the results.
 */
namespace Plugin.Tests {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///This is a test class for OracleTableCodeProviderTest and is intended
    ///to contain all OracleTableCodeProviderTest Unit Tests
    ///</summary>
    [TestClass()]
    public class OracleTableCodeProviderTest {
        
        
        /// <summary>
        /// Backing field for TestContext, which the MSTest runner assigns on the test class
        /// instance before a test runs.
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
            // Prefix for every failure message; each assertion appends the input it tried, so the
            // failing case shows in the test output.
            string fail = "OracleTableCodeProvider.ToPropertyName did not return the expected value. ";
            OracleSchemaProvider.OracleTableCodeProvider target = new OracleSchemaProvider.OracleTableCodeProvider();
            string columnName = null;
            string actual;
            // Both null and empty input must yield the EmptyDataEntity constant, not an empty
            // string, and must not throw.
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == SchemaProvider.CodeUtility.EmptyDataEntity, fail + "columnName = null");

            columnName = "";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == SchemaProvider.CodeUtility.EmptyDataEntity, fail + "columnName = ''");
            
            // A single word is title-cased, keeping only its first letter upper: COLUMN -> Column.
            columnName = "COLUMN";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "Column", fail + "columnName =" + columnName);

            // A leading underscore is dropped and each remaining underscore-separated word is
            // title-cased and joined: _COLUMN_NAME -> Column + Name -> ColumnName.
            columnName = "_COLUMN_NAME";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "ColumnName", fail + "columnName =" + columnName);

            // A trailing underscore is dropped in the same way, so no empty word is added at the
            // end.
            columnName = "COLUMN_NAME_";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "ColumnName", fail + "columnName =" + columnName);

            // Dots at either end are stripped like underscores, so .COLUMN_NAME. also gives
            // ColumnName with no dot left in it.
            columnName = ".COLUMN_NAME.";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "ColumnName", fail + "columnName =" + columnName);

            columnName = "COLUMN_NAME";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "ColumnName", fail + "columnName =" + columnName);

            columnName = "COLUMN_NAME";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "ColumnName", fail + "columnName =" + columnName);

            // The helper reuses this provider instance and this failure prefix.
            TestConvertToAbbriviation(target, fail);
        }

        /// <summary>
        /// Further ToPropertyName cases run on the caller's provider, with failures reported under
        /// the caller's message prefix.
        /// </summary>
        private void TestConvertToAbbriviation(OracleSchemaProvider.OracleTableCodeProvider target, string msg) {

            // Each word is title-cased whatever its input case, and the trailing underscore is
            // dropped: TABLE + NAME + id -> TableNameId.
            string columnName = "TABLE_NAME_id_";
            string actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "TableNameId", msg + "columnName =" + columnName);

            // IS is title-cased to Is, while IP below is expected back unchanged, so two-letter
            // words are not all handled the same way.
            columnName = "IS";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "Is", msg + "columnName =" + columnName);

            columnName = "UPDATED_BY";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == "UpdatedBy", msg + "columnName =" + columnName);

            // IP must come back equal to the input itself.
            columnName = "IP";
            actual = target.ToPropertyName(columnName);
            Assert.IsTrue(actual == columnName, msg + "columnName =" + columnName);
        }

        /// <summary>
        ///A test for MapClassName
        ///</summary>
        [TestMethod()]
        public void MapClassNameTest() {
            string fail = "OracleTableCodeProvider.MapClassName did not return the expected value. ";
            OracleSchemaProvider.OracleTableCodeProvider target = new OracleSchemaProvider.OracleTableCodeProvider(); ;
            string tableName = null;
            string actual;
            // Null and empty table names map to EmptyDataEntity, just as ToPropertyName does for
            // columns.
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == SchemaProvider.CodeUtility.EmptyDataEntity, fail + "tableName = null");

            tableName = "";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == SchemaProvider.CodeUtility.EmptyDataEntity, fail + "tableName = ''");

            tableName = "APPS";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "Apps", fail + "tableName =" + tableName);

            // Lower-case input is normalised too, so APPS and apps both give Apps.
            tableName = "apps";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "Apps", fail + "tableName =" + tableName);

            // A dot with nothing after it, or dots around the name, leave just the single word:
            // APPS. and .APPS. both give Apps.
            tableName = "APPS.";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "Apps", fail + "tableName =" + tableName);

            tableName = ".APPS.";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "Apps", fail + "tableName =" + tableName);

            // The APPS part before the dot does not appear in the result; only MODULE_TABLE_NAME
            // is converted, giving ModuleTableName.
            tableName = "APPS.MODULE_TABLE_NAME";
            actual = target.MapClassName(tableName);
            Assert.IsTrue(actual == "ModuleTableName", fail + "tableName =" + tableName);

        }

        /// <summary>
        ///A test for MapClassAttribute
        ///</summary>
        [TestMethod()]
        public void MapClassAttributeTest() {
            // MapClassAttribute is called on null, empty, bare and dotted names, and the results
            // are not asserted, so this test fails only if a call throws.
            OracleSchemaProvider.OracleTableCodeProvider target = new OracleSchemaProvider.OracleTableCodeProvider(); ; 
            string tableName = null; 
            string actual;
            actual = target.MapClassAttribute(tableName);

            tableName = "";
            actual = target.MapClassAttribute(tableName);

            tableName = "APPS";
            actual = target.MapClassAttribute(tableName);

            tableName = "APPS.MODULE_TABLE_NAME";
            actual = target.MapClassAttribute(tableName);

            tableName = "MODULE_TABLE_NAME";
            actual = target.MapClassAttribute(tableName);


        }
    }
}
