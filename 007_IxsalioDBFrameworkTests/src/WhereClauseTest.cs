using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework.Gateway;
using Ixsalio.DBFramework.TestModel;
using Ixsalio.DBFramework.Extension;
using Ixsalio.DBFramework.TestModel.HumanResources;

namespace Ixsalio.DBFramework.Tests
{
    /// <summary>
    ///This is a test class for WhereClauseTest and is intended
    ///to contain all WhereClauseTest Unit Tests
    ///</summary>
    [TestClass()]
    public class WhereClauseTest
    {
        private TestContext testContextInstance;

        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext
        {
            get { return testContextInstance; }
            set { testContextInstance = value; }
        }

        #region Named Conditions

        /// <summary>
        /// Kept as a static Func so the predicate is one shared instance; it selects employees
        /// whose IsValid is true.
        /// </summary>
        private static Func<Employee, bool> conditionBR = (e) => e.IsValid;

        #endregion //Named Conditions
    }
}
