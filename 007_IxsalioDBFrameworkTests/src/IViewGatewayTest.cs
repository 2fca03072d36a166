using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework.Gateway;
using Ixsalio.DBFramework.TestModel.Purchasing;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    ///这是 IViewGatewayTest 的测试类，旨在
    ///包含所有 IViewGatewayTest 单元测试
    ///</summary>
    [TestClass]
    public class IViewGatewayTest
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
        //在运行每个测试之前，使用 TestInitialize 来运行代码
        [TestInitialize()]
        public void MyTestInitialize() { }

        //在每个测试运行完之后，使用 TestCleanup 来运行代码
        [TestCleanup()]
        public void MyTestCleanup() { }
        #endregion


        /// <summary>
        ///ExistsByIdTest 的测试方法
        ///</summary>
        [TestMethod()]
        public void ExistsByIdTest()
        {
            // The vendor with id 1 must exist in the test database.
            IViewGateway target = new Ixsalio.DBFramework.TestModel.Purchasing.Vendor() { VendorId = 1, };
            target.RetrieveById();
            bool actual = target.ExistsById();
            Assert.IsTrue(actual);
        }
    }
}
