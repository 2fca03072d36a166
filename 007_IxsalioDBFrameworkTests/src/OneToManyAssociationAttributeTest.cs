/*
 * Runs MethodTester's InvokeAllWithNull over the OneToManyAssociationAttribute type, in the same
 * way as the many-to-one test. There is no assertion, so the test passes whenever the call returns
 * without an unhandled exception.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework.Gateway;
using Ixsalio.UTAssist;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    ///这是 OneToManyAssociationAttributeTest 的测试类，旨在
    ///包含所有 OneToManyAssociationAttributeTest 单元测试
    ///</summary>
    [TestClass]
    public class OneToManyAssociationAttributeTest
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


        /// <summary>
        ///OneToManyAssociationAttribute 构造函数 的测试
        ///</summary>
        [TestMethod()]
        public void InvokeAllWithNullTest()
        {
            // Only the Type object is passed, and nothing here creates the attribute directly.
            MethodTester tester = new MethodTester(typeof(OneToManyAssociationAttribute));
            tester.InvokeAllWithNull();
        }
    }
}
