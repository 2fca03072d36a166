using System;
using System.Collections.Generic;
using Ffms.Business;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace TestProject
{
    /// <summary>
    /// Every public call of Ffms.Business, on the rows FfmsTestData writes.
    /// </summary>
    [TestClass]
    public class FfmsBusinessTest
    {
        private static readonly int Year = FfmsTestData.Year;


        [ClassInitialize]
        public static void ClassInitialize(TestContext context)
        {
            FfmsTestData.Load();
        }


        [TestMethod]
        public void MemberListAllTest()
        {
            List<Member> members = Member.ListAll();
            CollectionAssert.AreEquivalent(new[] { "Ann", "Bob" }, members.ConvertAll(m => m.MemberName));
        }


        [TestMethod]
        public void PayItemListAllTest()
        {
            List<PayItem> items = PayItem.ListAll();
            CollectionAssert.AreEquivalent(new[] { "Food", "Rent", "Fun" }, items.ConvertAll(i => i.ItemName));
        }


        [TestMethod]
        public void ExistsNameTest()
        {
            Assert.IsTrue(PayItem.ExistsName("Rent"));
            Assert.IsFalse(PayItem.ExistsName("Travel"));
        }


        /// <summary>
        /// The item's own row does not count; another item's name does.
        /// </summary>
        [TestMethod]
        public void ExistsNameExceptItemTest()
        {
            Assert.IsFalse(PayItem.ExistsName(FfmsTestData.RentId, "Rent"));
            Assert.IsTrue(PayItem.ExistsName(FfmsTestData.FoodId, "Rent"));
        }


        /// <summary>
        /// Any time of 15 January covers that whole day and not the payment at midnight of the 16th;
        /// 10.1 + 20.2 rounds to 30.3.
        /// </summary>
        [TestMethod]
        public void FeeOfDateTest()
        {
            Assert.AreEqual(30.3, Payment.FeeOfDate(new DateTime(Year, 1, 15, 13, 0, 0)));
        }


        /// <summary>
        /// January of last year holds a payment too; only the given year's January counts.
        /// </summary>
        [TestMethod]
        public void FeeOfMonthTest()
        {
            Assert.AreEqual(35.3, Payment.FeeOfMonth(Year, 1));
            Assert.AreEqual(102, Payment.FeeOfMonth(Year, 12));
            Assert.AreEqual(3.25, Payment.FeeOfMonth(Year - 1, 1));
        }


        [TestMethod]
        public void FeeOfYearTest()
        {
            Assert.AreEqual(137.3, Payment.FeeOfYear(Year));
            Assert.AreEqual(3.25, Payment.FeeOfYear(Year - 1));
        }


        /// <summary>
        /// Two payments share 31 December 23:00, which is listed once.
        /// </summary>
        [TestMethod]
        public void ListPayDatesTest()
        {
            List<DateTime> dates = Payment.ListPayDates(Year).ConvertAll(d => (DateTime)d);
            CollectionAssert.AreEquivalent(new[]
            {
                new DateTime(Year, 1, 15, 9, 30, 0), new DateTime(Year, 1, 15, 18, 0, 0),
                new DateTime(Year, 1, 16), new DateTime(Year, 12, 31, 23, 0, 0)
            }, dates);
        }


        [TestMethod]
        public void ListPayYearsTest()
        {
            List<int> years = Payment.ListPayYears().ConvertAll(y => Convert.ToInt32(y));
            CollectionAssert.AreEquivalent(new[] { Year - 1, Year }, years);
        }


        /// <summary>
        /// One row per month of the year, ordered by month, with the getters' rounding (35.3 / 3 → 11.77).
        /// </summary>
        [TestMethod]
        public void ExecuteMonthlyTest()
        {
            List<MonthlyPayment> months = MonthlyPayment.ExecuteMonthly(Year);
            Assert.AreEqual(2, months.Count);
            MonthlyPayment january = months[0];
            Assert.AreEqual(1, january.PayMonth);
            Assert.AreEqual(35.3, january.SumFee);
            Assert.AreEqual(20.2, january.MaxFee);
            Assert.AreEqual(5, january.MinFee);
            Assert.AreEqual(11.77, january.AvgFee);
            Assert.AreEqual(3, january.PaymentCount);
            Assert.AreEqual(12, months[1].PayMonth);
            Assert.AreEqual(102, months[1].SumFee);
            Assert.AreEqual(2, months[1].PaymentCount);
        }


        /// <summary>
        /// The view carries the item and member names of each payment of the day.
        /// </summary>
        [TestMethod]
        public void ListOfDateTest()
        {
            List<PaymentView> views = PaymentView.ListOfDate(new DateTime(Year, 1, 15, 13, 0, 0));
            CollectionAssert.AreEquivalent(new[] { "Food Ann", "Rent Bob" },
                views.ConvertAll(v => v.ItemName + " " + v.MemberName));
        }


        /// <summary>
        /// Month 0 reads as January and 13 as December, of this year only.
        /// </summary>
        [TestMethod]
        public void ListOfMonthClampTest()
        {
            List<PaymentView> january = PaymentView.ListOfMonth(0);
            Assert.AreEqual(3, january.Count);
            Assert.IsTrue(january.TrueForAll(v => v.PayDate.Value.Year == Year && v.PayDate.Value.Month == 1));
            List<PaymentView> december = PaymentView.ListOfMonth(13);
            Assert.AreEqual(2, december.Count);
            Assert.IsTrue(december.TrueForAll(v => v.PayDate.Value.Month == 12));
        }


        [TestMethod]
        public void ConvertFromTest()
        {
            List<PaymentView> views = PaymentView.ListOfMonth(12);
            List<PaymentViewSimple> simples = PaymentViewSimple.ConvertFrom(views);
            Assert.AreEqual(views.Count, simples.Count);
            for (int i = 0; i < views.Count; i++)
            {
                Assert.AreEqual(views[i].PaymentId, simples[i].PaymentId);
                Assert.AreEqual(views[i].ItemName + views[i].MemberName + views[i].Fee + views[i].PayDate,
                    simples[i].ItemName + simples[i].MemberName + simples[i].Fee + simples[i].PayDate);
            }
        }
    }
}
