/*
 * Stores Vendor objects in an ASP.NET StateBag under a key and reads them back. It then checks
 * field values, equality and hash codes between what was stored and what came back. One test uses
 * a list built by Vendor.CreateInstances, and the other uses a single Vendor.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Web;
using System.Web.UI;
using Ixsalio.DBFramework.TestModel.Purchasing;
using Ixsalio.DBFramework.Gateway;
using System.Collections.Generic;

namespace Ixsalio.DBFramework.Tests
{
    [TestClass]
    public class SerializableTest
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
        /// SerializeTableEntity 和 DeserializeTableEntity 的测试
        ///</summary>
        [TestMethod()]
        public void SerializeTableEntityTest()
        {
            string errorMessage = "SerializeTableEntity did not return the expected value.";
            List<Vendor> vendors = Vendor.CreateInstances(2);
            // Gives the first vendor a distinct account number, so the read-back comparison has a
            // known value to match.
            vendors[0].AccountNumber = "1234567890";
            //保存
            StateBag viewState = new StateBag();
            viewState["vendors"] = vendors;
            //读取
            List<Vendor> vendorsFromStateBag = viewState["vendors"] as List<Vendor>;
            Assert.IsTrue(vendorsFromStateBag[0].AccountNumber == vendors[0].AccountNumber, errorMessage);
            // Within one StateBag, with no save or load of view state, the indexer returns the
            // instance that was stored, so Equals and the hash codes compare the list with itself.
            Assert.IsTrue(vendorsFromStateBag.Equals(vendors), errorMessage);
            int vendorsHashCode = vendors.GetHashCode();
            int vendorsFromStateBagHashCode = vendorsFromStateBag.GetHashCode();

            Assert.IsTrue(vendorsFromStateBagHashCode == vendorsHashCode, errorMessage + "vendorsHashCode=" + vendorsHashCode + ",vendorsFromStateBagHashCode=" + vendorsFromStateBagHashCode);
        }
        [TestMethod()]
        public void SerializeOrderTest()
        {
            string errorMessage = "SerializeOrder did not return the expected value.";
            Vendor vendor = new Vendor();
            vendor.AccountNumber = "1234567890";
            //保存
            StateBag viewState = new StateBag();
            viewState["vendor"] = vendor;
            //读取
            Vendor vendorFromStateBag = viewState["vendor"] as Vendor;
            Assert.IsTrue(vendorFromStateBag.AccountNumber == vendor.AccountNumber, errorMessage);
            // Equality here is whatever Vendor.Equals defines; the account number is checked
            // separately on the line above.
            Assert.IsTrue(vendorFromStateBag.Equals(vendor), errorMessage);
        }
    }
}
