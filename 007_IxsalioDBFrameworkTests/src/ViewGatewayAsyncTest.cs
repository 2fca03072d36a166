/*
 * Runs Vendor's data-reading operations: listing all vendors, loading one by id and listing
 * distinct names. It checks their results against the data they read, so the outcomes depend on
 * that data holding vendors, including one with id 10.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework.TestModel.Purchasing;
using Ixsalio.DBFramework.Gateway;
using System.Collections.Generic;
using Ixsalio.UTAssist;

namespace Ixsalio.DBFramework.Tests
{
    [TestClass]
    public class ViewGatewayAsyncTest
    {
        private TestContext testContextInstance;

        /// <summary>
        ///获取或设置测试上下文，该上下文提供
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
        #region 附加测试特性

        /// <summary>
        /// Empty hooks that run before and after each test.
        /// </summary>
        [TestInitialize()]
        public void MyTestInitialize()
        {}
        
        [TestCleanup()]
        public void MyTestCleanup()
        {}
        
        #endregion
        /// <summary>
        ///ListAll 的测试
        ///</summary>
        [TestMethod()]
        public void ListAllVendor()
        {
            List<Vendor> actual = Vendor.ListAll();

            Assert.IsTrue(actual.Count > 0, "Vendor.ListAll did not return expected value.");
        }

        /// <summary>
        ///RetrieveById 的测试
        ///</summary>
        [TestMethod()]
        public void RetrieveById()
        {
            Vendor target = new Vendor();
            target.VendorId = 10;
            // Loads the vendor's other fields using the id set above; a non-null Name is taken as
            // proof that a record was found.
            target.RetrieveById();
            Assert.IsNotNull(target.Name, "Vendor.RetrieveById did not return expected value.");
        }

        /// <summary>
        ///DistinctVendorNames 的测试
        ///</summary>
        [TestMethod()]
        public void DistinctVendorNames()
        {
            List<string> actual = Vendor.DistinctVendorNames();
            // Sorting puts equal names next to each other, so comparing neighbours finds
            // duplicates: for A, B, B the check fails at i = 1. An empty or one-item list skips
            // the loop.
            actual.Sort();
            for (int i = 0; i < actual.Count - 1; i++)
            {
                Assert.IsTrue(actual[i] != actual[i + 1], "Vendor.DistinctVendorNames did not return expected value.");
            }
        }
    }
}
