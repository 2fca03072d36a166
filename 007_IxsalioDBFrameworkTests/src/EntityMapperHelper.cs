/*
 * Builds fresh fixture data for entity-mapping tests: Student instances, lists of them, and
 * DataTables holding the same two records in two column-naming forms. The adapted table names its
 * columns after Student properties, while the raw table uses the underscored names.
 * CreateColumnAttributes supplies the pairs that link each raw column name to its property name.
 * Both tables carry IDs 100 and 101 with numbers "1234" and "5678", matching CreateEntities and
 * CreateGenericEntities. Each call returns new objects, so tests never share or mutate common
 * state.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using Ixsalio.DBFramework.Gateway;
using Ixsalio.DBFramework.TestModel;

namespace Ixsalio.DBFramework.Tests
{
    internal static class EntityMapperHelper
    {
        /// <summary>
        /// Create an empty entity
        /// </summary>
        /// <returns>an empty entity</returns>
        public static Student CreateEmptyEntity()
        {
            return new Student();
        }

        /// <summary>
        /// Create an ilist containing empty entities
        /// </summary>
        /// <returns>A list containing empty entities</returns>
        public static IList CreateEmptyEntities()
        {
            // The variable is typed as non-generic IList but backed by List<Student>, so Add takes
            // object and would throw ArgumentException at runtime for anything that is not a
            // Student.
            IList list = new List<Student>();
            list.Add(new Student());
            list.Add(new Student());
            return list;
        }

        public static List<Student> CreateGenericEmptyEntities()
        {
            return new List<Student> { new Student(), new Student() };
        }

        public static List<Student> CreateGenericEntities()
        {
            return new List<Student> 
                { 
                    new Student{StudentID=100, NationalIDNumber="1234"},
                    new Student{StudentID=101, NationalIDNumber="5678"}
                };
        }

        /// <summary>
        /// create an ilist containing entities
        /// </summary>
        /// <returns>An ilist containing entities</returns>
        public static IList CreateEntities()
        {
            // Same contents as CreateGenericEntities, returned through the non-generic IList
            // interface for callers that need it.
            return new List<Student> 
                { 
                    new Student{StudentID=100, NationalIDNumber="1234"},
                    new Student{StudentID=101, NationalIDNumber="5678"}
                };
        }

        /// <summary>
        /// Get the corresponding entity type
        /// </summary>
        /// <returns>The entity type</returns>
        public static Type GetEntityType()
        {
            return typeof(Student);
        }

        /// <summary>
        /// Create an adapted table containing two rows
        /// </summary>
        /// <returns>An adapted table containing two rows</returns>
        public static DataTable CreateAdaptedTable()
        {
            DataTable table = new DataTable();
            table.TableName = "Student";
            table.Columns.Add("StudentID");
            table.Columns.Add("NationalIDNumber");
            table.Columns.Add("Birthday");
            // Columns.Add(name) creates string columns, so the types are changed here while the
            // table is still empty; changing DataType once rows hold data would throw.
            table.Columns["StudentID"].DataType = typeof(Int32);
            table.Columns["NationalIDNumber"].DataType = typeof(String);
            table.Columns["Birthday"].DataType = typeof(DateTime);

            DataRow row = table.NewRow();
            row["StudentID"] = 100;
            row["NationalIDNumber"] = "1234";
            row["Birthday"] = DateTime.Parse("1990-10-1");
            table.Rows.Add(row);

            // The second row leaves Birthday unassigned, so it stays DBNull.Value and gives tests
            // a null-valued column to map.
            row = table.NewRow();
            row["StudentID"] = 101;
            row["NationalIDNumber"] = "5678";
            table.Rows.Add(row);

            return table;
        }

        /// <summary>
        /// Create a raw table containing two rows
        /// </summary>
        /// <returns>A raw table containing two rows</returns>
        public static DataTable CreateRawTable()
        {
            DataTable table = new DataTable();
            // Mirrors CreateAdaptedTable row for row, with only the table and column names
            // differing; these names must stay equal to the ColumnName values in
            // CreateColumnAttributes.
            table.TableName = "base_Student";
            table.Columns.Add("Student_ID");
            table.Columns.Add("National_ID_Number");
            table.Columns.Add("Birthday");
            table.Columns["Student_ID"].DataType = typeof(Int32);
            table.Columns["National_ID_Number"].DataType = typeof(String);
            table.Columns["Birthday"].DataType = typeof(DateTime);

            DataRow row = table.NewRow();
            row["Student_ID"] = 100;
            row["National_ID_Number"] = "1234";
            row["Birthday"] = DateTime.Parse("1990-10-1");
            table.Rows.Add(row);

            row = table.NewRow();
            row["Student_ID"] = 101;
            row["National_ID_Number"] = "5678";
            table.Rows.Add(row);

            return table;
        }

        /// <summary>
        /// Create an adapted DataRow
        /// </summary>
        /// <returns>The first row of an adapted table</returns>
        public static DataRow CreateAdaptedDataRow()
        {
            // A new table is built on each call and the row stays attached to it, so row.Table
            // still reaches both rows and the typed columns.
            DataTable adaptedTable = CreateAdaptedTable();
            return adaptedTable.Rows[0];
        }

        public static List<ColumnAttribute> CreateColumnAttributes()
        {
            // Each entry maps a raw column name to a Student property; Birthday keeps the same
            // name on both sides, so the mapping covers a column that needs no renaming.
            return new List<ColumnAttribute>
                {
                    new ColumnAttribute{ColumnName="Student_ID",PropertyName="StudentID"},
                    new ColumnAttribute{ColumnName="National_ID_Number",PropertyName="NationalIDNumber"},
                    new ColumnAttribute{ColumnName="Birthday",PropertyName="Birthday"}
                };
        }
    }
}
