using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework.TestModel;
using Ixsalio.DBFramework.TestModel.Purchasing;
using Ixsalio.DBFramework.Gateway;
using Ixsalio.DBFramework.Extension;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    ///This is a test class for ViewGatewayTest and is intended
    ///to contain all ViewGatewayTest Unit Tests
    ///</summary>
    [TestClass()]
    public class ViewGatewayTest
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
        #region Additional test attributes
       
        //Use TestInitialize to run code before running each test
       [TestInitialize()]
        public void MyTestInitialize()
        {
        }

        //Use TestCleanup to run code after each test has run
       [TestCleanup()]
        public void MyTestCleanup()
        {
        }
       
        #endregion
        /// <summary>
        ///A test for DistinctVendorNames
        ///</summary>
        [TestMethod()]
        public void DistinctVendorNamesTest()
        {
            DistinctVendorNames();
        }

        /// <summary>
        /// Checks the list is strictly ascending by comparing each pair of neighbours; an empty or
        /// single-item list passes with no asserts. The return value is always true, since any
        /// failure throws from Assert instead.
        /// </summary>
        private static bool DistinctVendorNames()
        {
            string message = "Vendor.DistinctVendorNames did not return expected value.";

            List<string> nameList = Vendor.DistinctVendorNames();
            // Stops at Count - 1 so that nameList[i + 1] stays in range; a list of 3 names checks
            // the pairs (0,1) and (1,2).
            for (int i = 0; i < nameList.Count - 1;i++)
            {
                Assert.IsTrue(nameList[i] != nameList[i + 1], message + " has duplicate items.");
                // A strict CompareTo < 0 also fails on equal neighbours, so this check alone would
                // catch duplicates; the line above only gives a clearer message for them.
                Assert.IsTrue(nameList[i].CompareTo(nameList[i + 1]) < 0, message + " with wrong order.");
            }
            return true;
        }

        /// <summary>
        ///A test for DistinctVendorNamesDescend
        ///</summary>
        [TestMethod()]
        public void DistinctVendorNamesDescendTest()
        {
            string message = "Vendor.DistinctVendorNamesDescend did not return expected value.";

            List<string> nameList = Vendor.DistinctVendorNamesDescend();
            // Same pairwise walk as the ascending case, and an empty list likewise passes without
            // any assert.
            for (int i = 0; i < nameList.Count - 1; i++)
            {
                Assert.IsTrue(nameList[i] != nameList[i + 1], message + " has duplicate items.");
                // Requires strictly descending order, so equal neighbours fail here as well.
                Assert.IsTrue(nameList[i].CompareTo(nameList[i + 1]) > 0, message + " with wrong order.");
            }
        }

        /// <summary>
        ///A test for DistinctVendorNamesInvalid
        ///</summary>
        [TestMethod()]
        public void DistinctVendorNamesInvalidTest()
        {
            List<int> nameList = Vendor.DistinctVendorNamesInvalid();

            // The invalid query is expected to yield an empty list rather than throw, and the list
            // must not be null, or Count itself would throw.
            Assert.IsTrue(nameList.Count == 0, "Vendor.DistinctVendorNamesInvalid did not return expected value.");
        }

        /// <summary>
        ///A test for VendorId
        ///</summary>
        [TestMethod()]
        public void VendorIdTest()
        {
            Vendor vendor = new Vendor();
            // Checked once on a fresh vendor and again after setting VendorId, so EntityId must
            // follow the property rather than hold a copied value.
            ValidateEntityId(vendor);
            vendor.VendorId = 1;
            ValidateEntityId(vendor);
        }

        private static void ValidateEntityId(Vendor vendor)
        {
            // Compares string forms because EntityId is cast to object; comparing the boxed values
            // directly would test reference equality.
            Assert.IsTrue(((object)(vendor).EntityId).ToString() == vendor.VendorId.ToString(), "Vendor.VendorId did not return expected value.");
        }

        /// <summary>
        ///A test for PrimaryKey
        ///</summary>
        [TestMethod()]
        public void PrimaryKeyTest()
        {
            Vendor vendor = new Vendor();
            // A fresh vendor goes down the null branch below; after AccountNumber is set the
            // string branch runs.
            ValidatePrimaryKey(vendor);
            vendor.AccountNumber = "12345678";
            ValidatePrimaryKey(vendor);
        }

        private static void ValidatePrimaryKey(Vendor vendor)
        {
            string message = "Vendor.PrimaryKey did not return expected value.";

            if (vendor.AccountNumber == null)
            {
                // With no account number the primary key must be null itself, not an empty string.
                Assert.IsTrue((object)(vendor).PrimaryKey == null, message+"vendor.AccountNumber==null");
            }
            else
            {
                // The message appends the account number, so a failure shows which value
                // mismatched.
                Assert.IsTrue(((object)(vendor).PrimaryKey).ToString() == vendor.AccountNumber, message+"vendor.AccountNumber=="+vendor.AccountNumber);
            }
        }
    }
}
