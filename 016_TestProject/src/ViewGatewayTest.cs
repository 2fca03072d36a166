/*
 * Tests Vendor entity members. DistinctVendorNames must contain no repeats, and
 * DistinctVendorNamesInvalid must be empty. EntityId must match VendorId in text form, and
 * PrimaryKey must follow AccountNumber, staying null while AccountNumber is unset. Each Validate
 * helper runs once on a new vendor and again after its field is set, covering both the default and
 * the assigned value.
 */
using System;
using System.Collections.Generic;
using Ixsalio.DBFramework;
using Ixsalio.DBFramework.Gateway;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using TestModel.Purchasing;

namespace TestProject
{
    /// <summary>
    ///ViewGatewayTest 的摘要说明
    ///</summary>
    [TestClass]
    public class ViewGatewayTest
    {
        public TestContext TestContext {
            get { return testContextInstance; }
            set { testContextInstance = value; }
        }

        #region 附加测试答题
        // 在运行每个测试之前，先使用 TestInitialize 来运行代码
        [TestInitialize()]
        public void MyTestInitialize() { }
        // 在每个测试运行完之后，使用 TestCleanup 来运行代码
        [TestCleanup()]
        public void MyTestCleanup() { }
        #endregion
        private TestContext testContextInstance;

        [TestMethod]
        public void DistinctVendorNamesTest()
        {
            DistinctVendorNames();
        }

        bool DistinctVendorNames()
        {
            List<String> actual = Vendor.DistinctVendorNames();
            // Sorting puts equal names side by side, so one pass over neighbours finds any
            // duplicate: [b, a, b] sorts to [a, b, b] and fails at i = 1.
            actual.Sort();
            // The Count - 1 bound keeps i + 1 in range and skips the loop for lists of zero or one
            // name.
            for (int i = 0; i < actual.Count - 1; i++)
            {
                Assert.IsTrue(actual[i] != actual[i + 1], "Vendor.DistinctVendorNames did not return expected value.");
            }
            return true;
        }

        [TestMethod]
        public void DistinctVendorNamesInvalidTest()
        {
            List<Int32> actual = Vendor.DistinctVendorNamesInvalid();
            // The query must return no rows.
            Assert.IsTrue(actual.Count == 0, "Vendor.DistinctVendorNamesInvalid did not return expected value.");                        
        }

        [TestMethod]
        public void VendorIdTest()
        {
            Vendor vendor = new Vendor();
            ValidateEntityId(vendor);
            vendor.VendorId = 1;
            ValidateEntityId(vendor);
        }

        static void ValidateEntityId(Vendor vendor)
        {
            // Comparing ToString results lets EntityId and VendorId differ in declared type; for
            // VendorId 1, both must print "1".
            Assert.IsTrue(vendor.EntityId.ToString() == vendor.VendorId.ToString(), "Vendor.VendorId did not return expected value.");
        }

        [TestMethod]
        public void PrimaryKeyTest()
        {
            Vendor vendor = new Vendor();
            ValidatePrimaryKey(vendor);
            vendor.AccountNumber = "12345678";
            ValidatePrimaryKey(vendor);
        }

        static void ValidatePrimaryKey(Vendor vendor)
        {
            string msg = "Vendor.PrimaryKey did not return expected value.";
            // PrimaryKey must be null exactly when AccountNumber is; otherwise its text must equal
            // AccountNumber, for example "12345678".
            if(vendor.AccountNumber == null)
                Assert.IsTrue(vendor.PrimaryKey == null, msg + "vendor.AccountNumber==null");
            else
                Assert.IsTrue(vendor.PrimaryKey.ToString() == vendor.AccountNumber, msg + "vendor.AccountNumber==" + vendor.AccountNumber);
        }
    }
}
