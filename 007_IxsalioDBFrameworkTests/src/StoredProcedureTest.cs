using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework.Gateway;
using Ixsalio.DBFramework.TestModel;
using System.Data;
using Ixsalio.DBFramework.TestModel.HumanResources;
using System.Data.SqlClient;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    ///This is a test class for StoredProcedureTest and is intended
    ///to contain all StoredProcedureTest Unit Tests
    ///</summary>
    [TestClass()]
    public class StoredProcedureTest
    {
        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext { get; set; }

        /// <summary>
        ///A test for ExecuteDataTable
        ///</summary>
        [TestMethod()]
        public void ExecuteDataTableTest()
        {
            // These tests have no assertions. They pass when execution completes without an
            // exception, so they depend on the configured database and procedure.
            IStoredProcedure target = CreateStoredProcedure();
            DataTable actual;
            actual = target.ExecuteDataTable();
            // The generic overload is also called, typed to Employee.
            actual = target.ExecuteDataTable<Employee>();
        }

        /// <summary>
        ///A test for ExecuteDataSet
        ///</summary>
        [TestMethod()]
        public void ExecuteDataSetTest()
        {
            IStoredProcedure target = CreateStoredProcedure();
            DataSet actual;
            actual = target.ExecuteDataSet();
        }

        /// <summary>
        ///A test for ExecuteEntity
        ///</summary>
        [TestMethod()]
        public void ExecuteEntityTest()
        {
            IStoredProcedure target = CreateStoredProcedure();
            System.Collections.Generic.List<Employee> actual;
            actual = target.ExecuteEntity<Employee>();
        }

        private static IStoredProcedure CreateStoredProcedure()
        {
            // Every test uses the same procedure instance setup, with EmployeeID fixed at 1.
            return new UspGetEmployeeManagers
            {
                EmployeeID = 1
            };
        }

        private void ExecuteDataSet()
        {
            IStoredProcedure sp = CreateStoredProcedure();
            sp.ExecuteDataSet();
        }
    }
}
