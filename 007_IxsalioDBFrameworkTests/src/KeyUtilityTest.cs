/*
 * Exercises KeyUtility's reflection-based key helpers against the Employee test model. Each test
 * checks the happy path and also that null types, null entities, plain objects, and empty or
 * unknown key names give null or empty results without throwing. Employee is the entity whose
 * primary key is EmployeeID and whose foreign key to Contact is ContactID. Each test builds its
 * own instance, so no state is shared between tests.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using Ixsalio.DBFramework.TestModel.HumanResources;
using Ixsalio.DBFramework.TestModel.Person;
using System.Reflection;
using Ixsalio.DBFramework.Gateway;
using Ixsalio.DBFramework.Reflection;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    ///This is a test class for KeyUtilityTest and is intended
    ///to contain all KeyUtilityTest Unit Tests
    ///</summary>
    [TestClass()]
    public class KeyUtilityTest
    {
        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext { get; set; }

        /// <summary>
        ///A test for SetPrimaryKey
        ///</summary>
        [TestMethod()]
        public void SetPrimaryKeyTest()
        {
            // Setting the key through the concrete Employee type is checked by reading the
            // EmployeeID property back directly.
            Employee entity = new Employee { EmployeeID = 1 };
            KeyUtility.SetPrimaryKey(entity, 2);
            Assert.IsTrue(entity.EmployeeID == 2);

            // The same Employee is held as IViewGateway here, so the call is checked through the
            // interface's PrimaryKey; comparing via ToString keeps the check independent of the
            // type PrimaryKey returns.
            IViewGateway entityGateway = new Employee { EmployeeID = 1 };
            KeyUtility.SetPrimaryKey(entityGateway, 2);
            Assert.IsTrue(entityGateway.PrimaryKey.ToString() == "2");

            // These two calls have no assertions, so the test only requires that a null entity and
            // an object with no primary key are ignored without throwing.
            KeyUtility.SetPrimaryKey(null, 2);
            KeyUtility.SetPrimaryKey(new object(), 2);
        }

        /// <summary>
        ///A test for GetPrimaryKeyName
        ///</summary>
        [TestMethod()]
        public void GetPrimaryKeyNameTest()
        {
            string actual;
            // A null type and typeof(object), which has no key property, must both give null or
            // empty rather than throw; only Employee resolves to EmployeeID.
            actual = KeyUtility.GetPrimaryKeyName(null);
            Assert.IsTrue(string.IsNullOrEmpty(actual));
            actual = KeyUtility.GetPrimaryKeyName(typeof(object));
            Assert.IsTrue(string.IsNullOrEmpty(actual));
            actual = KeyUtility.GetPrimaryKeyName(typeof(Employee));
            Assert.IsTrue(actual == "EmployeeID");
        }

        /// <summary>
        ///A test for GetPrimaryKey
        ///</summary>
        [TestMethod()]
        public void GetPrimaryKeyTest()
        {
            Employee entity = new Employee { EmployeeID = 1 };
            string primaryKeyName = string.Empty;
            object primaryKeyValue = null;
            // The out variables are seeded beforehand, but GetPrimaryKey itself must leave the
            // name empty and the value null when the entity is null or has no key.
            KeyUtility.GetPrimaryKey(null, out primaryKeyName, out primaryKeyValue);
            Assert.IsTrue(string.IsNullOrEmpty(primaryKeyName));
            Assert.IsNull(primaryKeyValue);

            KeyUtility.GetPrimaryKey(new object(), out primaryKeyName, out primaryKeyValue);
            Assert.IsTrue(string.IsNullOrEmpty(primaryKeyName));
            Assert.IsNull(primaryKeyValue);

            KeyUtility.GetPrimaryKey(entity, out primaryKeyName, out primaryKeyValue);
            Assert.IsTrue(primaryKeyName == "EmployeeID");
            Assert.IsTrue(primaryKeyValue.ToString() == "1");
        }

        /// <summary>
        ///A test for GetKeyValue
        ///</summary>
        [TestMethod()]
        public void GetKeyValueTest()
        {
            Employee entity = new Employee { EmployeeID = 1, ContactID = 100 };
            string keyName = "EmployeeID";
            object actual;
            // The next six cases are a null or empty key name, a null entity, both null, a plain
            // object, and a name matching no property, and each must return null. Only a real
            // property name yields a value.
            actual = KeyUtility.GetKeyValue(entity, null);
            Assert.IsNull(actual);

            actual = KeyUtility.GetKeyValue(entity, string.Empty);
            Assert.IsNull(actual);

            actual = KeyUtility.GetKeyValue(null, keyName);
            Assert.IsNull(actual);

            actual = KeyUtility.GetKeyValue(null, null);
            Assert.IsNull(actual);

            actual = KeyUtility.GetKeyValue(new object(), keyName);
            Assert.IsNull(actual);

            actual = KeyUtility.GetKeyValue(entity, "invalidkey");
            Assert.IsNull(actual);

            actual = KeyUtility.GetKeyValue(entity, keyName);
            Assert.IsTrue(actual.ToString() == "1");

            // ContactID is not the primary key, so this shows GetKeyValue reads any named
            // property, here giving 100, not just the key.
            actual = KeyUtility.GetKeyValue(entity, "ContactID");
            Assert.IsTrue(actual.ToString() == "100");
        }

        /// <summary>
        ///A test for GetForeignKey
        ///</summary>
        [TestMethod()]
        public void GetForeignKeyTest()
        {
            Type entityType = typeof(Employee);
            Type associationEntityType = typeof(Contact);
            string actual;
            // Any null argument, or typeof(object) on either side, must give an empty name; only
            // the Employee and Contact pair resolves, to ContactID.
            actual = KeyUtility.GetForeignKey(entityType, null);
            Assert.IsTrue(string.IsNullOrEmpty(actual));

            actual = KeyUtility.GetForeignKey(null, associationEntityType);
            Assert.IsTrue(string.IsNullOrEmpty(actual));

            actual = KeyUtility.GetForeignKey(null, null);
            Assert.IsTrue(string.IsNullOrEmpty(actual));

            actual = KeyUtility.GetForeignKey(typeof(object), associationEntityType);
            Assert.IsTrue(string.IsNullOrEmpty(actual));

            actual = KeyUtility.GetForeignKey(entityType, typeof(object));
            Assert.IsTrue(string.IsNullOrEmpty(actual));

            actual = KeyUtility.GetForeignKey(entityType, associationEntityType);
            Assert.IsTrue(actual == "ContactID");
        }

        /// <summary>
        ///A test for GetPrimaryKeyProperty
        ///</summary>
        [TestMethod()]
        public void GetPrimaryKeyPropertyTest()
        {
            PropertyInfo actual;
            // The same null and plain-type rules as GetPrimaryKeyName apply; for Employee the
            // returned PropertyInfo is the EmployeeID property.
            actual = KeyUtility.GetPrimaryKeyProperty(null);
            Assert.IsNull(actual);

            actual = KeyUtility.GetPrimaryKeyProperty(typeof(object));
            Assert.IsNull(actual);

            actual = KeyUtility.GetPrimaryKeyProperty(typeof(Employee));
            Assert.IsTrue(actual.Name == "EmployeeID");
        }
    }
}
