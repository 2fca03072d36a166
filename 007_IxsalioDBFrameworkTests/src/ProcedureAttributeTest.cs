/*
 * Two tests hand the ProcedureAttribute type to MethodTester and call InvokeAllWithNull. Neither
 * makes an assertion, so each fails only if an exception escapes. They differ only in how the
 * tester is built: the second also passes the string "ProcedureName".
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework.Gateway;
using Ixsalio.UTAssist;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    ///这是 ProcedureAttributeTest 的测试类，旨在
    ///包含所有 ProcedureAttributeTest 单元测试
    ///</summary>
    [TestClass]
    public class ProcedureAttributeTest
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
        ///ProcedureAttribute 构造函数 的测试
        ///</summary>
        [TestMethod()]
        public void InvokeAllWithNullDeafultTest()
        {
            MethodTester tester = new MethodTester(typeof(ProcedureAttribute));
            tester.InvokeAllWithNull();
        }

        /// <summary>
        ///ProcedureAttribute 构造函数 的测试
        ///</summary>
        [TestMethod()]
        public void InvokeAllWithNullTest()
        {
            // The run matches the test above except for the extra string argument, so a failure in
            // only one of the two points to that argument.
            MethodTester tester = new MethodTester(typeof(ProcedureAttribute), "ProcedureName");
            tester.InvokeAllWithNull();
        }
    }
}
