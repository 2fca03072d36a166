/*
 * Hands the ManyToOneAssociationAttribute type to MethodTester from Ixsalio.UTAssist and calls
 * InvokeAllWithNull. The test makes no assertions of its own, so under MSTest it fails only if
 * that call lets an exception escape.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework.Gateway;
using Ixsalio.UTAssist;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    ///这是 ManyToOneAssociationAttributeTest 的测试类，旨在
    ///包含所有 ManyToOneAssociationAttributeTest 单元测试
    ///</summary>
    [TestClass]
    public class ManyToOneAssociationAttributeTest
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
        ///ManyToOneAssociationAttribute 构造函数 的测试
        ///</summary>
        [TestMethod()]
        public void InvokeAllWithNullTest()
        {
            // Only the Type is passed in, and this test builds no attribute instance itself.
            MethodTester tester = new MethodTester(typeof(ManyToOneAssociationAttribute));
            tester.InvokeAllWithNull();
        }
    }
}
