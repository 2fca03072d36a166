/*
 * Declares an MSTest test class for an Oracle schema loader that contains no test methods; it only
 * holds the TestContext that the test runner assigns.
 */
using Ixsalio.DBFramework;
using Ixsalio.DBFramework.Gateway;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using OracleSchemaProvider;
using TestModel.Purchasing;
namespace TestProject
{
    /// <summary>
    ///这是 OracleSchemaLoaderTest 的测试类，旨在
    ///包含所有 OracleSchemaLoaderTest 单元测试
    ///</summary>
	[TestClass]
	public class OracleSchemaLoaderTest
	{
        private TestContext testContextInstance;

        public TestContext TestContext {
			get { return testContextInstance; }
			set { testContextInstance = value; }
		}
	}
}
