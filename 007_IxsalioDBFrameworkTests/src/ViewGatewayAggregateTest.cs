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
    ///This is a test class for the aggregate queries of Vendor and is intended
    ///to contain all ViewGatewayAggregateTest Unit Tests
    ///</summary>
    [TestClass()]
    public class ViewGatewayAggregateTest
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
        #region CountAll

        /// <summary>
        ///A test for CountAll
        ///</summary>
        [TestMethod]
        public void CountAllTest()
        {
            string message = "Vendor.CountAll did not return expected value.";

            // Requires a reachable database holding at least one vendor row, since an empty table
            // fails this assertion.
            int count = Vendor.CountAll();

            Assert.IsTrue(count > 0, message);
        }

        #endregion
        #region CountActive

        /// <summary>
        ///A test for CountActive
        ///</summary>
        [TestMethod]
        public void CountActiveTest()
        {
            string message = "Vendor.CountActive did not return expected value.";

            int activeCount = Vendor.CountActive();
            int allCount = Vendor.CountAll();
            // Each group from the aggregate query is checked against the two direct counts, so all
            // three calls must see the same data; rows changed between calls make the test fail.
            List<VendorCountGroup> list = AggregateEntity<VendorCountGroup>.Execute();

            foreach(VendorCountGroup group in list)
            {
                // A group flagged active must equal CountActive, and the other group must hold the
                // rest of the vendors, for example 10 total and 7 active gives 3 inactive.
                if(group.ActiveFlag)
                {
                    Assert.IsTrue(group.VendorCount == activeCount, message + "activeCount=" + activeCount);
                }
                else
                {
                    // If the aggregate returns no groups, the loop body never runs and the test
                    // passes without checking anything.
                    Assert.IsTrue(group.VendorCount == allCount - activeCount, message + "activeCount=" + activeCount);
                }
            }
        }

        #endregion
        #region CountGroupByActiveFlag

        /// <summary>
        ///A test for CountGroupByActiveFlag
        ///</summary>
        [TestMethod]
        public void CountGroupByActiveFlagTest()
        {
            string message = "Vendor.CountGroupByActiveFlag did not return expected value.";

            // The test requires exactly two groups, so a table whose vendors are all active or all
            // inactive fails it.
            List<int> list = Vendor.CountGroupByActiveFlag();

            Assert.IsTrue(list.Count == 2, message);
        }

        #endregion
    }
}
