/*
 * Tests EntityMapper<Student> by naming each mapper method for a TestCase and calling Execute with
 * a predicate on the typed result plus the arguments, or with arguments alone, checking the
 * mutated inputs afterwards with AssertResult. Two naming forms are checked: an adapted form, with
 * property-style columns such as StudentID and a table named after the entity type, and a database
 * form, with underscored columns such as Student_ID and, for CreateTable and AdaptToDatabase, the
 * table name "base_Student". EntityMapperHelper supplies the fixtures, and the ID checks expect
 * its adapted rows to carry StudentID 100 and 101 in that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework.Reflection;
using Ixsalio.DBFramework.Extension;
using Ixsalio.UTAssist;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    ///This is a test class for EntityMapperTest and is intended
    ///to contain all EntityMapperTest Unit Tests
    ///</summary>
    [TestClass()]
    public class EntityMapperGenericTest
    {
        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        private TestContext testContextInstance;
        /// <summary>
        /// MSTest sets this property on the test class instance before each test method runs.
        /// </summary>
        public TestContext TestContext {
            get {
                return testContextInstance;
            }
            set {
                testContextInstance = value;
            }
        }

        /// <summary>
        /// Calls the one-argument ToTable overload, which is expected to give property-style column
        /// names and a table named after the entity type.
        /// </summary>
        [TestMethod()]
        public void ToTableAdaptedTest()
        {
            #region Prepare Test Data

            //Normal test case
            List<Student> entities = EntityMapperHelper.CreateGenericEntities();

            //Error test cases
            //Create empty test case
            //Tests extension method on List<T>, so this case is already checked when creates datatable

            #endregion

            TestCase operation = new TestCase(typeof(EntityMapper<Student>), "ToTable");
            
            //Normal test case
            operation.Execute<DataTable>((DataTable p) => ValidateAdaptedDataTable(p), entities);

            //Error test cases
            //Create empty datatable test case
            object[] parameters = new object[1];
            // The one-element array holds a single null, so ToTable receives one null list and is
            // expected to return an empty table, not null, since the predicate reads p.Rows.
            operation.Execute<DataTable>((DataTable p) => p.Rows.Count == 0, parameters);
            operation.Execute<DataTable>((DataTable p) => p.Rows.Count == 0, new List<Student>());
            entities = new List<Student>();
            entities.Add(null);
            // A list whose only item is null is expected to give zero rows, so null entries are
            // not turned into rows.
            operation.Execute<DataTable>((DataTable p) => p.Rows.Count == 0, entities);
        }

        /// <summary>
        /// The table name is compared with the type from GetEntityType, and only two columns are
        /// required, so extra columns or rows do not fail the check.
        /// </summary>
        private static Boolean ValidateAdaptedDataTable(DataTable table)
        {
            Type entityType = EntityMapperHelper.GetEntityType();
            if (table.TableName != entityType.Name) return false;
            if (!table.Columns.Contains("StudentID")) return false;
            if (!table.Columns.Contains("NationalIDNumber")) return false;
            return true;
        }

        [TestMethod()]
        public void ToTableTest()
        {
            // Passing false as the second argument selects the two-argument ToTable overload,
            // whose columns are checked in the underscored database form.
            Boolean isRaw = false;

            #region Prepare Test Data

            //Normal test case
            List<Student> entities = EntityMapperHelper.CreateGenericEntities();

            //Error test cases
            //Create empty test case
            //Tests extension method on List<T>, so this case is already checked when creates datatable

            #endregion

            TestCase operation = new TestCase(typeof(EntityMapper<Student>), "ToTable");

            //Normal test case
            operation.Execute<DataTable>((DataTable p) => ValidateDataTable(p), entities, isRaw);

            //Error test cases
            //Create empty datatable test case
            operation.Execute<DataTable>((DataTable p) => p.Rows.Count == 0, null, isRaw);
            operation.Execute<DataTable>((DataTable p) => p.Rows.Count == 0, new List<Student>(), isRaw);
            entities = new List<Student>();
            entities.Add(null);
            operation.Execute<DataTable>((DataTable p) => p.Rows.Count == 0, entities, isRaw);
        }

        /// <summary>
        /// Unlike IsAdaptedFullToDatabase, the expected table name here is the entity type name,
        /// not "base_Student", even though the columns are underscored.
        /// </summary>
        private static Boolean ValidateDataTable(DataTable table)
        {
            Type entityType = EntityMapperHelper.GetEntityType();
            if (table.TableName != entityType.Name) return false;
            if (!table.Columns.Contains("Student_ID")) return false;
            if (!table.Columns.Contains("National_ID_Number")) return false;
            return true;
        }
        
        /// <summary>
        /// Maps a column name to a property name, for example "Student_ID" to "StudentID"; empty
        /// and null inputs are expected to give null rather than throw.
        /// </summary>
        [TestMethod()]
        public void ToPropertyNameTest()
        {
            #region Prepare Test Data

            //Normal test case
            //Error test case

            #endregion

            TestCase operation = new TestCase(typeof(EntityMapper<Student>), "ToPropertyName");

            //Normal use case
            operation.Execute<string>((string p) => p == "StudentID", "Student_ID");
            //Error use case
            operation.Execute<string>((string p) => p == null, string.Empty);
            
            //Boundary use case
            operation.Execute<string>((string p) => p == null, new object[]{ null });
        }

        /// <summary>
        /// Does the reverse of ToPropertyNameTest, so "StudentID" is expected to map back to
        /// "Student_ID", with null again expected for empty and null names.
        /// </summary>
        [TestMethod()]
        public void ToColumnNameTest()
        {
            #region Prepare Test Data

            //Normal test case
            String normalPropertyName = "StudentID";
            //Error test case

            #endregion

            TestCase operation = new TestCase(typeof(EntityMapper<Student>), "ToColumnName");

            //Normal use case
            operation.Execute<string>((string p) => p == "Student_ID", normalPropertyName);
            //Error use case
            operation.Execute<string>((string p) => p == null, string.Empty);

            //Boundary use case
            operation.Execute<string>((string p) => p == null, new object[] { null });
        }

        /// <summary>
        /// The null-row case reads p.StudentID, so ToEntity is expected to return a non-null
        /// Student with the default StudentID of 0 instead of null.
        /// </summary>
        [TestMethod()]
        public void ToEntityTest()
        {
            TestCase operation = new TestCase(typeof(EntityMapper<Student>), "ToEntity");

            #region Prepare Test Data

            //Normal test case
            DataRow adaptedRow = EntityMapperHelper.CreateAdaptedDataRow();

            //Error test case

            #endregion

            //Normal use case
            operation.Execute<Student>((Student p) => p.StudentID == 100, adaptedRow);
            //Error use case
            operation.Execute<Student>((Student p) => p.StudentID == 0, new object[] { null });
        }

        [TestMethod()]
        public void ToEntitiesFromDataRowsTest()
        {
            #region Prepare Test Data

            //Normal test case
            DataTable normalTable = EntityMapperHelper.CreateAdaptedTable();

            //Error test cases
            //Create empty collection test case

            #endregion

            ValidateToEntitiesFromDataRows(normalTable);
        }

        /// <summary>
        /// Covers the ToEntities overload that takes a DataRowCollection rather than a DataTable.
        /// </summary>
        private static void ValidateToEntitiesFromDataRows(DataTable table)
        {
            TestCase operation;

            DataRowCollection adaptedRows = table.Rows;
            operation = new TestCase(typeof(EntityMapper<Student>), "ToEntities");

            // One entity per row is expected, and the next check ties the first entity to the
            // first row, StudentID 100.
            operation.Execute<List<Student>>((List<Student> p) => p.Count == adaptedRows.Count, adaptedRows);
            operation.Execute<List<Student>>((List<Student> p) => p[0].StudentID == 100, adaptedRows);
            
            // A new DataTable has an empty Rows collection, giving the empty-input case without a
            // null.
            adaptedRows = ( new DataTable() ).Rows;
            operation.Execute<List<Student>>((List<Student> p) => p.Count == 0, adaptedRows);
            // A null collection is expected to yield an empty list, not null, because the
            // predicate reads p.Count.
            operation.Execute<List<Student>>((List<Student> p) => p.Count == 0, new object[] { null });
        }

        [TestMethod()]
        public void ToEntitiesTest()
        {
            #region Prepare Test Data

            //Normal test case
            DataTable normalTable = EntityMapperHelper.CreateAdaptedTable();

            //Error test cases
            //Create empty collection test case

            #endregion

            ValidateToEntities(normalTable);
        }

        /// <summary>
        /// Same checks as ValidateToEntitiesFromDataRows, but through the DataTable overload.
        /// </summary>
        private static void ValidateToEntities(DataTable table)
        {
            TestCase operation;

            operation = new TestCase(typeof(EntityMapper<Student>), "ToEntities");

            operation.Execute<List<Student>>((List<Student> p) => p.Count == table.Rows.Count, table);
            operation.Execute<List<Student>>((List<Student> p) => p[0].StudentID == 100, table);
           
            // A table with no columns and no rows is expected to map to an empty list.
            operation.Execute<List<Student>>((List<Student> p) => p.Count == 0, new DataTable());
            operation.Execute<List<Student>>((List<Student> p) => p.Count == 0, new object[] { null });
        }

        [TestMethod()]
        public void CreateAdaptedTableTest()
        {
            // The no-argument CreateTable is expected to build the adapted schema checked by
            // IsFullAdapted.
            TestCase operation = new TestCase(typeof(EntityMapper<Student>), "CreateTable");

            #region Prepare Test Data

            //Normal use case
            //Error use case
            //Boundary use case

            #endregion

            operation.Execute<DataTable>((DataTable p) => IsFullAdapted(p)); //Normal use case
        }

        [TestMethod()]
        public void CreateTableTest()
        {
            // With false as the argument, CreateTable is expected to build the database schema
            // with the table name "base_Student".
            Boolean isRaw = false;

            TestCase operation = new TestCase(typeof(EntityMapper<Student>), "CreateTable");

            #region Prepare Test Data

            //Normal use case
            //Error use case
            //Boundary use case

            #endregion

            operation.Execute<DataTable>((DataTable p) => IsAdaptedFullToDatabase(p), isRaw); //Normal use case
        }

        [TestMethod()]
        public void CreateEntitiesTest()
        {
            TestCase operation;

            #region Prepare Test Data

            // The same count value is used both as the argument and in the predicate, so changing
            // it keeps the check consistent.
            Int32 count = 2;

            #endregion

            operation = new TestCase(typeof(EntityMapper<Student>), "CreateEntities");

            operation.Execute<List<Student>>((List<Student> p) => p.Count == count, count);
            operation.Execute<List<Student>>((List<Student> p) => p.Count == 0, 0);
            // A negative count is expected to give an empty list rather than an exception.
            operation.Execute<List<Student>>((List<Student> p) => p.Count == 0, -1);
        }

        [TestMethod()]
        public void CanCopyToEntityTest()
        {
            #region Prepare Test Data

            Student normalEntity = new Student();
            DataRow adaptedRow = EntityMapperHelper.CreateAdaptedDataRow();

            #endregion

            TestCase operation = new TestCase(typeof(EntityMapper<Student>), "CanCopyToEntity");

            // Only a non-null entity together with a non-null row is expected to return true; a
            // null on either side gives false.
            operation.Execute<Boolean>((Boolean p) => p, normalEntity, adaptedRow);
            operation.Execute<Boolean>((Boolean p) => !p, null, adaptedRow);
            operation.Execute<Boolean>((Boolean p) => !p, normalEntity, null);
        }

        [TestMethod()]
        public void CopyToEntityTest()
        {
            #region Prepare Test Data
            Student entity = EntityMapperHelper.CreateEmptyEntity();
            DataRow adaptedRow = EntityMapperHelper.CreateAdaptedDataRow();
            #endregion
            TestCase operation = new TestCase(typeof(EntityMapper<Student>), "CopyToEntity");
            // CopyToEntity returns nothing that is checked, so AssertResult then checks the entity
            // passed in, which must now carry StudentID 100 from the row.
            operation.Execute(entity, adaptedRow);
            operation.AssertResult<Student>((Student p) => p.StudentID == 100, entity);
	    
            // The null combinations are only executed, with no predicate on any result.
            operation.Execute(entity, null);
            operation.Execute(null, adaptedRow);
            operation.Execute(null, null);
        }

        [TestMethod()]
        public void CopyToEntitiesTest()
        {
            #region Prepare Test Data
            List<Student> entities = EntityMapperHelper.CreateGenericEmptyEntities();
            DataTable adaptedTable = EntityMapperHelper.CreateAdaptedTable();
            #endregion
            TestCase operation = new TestCase(typeof(EntityMapper<Student>), "CopyToEntities");
            operation.Execute(entities, adaptedTable);
            // After copying, the list must hold one entity per table row, and the next check
            // expects them in row order, 100 then 101.
            operation.AssertResult<List<Student>>((List<Student> p) => p.Count == adaptedTable.Rows.Count, entities);
            operation.AssertResult<List<Student>>((List<Student> p) => p[0].StudentID == 100 && p[1].StudentID == 101, entities);
	    
            // Each null combination is executed without checking a result.
            operation.Execute(null, adaptedTable);
            operation.Execute(entities, null);
            operation.Execute(null, null);
        }

        [TestMethod()]
        public void CopyToEntitiesFromAdaptedRowsTest()
        {
            #region Prepare Test Data
            List<Student> entities = EntityMapperHelper.CreateGenericEmptyEntities();
            DataRowCollection adaptedRows = EntityMapperHelper.CreateAdaptedTable().Rows;
            #endregion
            TestCase operation = new TestCase(typeof(EntityMapper<Student>), "CopyToEntities");
            // Same flow as CopyToEntitiesTest, but through the overload that takes a
            // DataRowCollection.
            operation.Execute(entities, adaptedRows);
            operation.AssertResult<List<Student>>((List<Student> p) => p.Count == adaptedRows.Count, entities);
            operation.AssertResult<List<Student>>((List<Student> p) => p[0].StudentID == 100 && p[1].StudentID == 101, entities);
	    
            operation.Execute(entities, null);
            operation.Execute(null, adaptedRows);
            operation.Execute(null, null);
        }

        /// <summary>
        /// The table name is checked against the literal "Student", not against GetEntityType, so
        /// renaming the entity type means changing this literal too.
        /// </summary>
        private static Boolean IsFullAdapted(DataTable table)
        {
            if (table.TableName != "Student") return false;
            if (!table.Columns.Contains("StudentID")) return false;
            if (!table.Columns.Contains("NationalIDNumber")) return false;
            return true;
        }

        [TestMethod()]
        public void AdaptToEntityTest()
        {
            #region Prepare Test Data

            DataTable normalTable = EntityMapperHelper.CreateRawTable();

            #endregion

            TestCase operation = new TestCase(typeof(EntityMapper<Student>), "AdaptToEntity");

            // AdaptToEntity changes the table it is given, so the same normalTable object is
            // checked afterwards for the adapted name and columns.
            operation.Execute(normalTable);
            operation.AssertResult<DataTable>((DataTable p) => IsFullAdapted(p), normalTable);

            operation.Execute(new object[] { null }); //Send null, this test will not interrupt
        }

        [TestMethod()]
        public void AdaptToDatabaseTest()
        {
            #region Prepare Test Data

            DataTable normalTable = EntityMapperHelper.CreateAdaptedTable();

            #endregion

            TestCase operation = new TestCase(typeof(EntityMapper<Student>), "AdaptToDatabase");

            // AdaptToDatabase works the other way, turning an adapted table into the database form
            // in place, which the check then reads from normalTable.
            operation.Execute(normalTable);
            operation.AssertResult<DataTable>((DataTable p) => IsAdaptedFullToDatabase(p), normalTable);

            operation.Execute(new object[] { null }); //Send null, this test will not interrupt
            
        }

        /// <summary>
        /// Expects the database form: the table name "base_Student" and the two underscored column
        /// names.
        /// </summary>
        private static Boolean IsAdaptedFullToDatabase(DataTable table)
        {
            if (table.TableName != "base_Student") return false;
            if (!table.Columns.Contains("Student_ID")) return false;
            if (!table.Columns.Contains("National_ID_Number")) return false;
            return true;
        }
    }
}
