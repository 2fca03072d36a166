/*
 * Holds a page index and a page size for display, and provides static helpers that compute the
 * page count and row-number bounds from arguments passed to them. None of the helpers checks for a
 * negative page index or for overflow.
 */
namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 分页参数：页索引从 0 开始，行号从 1 开始
    /// </summary>
    public class PagingArg
    {
        private int _pageIndex;
        private int _pageSize;

        /// <summary>
        /// 以页索引和页大小创建分页参数
        /// </summary>
        public PagingArg(int pageIndex, int pageSize)
        {
            _pageIndex = pageIndex;
            _pageSize = pageSize;
        }

        /// <summary>
        /// 总页数（向上取整）；页大小不大于 0 时为 0
        /// </summary>
        public static int CalculatePageCount(int totalRowCount, int pageSize)
        {
            if (pageSize <= 0)
            {
                return 0;
            }
            // Ceiling division: 25 rows at 10 per page gives (25 + 9) / 10 = 3, and 0 rows gives
            // 0.
            return (totalRowCount + pageSize - 1) / pageSize;
        }

        /// <summary>
        /// 页的最大行号（含）；页大小不大于 0 时为 0
        /// </summary>
        public static int MaxRowNumber(int pageIndex, int pageSize)
        {
            if (pageSize <= 0)
            {
                return 0;
            }
            // Page index 2 with size 10 ends at row 30; MinRowNumber gives 21 for the same page,
            // so both bounds are inclusive.
            return (pageIndex + 1) * pageSize;
        }

        /// <summary>
        /// 页的最小行号；页大小不大于 0 时为 0
        /// </summary>
        public static int MinRowNumber(int pageIndex, int pageSize)
        {
            if (pageSize <= 0)
            {
                return 0;
            }
            return pageIndex * pageSize + 1;
        }

        /// <summary>
        /// 分页参数文本
        /// </summary>
        public override string ToString()
        {
            return "PageIndex=" + _pageIndex + ", PageSize=" + _pageSize;
        }
    }
}
