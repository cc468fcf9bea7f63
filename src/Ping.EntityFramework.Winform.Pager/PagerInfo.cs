/*
 * Holds the paging numbers and derives the page count; the setters clamp values so the page size
 * stays positive and the current page is at least 1.
 */
using System;

namespace Ping.EntityFramework.Winform.Pager
{
    /// <summary>
    /// 分页信息：每页条数、当前页（从 1 开始）、总记录数 → 总页数
    /// </summary>
    public class PagerInfo
    {
        private int _pageSize = 100;
        private int _currentPageIndex = 1;

        /// <summary>每页条数</summary>
        public int PageSize
        {
            get { return _pageSize; }
            // Zero or negative sizes reset to 100, which also keeps PageCount from dividing by
            // zero.
            set { _pageSize = value > 0 ? value : 100; }
        }

        /// <summary>当前页，从 1 开始</summary>
        public int CurrenetPageIndex
        {
            get { return _currentPageIndex; }
            // Values below 1 become 1; there is no upper limit against PageCount here.
            set { _currentPageIndex = Math.Max(1, value); }
        }

        /// <summary>总记录数</summary>
        public int RecordCount { get; set; }

        /// <summary>总页数（至少 1）</summary>
        public int PageCount => Math.Max(1, (RecordCount + PageSize - 1) / PageSize);
    }
}
