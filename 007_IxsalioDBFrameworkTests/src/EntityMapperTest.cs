/*
 * Unit tests for EntityMapper, which converts between entity objects and DataTables and renames
 * tables and columns between entity form (StudentID) and database form (Student_ID, base_Student).
 * Each test builds a TestCase for one EntityMapper method by name, then pairs an expected-result
 * check with an argument list for each Execute call. For the methods that modify their arguments,
 * the test runs Execute and then checks the mutated object with AssertResult. EntityMapperHelper
 * supplies the Student fixtures, and the Validate and Is helpers encode the table and column names
 * each naming form should produce.
 */
using System; 
using System.Linq; 
using System.Collections; 
using System.Data; 
using Microsoft.VisualStudio.TestTools.UnitTesting; 
using Ixsalio.DBFramework.TestModel; 
using Ixsalio.DBFramework.Reflection; 
using Ixsalio.DBFramework.Gateway; 
using System.Collections.Generic; 

using Ixsalio.DBFramework.Gateway.Oracle; 
using Ixsalio.UTAssist; 


namespace Ixsalio.DBFramework.Tests 
{ 
    /// <summary> 
    ///EntityMapperTest 的测试类，旨在 
    ///包含所有 EntityMapperTest 单元测试 
    ///</summary> 
    [TestClass()] 
    public class EntityMapperTest 
    { 
        /// <summary>
        /// Set by the MSTest runner through TestContext; no test in this class reads it.
        /// </summary>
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

        #region Additional test attributes 

        #endregion 

        /// <summary>
        ///ToTable 的测试
        ///</summary>
        [TestMethod()]
        public void ToTableAdaptedTest()
        {
            // The helper's entities are used as is; the checks below only look at table and column
            // names, not row values.
            IList entities = EntityMapperHelper.CreateEntities();
            TestCase testCase = new TestCase(typeof(EntityMapper), "ToTable");
            testCase.Execute<DataTable>(p => ValidateAdaptedDataTable(p), entities);
            // Wrapping null in an array makes the call carry one null argument rather than a null
            // argument array, so the one-parameter ToTable overload is the one targeted.
            testCase.Execute<DataTable>(p => p == null, new object[] { null });
            // An empty list must still produce a table, just with zero rows, rather than null.
            testCase.Execute<DataTable>(p => p.Rows.Count == 0, new ArrayList());
            entities = new ArrayList();
            // A list holding only a null element is expected to be skipped row by row, giving an
            // empty table instead of a failure.
            entities.Add(null);
            testCase.Execute<DataTable>(p => p.Rows.Count == 0, entities);
        }

        /// <summary>
        /// Checks the entity-form naming that single-argument ToTable yields: table named after the
        /// entity type, and columns under property names without underscores.
        /// </summary>
        private static bool ValidateAdaptedDataTable(DataTable table)
        {
            Type entityType = EntityMapperHelper.GetEntityType();
            if (table.TableName != entityType.Name)
                return false;
            if (!table.Columns.Contains("StudentID"))
                return false;
            if (!table.Columns.Contains("NationalIDNumber"))
                return false;
            return true;
        }

        /// <summary>
        ///ToTable 的测试
        ///</summary>
        [TestMethod()]
        public void ToTableTest()
        {
            // With false, ToTable is expected to emit database column names, so ValidateDataTable
            // looks for the underscored forms.
            bool retainPropertyName = false;
            IList entities = EntityMapperHelper.CreateEntities();
            TestCase testCase = new TestCase(typeof(EntityMapper), "ToTable");
            testCase.Execute<DataTable>(p => ValidateDataTable(p), entities, retainPropertyName);
            // With a second argument present, a bare null is passed as the entities argument
            // itself.
            testCase.Execute<DataTable>(p => p == null, null, retainPropertyName);
            testCase.Execute<DataTable>(p => p.Rows.Count == 0, new ArrayList(), retainPropertyName);
            entities = new ArrayList();
            entities.Add(null);
            testCase.Execute<DataTable>(p => p.Rows.Count == 0, entities, retainPropertyName);
        }

        /// <summary>
        /// The table name is still the entity type name here, unlike IsAdaptedFullToDatabase, which
        /// expects base_Student after AdaptToDatabase.
        /// </summary>
        private static bool ValidateDataTable(DataTable table)
        {
            Type entityType = EntityMapperHelper.GetEntityType();
            if (table.TableName != entityType.Name)
                return false;
            if (!table.Columns.Contains("Student_ID"))
                return false;
            if (!table.Columns.Contains("National_ID_Number"))
                return false;
            return true;
        }

        /// <summary>
        ///ToPropertyName 的测试
        ///</summary>
        [TestMethod()]
        public void ToPropertyNameTest()
        {
            TestCase testCase = new TestCase(typeof(EntityMapper), "ToPropertyName");
            Type entityType = EntityMapperHelper.GetEntityType();
            // The database column Student_ID must map back to the StudentID property of the entity
            // type.
            testCase.Execute<string>(p => p == "StudentID", "Student_ID", entityType);
            // An empty or null column name, or a null type, gives null rather than throwing.
            testCase.Execute<string>(p => p == null, string.Empty, entityType);
            testCase.Execute<string>(p => p == null, null, entityType);
            testCase.Execute<string>(p => p == null, "Student_ID", null);
        }

        /// <summary>
        ///ToColumnName 的测试
        ///</summary>
        [TestMethod()]
        public void ToColumnNameTest()
        {
            string propertyName = "StudentID";
            TestCase testCase = new TestCase(typeof(EntityMapper), "ToColumnName");
            Type entityType = EntityMapperHelper.GetEntityType();
            // The reverse of ToPropertyNameTest: StudentID maps to Student_ID, and the same three
            // inputs give null.
            testCase.Execute<string>(p => p == "Student_ID", propertyName, entityType);
            testCase.Execute<string>(p => p == null, string.Empty, entityType);
            testCase.Execute<string>(p => p == null, null, entityType);
            testCase.Execute<string>(p => p == null, propertyName, null);
        }

        /// <summary>
        ///ToEntity 的测试
        ///</summary>
        [TestMethod()]
        public void ToEntityTest()
        {
            TestCase testCase = new TestCase(typeof(EntityMapper), "ToEntity");
            Type entityType = EntityMapperHelper.GetEntityType();
            // The row is in entity form, with property-named columns, and holds StudentID 100.
            DataRow row = EntityMapperHelper.CreateAdaptedDataRow();
            testCase.Execute<object>(p => p != null, row, entityType);
            testCase.Execute<object>(p => p is Student, row, entityType);
            // Each check reruns ToEntity on the same row, so each yields a fresh result; the value
            // 100 must be copied from the row.
            testCase.Execute<object>(p => ((Student)p).StudentID == 100, row, entityType);
            // Any null among row and type yields null.
            testCase.Execute<object>(p => p == null, row, null);
            testCase.Execute<object>(p => p == null, null, entityType);
            testCase.Execute<object>(p => p == null, null, null);
        }

        /// <summary>
        ///ToEntities 的测试
        ///</summary>
        [TestMethod()]
        public void ToEntitiesFromDataRowsTest()
        {
            DataTable table = EntityMapperHelper.CreateAdaptedTable();
            ValidateToEntitiesFromDataRows(table);
        }

        /// <summary>
        /// Covers the ToEntities overload that takes a DataRowCollection; rows come from a table in
        /// entity form whose first row has StudentID 100.
        /// </summary>
        private static void ValidateToEntitiesFromDataRows(DataTable table)
        {
            TestCase testCase = new TestCase(typeof(EntityMapper), "ToEntities");
            Type entityType = EntityMapperHelper.GetEntityType();
            DataRowCollection adaptedRows = table.Rows;
            object[] args;
            // The arguments are put in an explicit array here; the calls after pass them inline.
            args = new object[] {adaptedRows, entityType };
            testCase.Execute<IList>(p => p.Count == adaptedRows.Count, args);
            testCase.Execute<IList>(p => p[0] is Student, args);
            testCase.Execute<IList>(p => ((Student)p[0]).StudentID == 100, args);

            // Rows of a new DataTable form an empty collection, which must map to an empty list,
            // not null.
            adaptedRows = new DataTable().Rows;
            testCase.Execute<IList>(p => p.Count == 0, adaptedRows, entityType);
            // A null type or null rows gives null, which differs from the empty-list result for
            // empty rows.
            testCase.Execute<IList>(p => p == null, adaptedRows, null);
            testCase.Execute<IList>(p => p == null, null, entityType);
            testCase.Execute<IList>(p => p == null, null, null);
        }

        /// <summary>
        ///ToEntities 的测试
        ///</summary>
        [TestMethod()]
        public void ToEntitiesTest()
        {
            DataTable table = EntityMapperHelper.CreateAdaptedTable();
            ValidateToEntities(table);
        }

        /// <summary>
        /// Same expectations as ValidateToEntitiesFromDataRows, but for the overload taking the
        /// whole DataTable.
        /// </summary>
        private static void ValidateToEntities(DataTable table)
        {
            TestCase testCase = new TestCase(typeof(EntityMapper), "ToEntities");
            Type entityType = EntityMapperHelper.GetEntityType();
            
            testCase.Execute<IList>(p => p.Count == table.Rows.Count, table, entityType);
            testCase.Execute<IList>(p => p[0] is Student, table, entityType);
            testCase.Execute<IList>(p => ((Student)p[0]).StudentID == 100, table, entityType);

            // A table with no columns and no rows yields an empty list.
            testCase.Execute<IList>(p => p.Count == 0, new DataTable(), entityType);
            testCase.Execute<IList>(p => p == null, table, null);
            testCase.Execute<IList>(p => p == null, null, entityType);
            testCase.Execute<IList>(p => p == null, null, null);
        }

        /// <summary>
        ///CreateTable 的测试
        ///</summary>
        [TestMethod()]
        public void CreateAdaptedTableTest()
        {
            TestCase testCase = new TestCase(typeof(EntityMapper), "CreateTable");
            Type entityType = EntityMapperHelper.GetEntityType();
            // Single-argument CreateTable is expected to give entity-form names: table Student
            // with StudentID and NationalIDNumber columns.
            testCase.Execute<DataTable>(p => IsFullAdapted(p), entityType);
            testCase.Execute<DataTable>(p => p == null, new object[] { null });
        }

        /// <summary>
        ///CreateTable 的测试
        ///</summary>
        [TestMethod()]
        public void CreateTableTest()
        {
            bool retainPropertyName = false;
            TestCase testCase = new TestCase(typeof(EntityMapper), "CreateTable");
            Type entityType = EntityMapperHelper.GetEntityType();
            // With retainPropertyName false, the table is expected in full database form: name
            // base_Student and underscored columns.
            testCase.Execute<DataTable>(p => IsAdaptedFullToDatabase(p), entityType, retainPropertyName);
            testCase.Execute<DataTable>(p => p == null, null, retainPropertyName);
        }

        /// <summary>
        ///CreateEntities 的测试
        ///</summary>
        [TestMethod()]
        public void CreateEntitiesTest()
        {
            TestCase testCase = new TestCase(typeof(EntityMapper), "CreateEntities");
            Type entityType = EntityMapperHelper.GetEntityType();
            int count = 2;
            // Two entities of the requested type are expected; count is read inside the checks, so
            // it must not change between calls.
            testCase.Execute<IList>(p => p.Count == count, entityType, count);
            testCase.Execute<IList>(p => IsMatchedType(p, entityType), entityType, count);
            
            // Zero and negative counts both give an empty list rather than null or an error.
            testCase.Execute<IList>(p => p.Count == 0, entityType, 0);
            testCase.Execute<IList>(p => p.Count == 0, entityType, -1);
            // A null type gives null even with a valid count.
            testCase.Execute<IList>(p => p == null, null, count);
        }

        /// <summary>
        /// Uses exact type equality, so an instance of a subclass fails; an empty list passes.
        /// </summary>
        private static bool IsMatchedType(IList entities, Type expectedType)
        {
            foreach (object entity in entities)
            {
                if (entity.GetType() != expectedType)
                    return false;
            }
            return true;
        }

        /// <summary>
        ///CanCopyToEntity 的测试
        ///</summary>
        [TestMethod()]
        public void CanCopyToEntityTest()
        {
            object entity = new Student();
            DataRow row = EntityMapperHelper.CreateAdaptedDataRow();
            TestCase testCase = new TestCase(typeof(EntityMapper), "CanCopyToEntity");
            // A fresh Student and a row in entity form are expected to be compatible.
            testCase.Execute<bool>(p => p == true, entity, row); 
            testCase.Execute<bool>(p => p == false, null, row);
            testCase.Execute<bool>(p => p == false, entity, null);
            // A plain object is expected to be rejected even though the row is valid, so the check
            // depends on the entity's type and not just on non-null input.
            testCase.Execute<bool>(p => p == false, new object(), row);
            testCase.Execute<bool>(p => p == false, null, null);
        }

        /// <summary>
        ///CopyToEntity 的测试
        ///</summary>
        [TestMethod()]
        public void CopyToEntityTest()
        {
            // CopyToEntity fills the given entity in place, so the assertions inspect the same
            // object after Execute.
            object entity = EntityMapperHelper.CreateEmptyEntity();
            DataRow row = EntityMapperHelper.CreateAdaptedDataRow();
            TestCase testCase = new TestCase(typeof(EntityMapper), "CopyToEntity");
            testCase.Execute(entity, row); 
            testCase.AssertResult<object>(p => p is Student, entity);
            testCase.AssertResult<object>(p => ((Student)p).StudentID == 100, entity);

            // The null cases carry no result check; they only exercise those paths, and entity
            // keeps the values copied above.
            testCase.Execute(entity, null );
            testCase.Execute(null, row);
            testCase.Execute(null, null);
        }

        /// <summary>
        ///CopyToEntities 的测试
        ///</summary>
        [TestMethod()] 
        public void CopyToEntitiesTest()
        {
            // The empty entities are filled in place, one per row, in row order: the first gets
            // StudentID 100 and the second 101.
            IList entities = EntityMapperHelper.CreateEmptyEntities();
            DataTable table = EntityMapperHelper.CreateAdaptedTable();
            TestCase testCase = new TestCase(typeof(EntityMapper), "CopyToEntities");
            testCase.Execute(entities, table);
            // Count is compared with entities.Count, which is the list itself, so it only confirms
            // that the list is still present.
            testCase.AssertResult<IList>(p => p.Count == entities.Count, entities);
            testCase.AssertResult<IList>(p => ((Student)p[0]).StudentID == 100 && ((Student)p[1]).StudentID == 101, entities);

            // These null cases carry no check, and the list filled above is passed again
            // unchanged.
            testCase.Execute(null, table);
            testCase.Execute(entities, null);
            testCase.Execute(null, null);
        }

        /// <summary>
        ///CopyToEntities 的测试
        ///</summary>
        [TestMethod()]
        public void CopyToEntitiesFromAdaptedRowsTest()
        {
            // Same as CopyToEntitiesTest, but the source is a DataRowCollection from the
            // entity-form table.
            IList entities = EntityMapperHelper.CreateEmptyEntities();
            DataRowCollection adaptedRows = EntityMapperHelper.CreateAdaptedTable().Rows;
            TestCase testCase = new TestCase(typeof(EntityMapper), "CopyToEntities");
            testCase.Execute(entities, adaptedRows);
            testCase.AssertResult<IList>(p => p.Count == entities.Count, entities);
            testCase.AssertResult<IList>(p => ((Student)p[0]).StudentID == 100 && ((Student)p[1]).StudentID == 101, entities);

            testCase.Execute(entities, null);
            testCase.Execute(null, adaptedRows);
            testCase.Execute(null, null);
        }
        /// <summary>
        ///AdaptToEntity 的测试
        ///</summary>
        [TestMethod()]
        public void AdaptToEntityByColumnAttributesTest()
        {
            // The raw table is in database form; AdaptToEntity renames it in place using only the
            // listed column attributes.
            DataTable table = EntityMapperHelper.CreateRawTable();
            List<ColumnAttribute> columnAttributes = EntityMapperHelper.CreateColumnAttributes();
            
            TestCase testCase = new TestCase(typeof(EntityMapper), "AdaptToEntity");
            testCase.Execute(table, columnAttributes);
            // IsPartialAdapted expects entity-form columns but the database table name
            // base_Student, so column attributes rename columns only.
            testCase.AssertResult<DataTable>(p => IsPartialAdapted(p), table);

            // These null combinations carry no check; the table renamed above is passed again.
            testCase.Execute(table, null);
            testCase.Execute(null, columnAttributes);
            testCase.Execute(null, null);
        }

        /// <summary>
        /// Full entity form: both the table name and the columns are renamed.
        /// </summary>
        private static bool IsFullAdapted(DataTable table)
        {
            return table.TableName == "Student" &&
                table.Columns.Contains("StudentID") &&
                table.Columns.Contains("NationalIDNumber");
        }

        /// <summary>
        /// Partial entity form: columns are renamed while the database table name stays.
        /// </summary>
        private static bool IsPartialAdapted(DataTable table)
        {
            return table.TableName == "base_Student" &&
                table.Columns.Contains("StudentID") &&
                table.Columns.Contains("NationalIDNumber");
        }

        /// <summary>
        ///AdaptToEntity 的测试
        ///</summary>
        [TestMethod()]
        public void AdaptToEntityTest()
        {
            DataTable table = EntityMapperHelper.CreateRawTable();
            Type entityType = EntityMapperHelper.GetEntityType();
            TestCase testCase = new TestCase(typeof(EntityMapper), "AdaptToEntity");
            // Adapting by entity type renames the table as well, so IsFullAdapted expects the name
            // Student.
            testCase.Execute(table, entityType);
            testCase.AssertResult<DataTable>(p => IsFullAdapted(p), table);

            testCase.Execute(table, null);
            testCase.Execute(null, entityType);
            testCase.Execute(null, null);
        }

        /// <summary>
        ///AdaptToDatabase 的测试
        ///</summary>
        [TestMethod()]
        public void AdaptToDatabaseByColumnAttributesTest()
        {
            // Starts from an entity-form table and renames its columns in place to database names.
            DataTable table = EntityMapperHelper.CreateAdaptedTable();
            List<ColumnAttribute> columnAttributes = EntityMapperHelper.CreateColumnAttributes();
            TestCase testCase = new TestCase(typeof(EntityMapper), "AdaptToDatabase");
            testCase.Execute(table, columnAttributes);
            testCase.AssertResult<DataTable>(p => IsAdaptedPartialToDatabase(p), table);

            testCase.Execute(table, null);
            testCase.Execute(null, columnAttributes);
            testCase.Execute(null, null);
        }

        /// <summary>
        /// The table name is not checked here, so the test passes whether or not column attributes
        /// rename the table.
        /// </summary>
        private static bool IsAdaptedPartialToDatabase(DataTable table)
        {
            return table.Columns.Contains("Student_ID") &&
                table.Columns.Contains("National_ID_Number");
        }

        /// <summary>
        ///AdaptToDatabase 的测试
        ///</summary>
        [TestMethod()]
        public void AdaptToDatabaseTest()
        {
            DataTable table = EntityMapperHelper.CreateAdaptedTable();
            Type entityType = EntityMapperHelper.GetEntityType();
            TestCase testCase = new TestCase(typeof(EntityMapper), "AdaptToDatabase");
            // Adapting by entity type is expected to give full database form, including the table
            // name base_Student.
            testCase.Execute(table, entityType);
            testCase.AssertResult<DataTable>(p => IsAdaptedFullToDatabase(p), table);

            testCase.Execute(table, null);
            testCase.Execute(null, entityType);
            testCase.Execute(null, null);
        }

        /// <summary>
        /// Shared with CreateTableTest, so CreateTable with retainPropertyName false and
        /// AdaptToDatabase by type must agree on every database name.
        /// </summary>
        private static bool IsAdaptedFullToDatabase(DataTable table)
        {
            return table.TableName == "base_Student" &&
                table.Columns.Contains("Student_ID") &&
                table.Columns.Contains("National_ID_Number");
        }
    }
} 
