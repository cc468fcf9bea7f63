/*
 * Shows a paged, searchable list of login log records, filtered by a creation-time range and an
 * optional user-name fragment. The Search button and the pager's page-change event both call
 * LoadData. LoadData builds the filter with GetFilter, fetches one page sorted by Id descending
 * and binds it to the grid. Export reuses GetFilter, so exported rows match the current search.
 * Grid events then set fixed column widths and turn stored time and enum codes into readable text.
 */
using System;
using System.Linq.Expressions;

using System.Windows.Forms;

using Ping.EntityFramework.BaseHost;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.Utils;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Winform.Pager;

using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;

using Ping.EntityFramework.Utils.Extension;

using Ping.EntityFramework.Winform.Extentions;
using SqlSugar;

namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    public partial class frmLoginLog : BaseListForm
    {
        #region 构造函数 + frmLoginLog()
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmLoginLog()
            : base(GlobaData.SelectModuleId)
        {
            InitializeComponent();

            //初始化设置
            this.dteBeginTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            // The pickers are set to reject null input, so GetFilter can always read a DateTime
            // from both of them.
            this.dteBeginTime.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.dteBeginTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dteEndTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dteEndTime.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.dteEndTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;

            // The default range runs from one month ago to the moment the form is built. A later
            // search with untouched pickers keeps this older end time.
            this.dteBeginTime.DateTime = System.DateTime.Now.AddMonths(-1);
            this.dteEndTime.DateTime = System.DateTime.Now;

            this.devGridViewPager.OnPageChanged += new EventHandler(devGridViewPager_OnPageChanged);
            this.devGridViewPager.OnStartExport += new EventHandler(devGridViewPager_OnStartExport);
            // Column widths are applied after each rebind, not once here, because the grid's
            // columns exist only after a data source is set.
            this.devGridViewPager.GridView.DataSourceChanged += GridView_DataSourceChanged;

            this.devGridViewPager.GridView.CustomColumnDisplayText += GridView_CustomColumnDisplayText;
            // This overrides the designer's true value, so the fixed widths set in
            // GridView_DataSourceChanged are used instead of best fit.
            this.devGridViewPager.BestFitColumnWidth = false;
        }
        #endregion

        #region 表格数据格式化等信息
        /// <summary>
        /// 数据格式化等信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            var field = e.Column.FieldName;
            // A null cell keeps the grid's default display text, since each branch below calls
            // Convert on the value.
            if (e.Value != null)
            {
                if (field == Sys_LoginLog._.LoginTime)
                {
                    e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                }
                else if (field == Sys_LoginLog._.Status)
                {
                    // The stored integer is mapped to LoginStatus and shown by that member's name.
                    // A value of 1, for example, shows whichever LoginStatus member has value 1.
                    e.DisplayText = EnumUtil.IntToEnum<LoginStatus>(Convert.ToInt32(e.Value)).ToString();
                }
                else if (field == Sys_LoginLog._.DeviceType)
                {
                    e.DisplayText = EnumUtil.IntToEnum<LoginDeviceType>(Convert.ToInt32(e.Value)).ToString();
                }
            }
        }
        #endregion

        #region void GridView_DataSourceChanged(object sender, EventArgs e)
        void GridView_DataSourceChanged(object sender, EventArgs e)
        {
            // Widths are only set when columns and at least one row exist. An empty result leaves
            // the grid's widths untouched.
            if (this.devGridViewPager.GridView.Columns.Count > 0 && this.devGridViewPager.GridView.RowCount > 0)
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridView = this.devGridViewPager.GridView;
                if (gridView != null)
                {
                    gridView.SetGridColumWidth(Sys_User._.Account, 250);
                    gridView.SetGridColumWidth(Sys_LoginLog._.UserName, 120);
                    gridView.SetGridColumWidth(Sys_LoginLog._.DeviceType, 120);
                    gridView.SetGridColumWidth(Sys_LoginLog._.NickName, 180);
                    gridView.SetGridColumWidth(Sys_LoginLog._.IP, 150);
                    gridView.SetGridColumWidth(Sys_LoginLog._.LoginTime, 250);
                    gridView.SetGridColumWidth(Sys_LoginLog._.Status, 100);
                    gridView.SetGridColumWidth(Sys_LoginLog._.Area, 300);
                }
            }
        }
        #endregion

        #region 导出 void devGridViewPager_OnStartExport(object sender, EventArgs e)
        void devGridViewPager_OnStartExport(object sender, EventArgs e)
        {
            // This is the same filter LoadData uses, so the export follows the on-screen date
            // range and name keyword.
            var filter = GetFilter();

            this.devGridViewPager.AllToExportData = ServiceFactoty<ISys_LoginLogService>.Instance.QueryDataTable(filter, null, null);
        }
        #endregion

        #region 翻页改变事件void devGridViewPager_OnPageChanged(object sender, EventArgs e)
        void devGridViewPager_OnPageChanged(object sender, EventArgs e)
        {
            this.LoadData();
        }
        #endregion

        #region void FormOnLoad()
        /// <summary>
        /// 进行权限的初始化
        /// </summary>
        public override void FormOnLoad()
        {
            // FormOnLoad only applies permissions here, so no rows are queried until Search is
            // clicked or the page changes.
            LoadControlPermission();
            SetButtonPermission(this.container);
        }
        #endregion

        #region 数据加载 void LoadData()
        /// <summary>
        /// 数据加载
        /// </summary>
        void LoadData()
        {
            // The DisplayColumns list fixes which eight fields appear and in what order. It is
            // reset on every load.
            this.devGridViewPager.DisplayColumns = Sys_LoginLog._.UserName + "," + Sys_LoginLog._.NickName + "," + Sys_LoginLog._.Status
           + "," + Sys_LoginLog._.LoginTime + "," + Sys_LoginLog._.IP + "," + Sys_LoginLog._.DeviceType + "," + Sys_LoginLog._.SystemInfo + "," + Sys_LoginLog._.Message;
            this.devGridViewPager.ColumnNameAlias = ServiceFactoty<ISys_LoginLogService>.Instance.GetColumnNameAlias();

            var filter = GetFilter();

            PagerInfo pagerInfo = this.devGridViewPager.PagerInfo;
            // The page size is taken from SystemInfo on each load, so a changed setting applies at
            // the next search or page turn.
            pagerInfo.PageSize = SystemInfo.PageSize;
            int totalcount = 0, totalPages = 0;
            // The query fills totalcount by ref. Sorting by Id descending puts the newest records
            // first.
            var pageData = ServiceFactoty<ISys_LoginLogService>.Instance.QueryPageList(filter, Sys_LoginLog._.Id + " desc", pagerInfo.CurrenetPageIndex, pagerInfo.PageSize, ref totalcount, ref totalPages, null);
            // RecordCount lets the pager work out how many pages exist for the current filter.
            pagerInfo.RecordCount = totalcount;



            // Wrapping the page in a SortableBindingList lets the grid sort the loaded rows by
            // column.
            this.devGridViewPager.DataSource = new SortableBindingList<Sys_LoginLog>(pageData);
            this.devGridViewPager.PrintTitle = this.Text;

        }
        #endregion

        Expression<Func<Sys_LoginLog, bool>> GetFilter()
        {
            // Starting from an always-true expression lets each condition be added with And,
            // without a special case for the first one.
            Expression<Func<Sys_LoginLog, bool>> filter = LinqExtensions.True<Sys_LoginLog>();
            // The lambda reads both pickers, so the range comes from whatever they hold when the
            // filter is built.
            filter = filter.And(x => SqlFunc.Between(x.CreateTime, dteBeginTime.DateTime, dteEndTime.DateTime));

            if (!this.cbbLoginName.Text.IsNullOrEmpty())
            {
                // The keyword is trimmed before it is captured, so leading and trailing spaces
                // typed in the box are not matched.
                string keyword = this.cbbLoginName.Text.Trim();
                filter = filter.And(x => x.UserName.Contains(keyword));
            }

            return filter;   
        }

        #region void btnSearch_Click(object sender, EventArgs e)
        void btnSearch_Click(object sender, EventArgs e)
        {
            this.LoadData();
        }
        #endregion

    }
}
