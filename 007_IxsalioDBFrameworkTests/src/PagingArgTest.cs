/*
 * Pins down the arithmetic of PagingArg's static paging helpers. A 0-based page index and a page
 * size map to the first and last 1-based row numbers of a page, and a row count plus a page size
 * map to a page count. Each test starts from a zero or negative page size, which is expected to
 * give 0, and then moves to valid values. GetMessage puts the inputs into the failure text.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ixsalio.DBFramework.Gateway;
using Ixsalio.UTAssist;

namespace Ixsalio.DBFramework.Tests
{
    [TestClass]
    public class PagingArgTest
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
        ///MinRowNumber 的测试
        ///</summary>
        [TestMethod()]
        public void MinRowNumberTest()
        {
            string msg = "PagingArg.MinRowNumber did not return the expected value.pageIndex={0},pageSize={1}";
            int pageIndex = 0;
            int pageSize = 0;
            // With pageSize 0 the first row is expected to be 0, not 1, so a non-positive page
            // size yields no rows instead of a formula result.
            int actual = PagingArg.MinRowNumber(pageIndex, pageSize);

            Assert.IsTrue(actual == 0, msg);

            pageSize = -10;
            actual = PagingArg.MinRowNumber(pageIndex, pageSize);
            Assert.IsTrue(actual == 0, GetMessage(msg, pageIndex, pageSize));

            pageSize = 10;
            actual = PagingArg.MinRowNumber(pageIndex, pageSize);
            // The expected values fit pageIndex * pageSize + 1: page 0 of size 10 starts at row 1,
            // and page 1 starts at row 11.
            Assert.IsTrue(actual == 1, GetMessage(msg, pageIndex, pageSize));

            pageIndex = 1;
            actual = PagingArg.MinRowNumber(pageIndex, pageSize);
            Assert.IsTrue(actual == 11, GetMessage(msg, pageIndex, pageSize));
        }
        private static string GetMessage(string msg, int pageIndex, int pageSize)
        {
            // The numbers are turned into strings before formatting; placeholders {0} and {1}
            // receive the two values in order.
            return string.Format(msg, pageIndex.ToString(), pageSize.ToString());
        }
        /// <summary>
        ///MaxRowNumber 的测试
        ///</summary>
        [TestMethod()]
        public void MaxRowNumberTest()
        {
            string msg = "PagingArg.MaxRowNumber did not return the expected value.pageIndex={0},pageSize={1}";
            int pageIndex = 0;
            int pageSize = 0;
            int actual = PagingArg.MaxRowNumber(pageIndex, pageSize);

            Assert.IsTrue(actual == 0, msg);

            pageSize = -10;
            actual = PagingArg.MaxRowNumber(pageIndex, pageSize);
            Assert.IsTrue(actual == 0, GetMessage(msg, pageIndex, pageSize));

            pageSize = 10;
            actual = PagingArg.MaxRowNumber(pageIndex, pageSize);
            // The expected values fit (pageIndex + 1) * pageSize: page 0 ends at row 10 and page 1
            // at row 20. Together with MinRowNumber, pages cover rows 1 to 10 and 11 to 20 with no
            // gap or overlap.
            Assert.IsTrue(actual == 10, GetMessage(msg, pageIndex, pageSize));

            pageIndex = 1;
            actual = PagingArg.MaxRowNumber(pageIndex, pageSize);
            Assert.IsTrue(actual == 20, GetMessage(msg, pageIndex, pageSize));
        }

        /// <summary>
        ///CalculatePageCount 的测试
        ///</summary>
        [TestMethod()]
        public void CalculatePageCountTest()
        {
            string msg = "PagingArg.MaxRowNumber did not return the expected value.totalRowCount={0},pageSize={1}";
            int totalRowCount = 0;
            int pageSize = 0;
            int actual;
            // Zero rows, and then 99 rows with a page size of 0 or -10, are all expected to give 0
            // pages.
            actual = PagingArg.CalculatePageCount(totalRowCount, pageSize);
            Assert.IsTrue(actual == 0, GetMessage(msg, totalRowCount, pageSize));

            totalRowCount = 99;
            actual = PagingArg.CalculatePageCount(totalRowCount, pageSize);
            Assert.IsTrue(actual == 0, GetMessage(msg, totalRowCount, pageSize));

            pageSize = -10;
            actual = PagingArg.CalculatePageCount(totalRowCount, pageSize);
            Assert.IsTrue(actual == 0, GetMessage(msg, totalRowCount, pageSize));

            pageSize = 10;
            actual = PagingArg.CalculatePageCount(totalRowCount, pageSize);
            // 99 rows in pages of 10 need 10 pages: nine full pages and a last page holding 9
            // rows, so the count is rounded up.
            Assert.IsTrue(actual == 10, GetMessage(msg, totalRowCount, pageSize));
        }

        /// <summary>
        ///ToString 的测试
        ///</summary>
        [TestMethod()]
        public void ToStringTest()
        {
            AssertHelper assert = new AssertHelper(typeof(PagingArg), "ToString");
            PagingArg target = new PagingArg(0, 20);
            // Only a non-null result is required; the content of the string is not checked.
            Assert.IsNotNull(target.ToString(),assert.BuildMessage(target.ToString()));
        }
    }
}
