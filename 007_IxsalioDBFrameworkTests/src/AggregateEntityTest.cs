using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework;
using Ixsalio.DBFramework.Query;
using Ixsalio.UTAssist.Data;
using Ixsalio.UTAssist.DataBaseHandle;
using Ixsalio.UTAssist.DataBaseRules;
using Ixsalio.UTAssist.Query;
using Ixsalio.UTAssist.QuickDataModel;
using Ixsalio.UTAssist.Utilities;
using Ixsalio.DBFramework.TestModel;
using Ixsalio.DBFramework.Gateway;
using Ixsalio.DBFramework.TestModel.Purchasing;
using System.Data.SqlTypes;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    ///This is a test class for AggregateEntity and is intended
    ///to contain all AggregateEntityTest Unit Tests
    ///</summary>
    [TestClass()]
    public class AggregateEntityTest
    {
        #region General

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
        // Use TestInitialize to run code before running each test 
			[TestInitialize()]
		public void MyTestInitialize()
        {
        }

        // Use TestCleanup to run code after each test has run
		[TestCleanup()]
		public void MyTestCleanup()
        {
        }

		#endregion
        #endregion
        #region Execute

        /// <summary>
        ///A test for Execute
        ///</summary>
        [TestMethod]
        public void ExecuteTest()
        {
            string message = "VendorCountGroup.ExecuteAll did not return expected value.";

            // The direct counts are taken before the aggregate runs, and the test assumes no rows
            // change between these calls.
            int activeCount = Vendor.CountActive();
            int allCount = Vendor.CountAll();
            List<VendorCountGroup> list = AggregateEntity<VendorCountGroup>.Execute();

            // An empty result list passes silently, because the assertions only run inside the
            // loop.
            foreach(VendorCountGroup group in list)
            {
                if(group.ActiveFlag)
                {
                    // For example, with 10 vendors of which 7 are active, the active group must
                    // report 7 and the other group 3.
                    Assert.IsTrue(group.VendorCount == activeCount, message + "activeCount=" + activeCount);
                }
                else
                {
                    Assert.IsTrue(group.VendorCount == allCount - activeCount, message + "activeCount=" + activeCount);
                }
            }
        }

        #endregion
        #region ExecuteWithOrder

        /// <summary>
        ///A test for ExecuteWithOrder
        ///</summary>
        [TestMethod]
        public void ExecuteWithOrderTest()
        {
            string message = "VendorCountGroup.ExecuteWithOrder did not return expected value.";

            // At least two groups are needed so that the order of the first pair can be checked.
            List<VendorCountGroup> list = VendorCountGroup.ExecuteWithOrder();
            Assert.IsTrue(list.Count > 1, message);
            // Only the first two entries are compared, and a CompareTo result of zero or more
            // means ascending order under VendorCountGroup's own comparison.
            Assert.IsTrue(list[1].CompareTo(list[0]) >= 0, message);
        }

        #endregion

        #region Execute by condition

        /// <summary>
        ///A test for Execute by condition
        ///</summary>
        [TestMethod]
        public void ExecuteByConditionTest()
        {
            string message = "VendorCountGroup.Execute(condition) did not return expected value.";

            int activeCount = Vendor.CountActive();
            int allCount = Vendor.CountAll();
            // The range is filtered, yet the groups are still compared with unfiltered totals, so
            // the test passes only while every vendor falls inside this range.
            List<VendorCountGroup> list = VendorCountGroup.Execute(DateTime.Parse("1900-1-1"), DateTime.Parse("2009-12-1"));

            foreach(VendorCountGroup group in list)
            {
                if(group.ActiveFlag)
                {
                    Assert.IsTrue(group.VendorCount == activeCount, message + "activeCount=" + activeCount);
                }
                else
                {
                    Assert.IsTrue(group.VendorCount == allCount - activeCount, message + "activeCount=" + activeCount);
                }
            }
        }

        #endregion
    }
}
