/*
 * Tests vendor counts against the database. The total must be positive. Each row from the grouped
 * query AggregateEntity<VendorCountGroup>.Execute must agree with CountActive and CountAll. The
 * grouping by active flag must give two entries. The TestInitialize and TestCleanup hooks do
 * nothing.
 */
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework.Gateway;
using TestModel.Purchasing;

namespace TestProject
{
    /// <summary>
    /// ViewGatewayAggregateTest 的摘要说明
    ///</summary>
    [TestClass]
    public class ViewGatewayAggregateTest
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
        public void CountAllTest()
        {
            string msg = "Vendor.CountAll did not return expected value.";
            int actual = Vendor.CountAll();
            // Passes only if the vendor data holds at least one row.
            Assert.IsTrue(actual > 0, msg);
        }

        [TestMethod]
        public void CountActiveTest()
        {
            string msg = "Vendor.CountActive did not return expected value.";
            int activeCount = Vendor.CountActive();
            int total = Vendor.CountAll();
            // Each group row is checked by its flag. The active row must equal CountActive, and
            // the inactive row the remainder: with 10 vendors and 7 active, the rows must be 7 and
            // 3. An empty result checks nothing.
            List<VendorCountGroup> actual = AggregateEntity<VendorCountGroup>.Execute();
            foreach (VendorCountGroup entity in actual)
            {
                if(entity.ActiveFlag)
                    Assert.IsTrue(entity.VendorCount == activeCount, msg + "activeCount=" + activeCount);
                else
                    Assert.IsTrue(entity.VendorCount == total - activeCount, msg + "activeCount=" + activeCount);
            }
        }

        [TestMethod]
        public void CountGroupByActiveFlagTest()
        {
            string msg = "Vendor.CountGroupByActiveFlag did not return expected value.";
            List<int> actual = Vendor.CountGroupByActiveFlag();
            // Only the number of entries is checked, not their values.
            Assert.IsTrue(actual.Count == 2, msg);
        }
    }
}
