using Ixsalio.DBFramework.Tests;
using Ixsalio.DBFramework.TestModel.HumanResources;
using Ixsalio.DBFramework.TestModel.Person;
using Microsoft.VisualStudio.TestTools.UnitTesting;


namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    ///This is a test class for EmployeeTest and is intended
    ///to contain all EmployeeTest Unit Tests
    ///</summary>
    [TestClass()]
    public class EmployeeTest
    {
        private TestContext testContextInstance;

        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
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
        ///A test for Contact
        ///</summary>
        [TestMethod()]
        public void ContactTest()
        {
            // Loads employee 2 from the database, so the test depends on that row existing in the
            // test data; it asserts nothing and fails only if a call throws.
            Employee employee = new Employee();
            employee.EmployeeID = 2;
            employee.RetrieveById();
            // Associations are loaded only after RetrieveById has filled the key fields, so this
            // order matters.
            employee.RetrieveAssociations();
            Contact actual = employee.Contact;
        }

        /// <summary>
        ///A test for Employees
        ///</summary>
        [TestMethod()]
        public void EmployeesTest()
        {
            // Mirror of ContactTest from the contact side; contact 1030 must exist in the test
            // database and nothing is asserted about the returned array.
            Contact contact = new Contact();
            contact.ContactID = 1030;
            contact.RetrieveById();
            contact.RetrieveAssociations();
            Employee[] employee = contact.Employees;
        }
    }
}
