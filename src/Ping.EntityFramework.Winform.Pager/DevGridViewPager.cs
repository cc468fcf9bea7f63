/*
 * Extends the grid with a paging bar whose page changes and export clicks become this control's
 * events. Setting DataSource binds the grid first and then tells the bar the data is bound. Export
 * writes a separate table that a handler supplies during OnStartExport, not the rows on the
 * visible page.
 */
using System;
using System.Data;

namespace Ping.EntityFramework.Winform.Pager
{
    /// <summary>
    /// 带翻页栏与导出按钮的表格控件
    /// </summary>
    public class DevGridViewPager : DevGridView
    {
        private readonly PagerBar _bar = new PagerBar();

        public DevGridViewPager()
        {
            Controls.Add(_bar);
            // The bar's page change is re-raised with this control as sender.
            _bar.PageChanged += (s, e) => OnPageChanged?.Invoke(this, EventArgs.Empty);
            _bar.ExportClick += (s, e) =>
            {
                // PrintTitle is passed to the file prompt; a null file name means nothing is
                // exported.
                var fileName = PagerUtil.AskFileName(PrintTitle);
                if (fileName != null) Export(fileName);
            };
        }

        /// <summary>分页信息</summary>
        public PagerInfo PagerInfo { get { return _bar.PagerInfo; } }

        /// <summary>导出的全部数据（在 OnStartExport 中设置）</summary>
        public DataTable AllToExportData { get; set; }

        /// <summary>翻页后触发（PagerInfo.CurrenetPageIndex 已是新页）</summary>
        public event EventHandler OnPageChanged;

        /// <summary>导出前触发，处理程序设置 AllToExportData</summary>
        public event EventHandler OnStartExport;

        public override bool ShowExportButton { get { return _bar.ShowExportButton; } set { _bar.ShowExportButton = value; } }

        /// <summary>
        /// new hides rather than overrides, so setting DataSource through a DevGridView reference
        /// binds without notifying the bar.
        /// </summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value; _bar.DataBound(); }
        }

        /// <summary>转到某页（限定在 1..页数），页码改变时触发 OnPageChanged</summary>
        public void GoToPage(int pageIndex) { _bar.GoToPage(pageIndex); }

        /// <summary>触发 OnStartExport，然后把 AllToExportData 写成 CSV 文件</summary>
        public void Export(string fileName)
        {
            OnStartExport?.Invoke(this, EventArgs.Empty);
            // With no table set nothing is written; a table left from an earlier export is written
            // again if no handler replaces it.
            if (AllToExportData != null) PagerUtil.WriteCsv(AllToExportData, ColumnNameAlias, fileName);
        }
    }
}
