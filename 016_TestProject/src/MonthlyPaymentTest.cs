/*
 * Runs MonthlyPayment.ExecuteMonthly against test data that MSTest loads once before any test in
 * the class, then checks the result. The test depends on that load running first and on the system
 * clock.
 */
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
        /// MSTest assigns this through the TestContext property before each test.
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

        /// <summary>
        /// Writes payments of the current year (and one of last year) on a fresh Ffms schema.
        /// </summary>
        [ClassInitialize]
        public static void ClassInitialize(TestContext context)
        {
            FfmsTestData.Load();
        }

        [TestMethod]
        public void ExecuteMonthlyPaymentTest()
        {
            // The year comes from the clock, so each run targets whatever year is current.
            int currentYear = DateTime.Today.Year;

            List<MonthlyPayment> monthlyPaymentList = MonthlyPayment.ExecuteMonthly(currentYear);

            // Only checks that the list is non-empty, not the payment values.
            Assert.IsTrue(monthlyPaymentList.Count > 0);

        }
    }
}
