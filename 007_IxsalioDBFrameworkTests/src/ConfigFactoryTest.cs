using System;
using System.Collections.Generic;
using System.Reflection;

using Ixsalio.DBFramework.Gateway;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework.TestModel;
using Ixsalio.DBFramework.TestModel.Purchasing;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    ///This is a test class for ConfigFactoryTest and is intended
    ///to contain all ConfigFactoryTest Unit Tests
    ///</summary>
    [TestClass()]
    public class ConfigFactoryTest
    {
        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext { get; set; }

        /// <summary>
        ///A test for FindGatewayTypes
        ///</summary>
        [TestMethod()]
        public void FindGatewayTypesTest()
        {
            // The test model assembly must contain at least one gateway type, and Vendor must be
            // among them.
            Assembly assembly = typeof(Vendor).Assembly;
            IList<Type> actual = ConfigFactory.FindGatewayTypes(assembly);
            Assert.IsTrue(actual.Count > 0);
            Assert.IsTrue(actual.Contains(typeof(Vendor)));

            // The MSTest framework assembly has no gateway types. The result must be an empty
            // list, not null.
            assembly = typeof(Assert).Assembly;
            actual = ConfigFactory.FindGatewayTypes(assembly);
            Assert.IsTrue(actual.Count == 0);
        }

        /// <summary>
        ///A test for IsGatewayType
        ///</summary>
        [TestMethod()]
        public void IsGatewayTypeTest()
        {
            Type type = typeof(Vendor);
            bool actual = ConfigFactory.IsGatewayType(type);
            Assert.IsTrue(actual);

            // A null type gives false rather than throwing.
            actual = ConfigFactory.IsGatewayType(null);
            Assert.IsFalse(actual);

            actual = ConfigFactory.IsGatewayType(typeof(object));
            Assert.IsFalse(actual);
        }

        /// <summary>
        ///A test for CreateConfigs
        ///</summary>
        [TestMethod()]
        public void CreateConfigsTest()
        {
            Assembly assembly = typeof(Vendor).Assembly;
            GatewayConfig defaultConfig = new GatewayConfig
            {
                ConnectionString = SystemConfig.ConnectionString,
                DatabaseType = SystemConfig.DatabaseType
            };
            IDictionary<Type, GatewayConfig> actual;
            actual = ConfigFactory.CreateConfigs(assembly, defaultConfig);
            Assert.IsTrue(actual.Count > 0);
            Assert.IsTrue(actual.ContainsKey(typeof(Vendor)));

            List<GatewayConfig> configs = new List<GatewayConfig>(actual.Values);
            // Each gateway type must get its own config object, never the shared default. The
            // connection string, database type and command timeout must still be copied from the
            // default.
            Assert.IsTrue(configs.TrueForAll(p => p != defaultConfig));
            Assert.IsTrue(configs.TrueForAll(p => p.ConnectionString == defaultConfig.ConnectionString));
            Assert.IsTrue(configs.TrueForAll(p => p.DatabaseType == defaultConfig.DatabaseType));
            Assert.IsTrue(configs.TrueForAll(p => p.CommandTimeout == defaultConfig.CommandTimeout));
        }

        /// <summary>
        ///A test for SetupGatewayConfig
        ///</summary>
        [TestMethod()]
        public void SetupGatewayConfigTest()
        {
            ModelConfigFactory factory = new ModelConfigFactory();
            Assert.IsTrue(factory.Configs.Count > 0);
            // The expected DatabaseType comes from how ModelConfigFactory and the test settings
            // configure Vendor. Changing either of them breaks this check.
            Assert.IsTrue(factory.Configs[typeof(Vendor)].DatabaseType == DatabaseType.SqlServer2005);
        }
    }
}
