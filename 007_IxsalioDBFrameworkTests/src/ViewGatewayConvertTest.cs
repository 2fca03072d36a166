/*
 * Tests the static conversions of ViewGateway<Vendor>: creating blank instances, copying one
 * entity's values into another, turning a list into a DataTable and back, and mapping between
 * property names and column names. ToObjectsTest chains ToTable and ToObjects into a round trip.
 * The name tests show VendorId as the property and VendorID as the column, with null passing
 * through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework.Gateway;
using Ixsalio.DBFramework.TestModel.Purchasing;
using Ixsalio.UTAssist;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    ///这是 ViewGatewayConvertTest 的测试类，旨在
    ///包含所有 ViewGatewayConvertTest 单元测试
    ///</summary>
    [TestClass()]
    public class ViewGatewayConvertTest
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

        [TestInitialize()]
        public void MyTestInitialize()
        {  }
        
        [TestCleanup()]
        public void MyTestCleanup()
        {}
        #endregion

        /// <summary>
        ///CreateInstances 的测试
        ///</summary>
        [TestMethod()]
        public void CreateInstancesTest()
        {
            string failedMessage = "ViewGateway.CreateInstances did not return expected value.";
            int countToCreate = 0;
            List<Vendor> actual;
            // Zero is a valid count and is expected to give an empty list, not null.
            actual = ViewGateway<Vendor>.CreateInstances(countToCreate);
            Assert.IsTrue(actual.Count == countToCreate, failedMessage + "count=" + countToCreate);

            countToCreate = 2;
            actual = ViewGateway<Vendor>.CreateInstances(countToCreate);
            Assert.IsTrue(actual.Count == countToCreate, failedMessage + "count=" + countToCreate);
        }

        /// <summary>
        ///ShadowCopyTo 的测试
        ///</summary>
        [TestMethod()]
        public void ShadowCopyToTest()
        {
            string failedMessage = "ViewGateway.ShadowCopyTo did not return expected value.";
            Vendor sourceVendor = new Vendor();
            sourceVendor.VendorId = 1;
            Vendor targetVendor = null;
            // targetVendor is passed by value, so the local stays null whatever the method does;
            // this step shows that a null target is accepted without an exception.
            sourceVendor.ShadowCopyTo(targetVendor);
            Assert.IsTrue(targetVendor == null, failedMessage + "targetVendor = null");

            targetVendor = new Vendor();
            sourceVendor.ShadowCopyTo(targetVendor);
            // Setting VendorId to 1 on the source and comparing it on a new target shows that the
            // value was copied.
            Assert.IsTrue(sourceVendor.VendorId == targetVendor.VendorId, "ViewGateway.ShadowCopyTo did not return expected value.");
        }

        /// <summary>
        ///ToTable 的测试
        ///</summary>
        [TestMethod()]
        public void ToTableTest()
        {
            string failedMessage = "ViewGateway.ToTable did not return expected value.";
            List<Vendor> vendors = new List<Vendor>();
            // An empty list is expected to give a table with zero rows rather than null.
            DataTable actual = ViewGateway<Vendor>.ToTable(vendors);
            Assert.IsTrue(actual.Rows.Count == vendors.Count, failedMessage);

            int countToCreate = 2;
            vendors = ViewGateway<Vendor>.CreateInstances(countToCreate);
            // The distinct ids 0 and 1 make the two rows tell apart.
            vendors[0].VendorId = 0;
            vendors[1].VendorId = 1;
            actual = ViewGateway<Vendor>.ToTable(vendors);
            Assert.IsTrue(actual.Rows.Count == vendors.Count, failedMessage);
            // The column is looked up under the property name VendorId, not under the column name
            // VendorID that ToColumnName returns.
            Assert.IsTrue(actual.Columns.Contains("VendorId"), failedMessage);
        }

        /// <summary>
        ///ToObjects 的测试
        ///</summary>
        [TestMethod()]
        public void ToObjectsTest()
        {
            string failedMessage = "ViewGateway.ToObjects did not return expected value.";
            int countToCreate = 2;
            List<Vendor> sourceVendor = ViewGateway<Vendor>.CreateInstances(countToCreate);
            sourceVendor[0].VendorId = 0;
            sourceVendor[1].VendorId = 1;
            //用sourceVendor生成的表个数
            DataTable actual = ViewGateway<Vendor>.ToTable(sourceVendor);
            // The list is rebuilt from the table and replaces the original reference, so every
            // later check reads the converted objects.
            sourceVendor = ViewGateway<Vendor>.ToObjects(actual);
            Assert.IsTrue(actual.Rows.Count == sourceVendor.Count, failedMessage);
            // Index 1 holding VendorId 1 shows that rows come back in list order with their values
            // intact.
            Assert.IsTrue(sourceVendor[1].VendorId == 1, failedMessage);
        }

        /// <summary>
        ///ToColumnName 的测试
        ///</summary>
        [TestMethod()]
        public void ToColumnNameTest()
        {
            string failedMessage = "ViewGateway.ToColumnName did not return expected value.";
            //空字符
            string propertyName = null;
            // A null name is expected to come back as null rather than throw.
            string actual = ViewGateway<Vendor>.ToColumnName(propertyName);
            Assert.IsTrue(actual == propertyName, failedMessage + "propertyName = null");
            //无别名
            propertyName = "VendorId";
            actual = ViewGateway<Vendor>.ToColumnName(propertyName);
            // Only the case of the suffix differs: property VendorId maps to column VendorID.
            Assert.IsTrue(actual == "VendorID", failedMessage + "propertyName =" + propertyName);
        }

        /// <summary>
        ///ToPropertyName 的测试
        ///</summary>
        [TestMethod()]
        public void ToPropertyNameTest()
        {
            string failedMessage = "ViewGateway.ToPropertyName did not return expected value.";
            string columnName = null;
            string actual = ViewGateway<Vendor>.ToPropertyName(columnName);
            Assert.IsTrue(columnName == actual, failedMessage + "columnName = null");

            columnName = "VendorID";
            actual = ViewGateway<Vendor>.ToPropertyName(columnName);
            // The reverse mapping takes column VendorID back to property VendorId, so the two
            // methods invert each other for this pair.
            Assert.IsTrue(actual == "VendorId", failedMessage + "columnName =" + columnName);
        }
    }
}
