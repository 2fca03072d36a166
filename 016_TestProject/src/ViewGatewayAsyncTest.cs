/*
 * Load tests for the Vendor view gateway that run the same data-access call many times through
 * AsyncTester to mimic concurrent web requests. Each test wraps a private check method in a
 * TestDelegate and passes it to AsyncTester.Invoke with a call count of 20, 60 or 180. A test
 * passes only when Invoke returns true. The check methods themselves assert on the returned data,
 * so they need a database holding vendor rows, including the vendor with id 10.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Collections.Generic;
using TestModel.Purchasing;
using Ixsalio.DBFramework.Gateway;

namespace TestProject
{
    /// <summary>
    ///ViewGateway的异步调用测试，模拟Web调用
    ///</summary>
    [TestClass()]
    public class ViewGatewayAsyncTest
    {


        private TestContext testContextInstance;

        /// <summary>
        ///获取或设置测试上下文，上下文提供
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
        //使用 TestInitialize 在运行每个测试前先运行代码
        [TestInitialize()]
        public void MyTestInitialize()
        {
        }

        //使用 TestCleanup 在运行完每个测试后运行代码
        [TestCleanup()]
        public void MyTestCleanup()
        {
        }
        #endregion


        /// <summary>
        ///ListAll的异步调用，批量20次
        ///</summary>
        [TestMethod()]
        public void ListAllAsyncTest()
        {
            // 异步调用的代理
            TestDelegate target = new TestDelegate(ListAllVendor);
            // 异步调用包装器
            AsyncTester testWrapper = new AsyncTester();
            // 异步任务次数
            int tastCount = 20;
            // 开启异步调用，并等待任务结束(设置列表的RetrieveMode有冲突)
            bool expected = testWrapper.Invoke(target, tastCount);
            // 测试没有错误则与期望相符
            Assert.IsTrue(expected, "ListAllAsyncTest did not return expected value.");
        }
        // ListAllAsync的异步测试方法
        private void ListAllVendor()
        {
            // Needs at least one vendor row in the database for this assertion to hold.
            List<Vendor> actual = Vendor.ListAll();
            Assert.IsTrue(actual.Count > 0, "Vendor.ListAll did not return expected value.");
        }

        /// <summary>
        ///RetrieveById的异步调用，批量60次
        ///</summary>
        [TestMethod()]
        public void RetrieveByIdAsyncTest()
        {
            // 异步调用的代理
            TestDelegate target = new TestDelegate(RetrieveById);
            // 异步调用包装器
            AsyncTester testWrapper = new AsyncTester();
            // 异步任务次数
            int tastCount = 60;
            // 开启异步调用，并等待任务结束(设置列表的RetrieveMode有冲突)
            bool expected = testWrapper.Invoke(target, tastCount);
            // 测试没有错误则与期望相符
            Assert.IsTrue(expected, "RetrieveByIdAsyncTest did not return expected value.");
        }
        // RetrieveById异步测试方法
        private void RetrieveById()
        {
            // Each call builds its own Vendor instance, so concurrent runs of this method share no
            // object. Setting VendorId before RetrieveById selects the row, and a non-null Name
            // shows that the row was loaded.
            Vendor target = new Vendor();
            target.VendorId = 10;
            target.RetrieveById();
            Assert.IsNotNull(target.Name, "Vendor.RetrieveById did not return expected value.");
        }

        /// <summary>
        ///DistinctVendorNames的异步调用，批量180次
        ///</summary>
        [TestMethod()]
        public void DistinctVendorNamesAsyncTest()
        {
            // 异步调用的代理
            TestDelegate target = new TestDelegate(DistinctVendorNames);
            // 异步调用包装器
            AsyncTester testWrapper = new AsyncTester();
            // 异步任务次数
            int tastCount = 180;
            // 开启异步调用，并等待任务结束(设置列表的RetrieveMode有冲突)
            bool expected = testWrapper.Invoke(target, tastCount);
            // 测试没有错误则与期望相符
            Assert.IsTrue(expected, "ViewGatewayAsyncTest did not return expected value.");
        }
        // DistinctVendorNames异步调用，检查重复
        private void DistinctVendorNames()
        {
            List<string> vendorNames = Vendor.DistinctVendorNames();
            // Sorting puts equal strings next to each other, so comparing each neighbouring pair
            // finds any duplicate in one pass. For example, [b, a, b] sorts to [a, b, b] and fails
            // at i = 1.
            vendorNames.Sort();
            // Stopping at Count - 1 keeps i + 1 in range; an empty or one-item list runs no
            // comparisons and passes.
            for (int i = 0; i < vendorNames.Count - 1; i++)
            {
                Assert.IsTrue(vendorNames[i] != vendorNames[i + 1], "Vendor.DistinctVendorNames did not return expected value.");
            }            
        }        
    }
}
