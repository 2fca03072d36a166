/*
 * Tests ViewGateway<Vendor>'s conversion helpers: creating a given number of new instances,
 * copying properties from one vendor to another, and turning a vendor list into a DataTable and
 * back. It also maps names between properties and columns. ToObjects is tested on the table that
 * ToTable produced, so that round trip depends on both methods agreeing. ToColumnName and
 * ToPropertyName are checked in opposite directions on the same pair, "VendorId" and "VendorID".
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework.Gateway;
using System.Data;
using TestModel.Purchasing;
using System.Collections.Generic;

namespace TestProject
{
    /// <summary>
    /// ViewGatewayConvertTest 的摘要说明
    ///</summary>
    [TestClass]
    public class ViewGatewayConvertTest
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
        public void CreateInstancesTest()
        {
            string msg = "ViewGateway.CreateInstances did not return expected value.";
            // Zero comes first: the result must be a list with no items, since a null result would
            // throw on Count.
            int count = 0;
            List<Vendor> actual;
            actual = ViewGateway<Vendor>.CreateInstances(count);
            Assert.IsTrue(actual.Count == count, msg + "count=" + count);
            count = 2;
            actual = ViewGateway<Vendor>.CreateInstances(count);
            Assert.IsTrue(actual.Count == count, msg + "count=" + count);
        }

        [TestMethod]
        public void ShadowCopyToTest()
        {
            string msg = "ViewGateway.ShadowCopyTo did not return expected value.";
            Vendor sourceVendor = new Vendor();
            sourceVendor.VendorId = 1;
            Vendor targetVendor = null;
            // Passing null must not throw. The reference is passed by value, so targetVendor stays
            // null whatever the method does, and the next assertion can only pass.
            sourceVendor.ShadowCopyTo(targetVendor);
            Assert.IsTrue(targetVendor == null, msg + "targetVendor = null");
            targetVendor = new Vendor();
            sourceVendor.ShadowCopyTo(targetVendor);
            // After copying into a real instance, the target must carry VendorId 1.
            Assert.IsTrue(sourceVendor.VendorId == targetVendor.VendorId, "ViewGateway.ShadowCopyTo did not return expected value.");
        }

        [TestMethod]
        public void ToTableTest()
        {
            string msg = "ViewGateway.ToTable did not return expected value.";
            List<Vendor> vendors = new List<Vendor>();
            DataTable actualDataTable = ViewGateway<Vendor>.ToTable(vendors);
            // An empty list must still give a table, with zero rows.
            Assert.IsTrue(actualDataTable.Rows.Count == vendors.Count, msg);
            int count = 2;
            vendors = ViewGateway<Vendor>.CreateInstances(count);
            // Distinct ids 0 and 1 let the round trip below tell the rows apart.
            vendors[0].VendorId = 0;
            vendors[1].VendorId = 1;
            actualDataTable = ViewGateway<Vendor>.ToTable(vendors);
            Assert.IsTrue(actualDataTable.Rows.Count == vendors.Count, msg);
            // The table must have a column named after the VendorId property.
            Assert.IsTrue(actualDataTable.Columns.Contains("VendorId"), msg);
        }

        [TestMethod]
        public void ToObjectsTest()
        {
            string msg = "ViewGateway.ToObjects did not return expected value.";
            int count = 2;
            List<Vendor> vendors = ViewGateway<Vendor>.CreateInstances(count);
            vendors[0].VendorId = 0;
            vendors[1].VendorId = 1;
            DataTable dataTable = ViewGateway<Vendor>.ToTable(vendors);
            // ToObjects reads the table that ToTable built; vendors[1].VendorId == 1 shows that
            // both row order and value survive.
            vendors = ViewGateway<Vendor>.ToObjects(dataTable);
            Assert.IsTrue(dataTable.Rows.Count == vendors.Count, msg);
            Assert.IsTrue(vendors[1].VendorId == 1, msg);
        }

        [TestMethod]
        public void ToColumnNameTest()
        {
            string msg = "ViewGateway.ToColumnName did not return expected value.";
            string propertyName = null;
            string expectedColumnName;
#region 输入无效值

            string actual = ViewGateway<Vendor>.ToColumnName(propertyName);
            // A null name must come back as null rather than throw.
            Assert.IsTrue(actual == propertyName, msg + "propertyName = null");
#endregion
#region 有效值
            propertyName = "VendorId";
            // The property "VendorId" maps to the column "VendorID", the reverse of the case in
            // ToPropertyNameTest.
            expectedColumnName = "VendorID";
            actual = ViewGateway<Vendor>.ToColumnName(propertyName);
            Assert.IsTrue(actual == expectedColumnName, msg + "propertyName =" + propertyName);
#endregion
        }

        [TestMethod]
        public void ToPropertyNameTest()
        {
            string msg = "ViewGateway.ToPropertyName did not return expected value.";
            string columnName = null;
            string expectedColumnName;
#region 输入无效值

            string actual = ViewGateway<Vendor>.ToPropertyName(columnName);
            // As in ToColumnNameTest, null input must come back as null.
            Assert.IsTrue(columnName == actual, msg + "columnName = null");
#endregion
#region 有效值
            columnName = "VendorID";
            expectedColumnName = "VendorId";
            actual = ViewGateway<Vendor>.ToPropertyName(columnName);
            Assert.IsTrue(actual == expectedColumnName, msg + "columnName =" + columnName);
#endregion
        }
    }
}
