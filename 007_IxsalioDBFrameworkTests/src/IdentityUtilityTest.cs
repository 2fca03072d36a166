/*
 * Exercises IdentityUtility, which finds the identity property of an entity type by reflection and
 * reads or writes it. Employee, whose identity property is EmployeeID, is the positive case in
 * every test. Null and a plain object stand for inputs with no identity, and for them the tests
 * expect empty names, null results and no exceptions.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework.Gateway;
using Ixsalio.DBFramework.Reflection;
using Ixsalio.DBFramework.TestModel.HumanResources;
using System.Reflection;

namespace Ixsalio.DBFramework.Tests
{
    [TestClass]
    public class IdentityUtilityTest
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

        /// <summary>
        ///SetIdentityValue 的测试
        ///</summary>
        [TestMethod()]
        public void SetIdentityValueTest()
        {
            //对象
            Employee target = new Employee() { EmployeeID = 1 };
            // Changing 1 to 2 shows that the value is written into the EmployeeID property itself.
            IdentityUtility.SetIdentityValue(target, 2);
            Assert.IsTrue(target.EmployeeID == 2);

            //可以识别对象
            IViewGateway target2 = new Employee() { EmployeeID = 1 };
            // The same entity type reached through the IViewGateway interface; the check reads the
            // new value back through EntityId instead of EmployeeID.
            IdentityUtility.SetIdentityValue(target2, 2);
            Assert.IsTrue(target2.EntityId.ToString() == "2");

            //不可识别对象
            IdentityUtility.SetIdentityValue(null, 2);
            // No assertion follows, so these two calls pass only if neither throws, because an
            // unhandled exception fails the test.
            IdentityUtility.SetIdentityValue(new object(), 2);
        }

        /// <summary>
        ///GetIdentityName 的测试
        ///</summary>
        [TestMethod()]
        public void GetIdentityNameTest()
        {
            //当类型为Null时，返回string.empty
            string actual;
            // The test accepts either null or an empty string here, because String.IsNullOrEmpty
            // covers both.
            actual = IdentityUtility.GetIdentityName(null);
            Assert.IsTrue(String.IsNullOrEmpty(actual));

            //当类型没有定义标识时，返回string.empty
            actual = IdentityUtility.GetIdentityName(typeof(object));
            Assert.IsTrue(String.IsNullOrEmpty(actual));

            //定义了标识的类型，返回标识的名称
            actual = IdentityUtility.GetIdentityName(typeof(Employee));
            Assert.IsTrue(actual == "EmployeeID");
        }
        #region 补充测试

        /// <summary>
        ///GetIdentity 的测试
        ///</summary>
        [TestMethod()]
        public void GetIdentityTest()
        {
            Employee item = new Employee() { EmployeeID = 1 };
            string identityName;
            object identity;
            // C# requires out parameters to be assigned before a normal return, so identityName
            // and identity can be checked after every call, including the null input.
            IdentityUtility.GetIdentity(null, out identityName, out identity);
            Assert.IsTrue(String.IsNullOrEmpty(identityName));
            Assert.IsNull(identity);

            IdentityUtility.GetIdentity(new object(), out identityName, out identity);
            Assert.IsTrue(String.IsNullOrEmpty(identityName));
            Assert.IsNull(identity);

            IdentityUtility.GetIdentity(item, out identityName, out identity);
            Assert.IsTrue(identityName == "EmployeeID");
            // The boxed identity is compared through ToString, so the test does not depend on the
            // property's numeric type.
            Assert.IsTrue(identity.ToString() == "1");
        }

        /// <summary>
        ///GetIdentityProperty 的测试
        ///</summary>
        [TestMethod()]
        public void GetIdentityPropertyTest()
        {
            // A null type and a type without an identity are both expected to yield a null
            // PropertyInfo rather than an exception.
            PropertyInfo actual = IdentityUtility.GetIdentityProperty(null);
            Assert.IsNull(actual);

            actual = IdentityUtility.GetIdentityProperty(typeof(object));
            Assert.IsNull(actual);

            actual = IdentityUtility.GetIdentityProperty(typeof(Employee));
            Assert.IsTrue(actual.Name == "EmployeeID");
        }
        #endregion
    }
}
