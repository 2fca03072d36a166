using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ffms.Business;
using System;
using System.Collections.Generic;

namespace TestProject
{
    [TestClass]
    public class MonthlyPaymentTest
    {

        /// <summary>
        /// MSTest sets TestContext through this property before each test runs.
        /// </summary>
        private TestContext testContextInstance;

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

        [TestMethod]
        public void ExecuteMonthlyPaymentTest()
        {
            int currentYear = DateTime.Today.Year;

            // The result depends on the calendar year at run time, so the outcome can change when
            // the year rolls over.
            List<MonthlyPayment> _monthlyPaymentList = MonthlyPayment.ExecuteMonthly(currentYear);

            Assert.IsTrue(_monthlyPaymentList.Count > 0);

        }
    }
}
