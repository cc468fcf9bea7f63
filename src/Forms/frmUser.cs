/*
 * Shows a paged grid of user records that are not soft-deleted, optionally filtered by a keyword
 * matched against user name or user code. From the grid the operator can add, edit, soft-delete,
 * enable or disable users, reset passwords, set permissions and assign roles. Every reload goes
 * through BindDataList, which builds its filter with GetWhereExpression, fetches one page from
 * ISys_UserService and hands it to devGridViewPager1; export uses the same filter but fetches all
 * matching rows. Pager events, context-menu items and toolbar buttons share the same handlers, and
 * most row actions first require a focused row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Ping.EntityFramework.BaseHost;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils;
using Ping.EntityFramework.Utils.Extension;
using Ping.EntityFramework.Winform.Pager;
using Strings;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using Ping.EntityFramework.Winform.Extentions;

namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    /// <summary>
    /// 用户管理
    /// </summary>
    public class frmUser : BaseListForm
    {
        /// <summary>
        /// Designer component container; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FlowLayoutPanel toolStrip1;
        private SimpleButton btnAdd;
        private SimpleButton btnEdit;
        private SimpleButton btnDelete;
        /// <summary>
        /// Its caption is switched between StringTable.GetString184() and
        /// StringTable.GetString185() to follow the enable state of the selected row.
        /// </summary>
        private SimpleButton magBtnEnable;
        private SimpleButton magBtnResetPassword;
        private PanelControl panelControl1;
        private LayoutControl layoutControl1;
        private SimpleButton btnSearch;
        private TextEdit txtKeywords;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Grid plus pager: it holds the page state, raises the refresh, page, export and
        /// context-menu events, and exposes the inner GridView.
        /// </summary>
        private DevGridViewPager devGridViewPager1;
        private SimpleButton magBtnPermission;
        private SimpleButton magBtnSelectRole;

        /// <summary>
        /// The module id comes from GlobaData.SelectModuleId when the form is built, so that value
        /// must be set before construction.
        /// </summary>
        public frmUser() : base(GlobaData.SelectModuleId)
        {
            // Must run before the event wiring below, because devGridViewPager1 and txtKeywords
            // are only created inside InitializeComponent.
            InitializeComponent();

            //启动翻页功能
            devGridViewPager1.OnPageChanged += DevGridViewPager1_OnPageChanged;

            //启动数据导出功能
            devGridViewPager1.OnStartExport += DevGridViewPager1_OnStartExport;

            //启动右键菜单
            devGridViewPager1.OnAddNew += DevGridViewPager1_OnAddNew;
            devGridViewPager1.OnEditSelected += DevGridViewPager1_OnEditSelected;
            devGridViewPager1.OnDeleteSelected += DevGridViewPager1_OnDeleteSelected;
            devGridViewPager1.OnRefresh += DevGridViewPager1_OnRefresh;
            // Runs after each new data source, so the fixed column widths are applied again for
            // every page; BestFitColumnWidth is then turned off so that automatic fitting does not
            // replace these widths.
            devGridViewPager1.GridView.DataSourceChanged += GridView_DataSourceChanged;
            //设置自定义列
            devGridViewPager1.GridView.CustomColumnDisplayText += GridView_CustomColumnDisplayText;

            //设置单元格背景色
            devGridViewPager1.GridView.RowCellStyle += GridView_RowCellStyle;

            //设置选中事件点击行事件
            devGridViewPager1.GridView.RowClick += GridView_RowClick;

            //设置自适应列宽
            devGridViewPager1.BestFitColumnWidth = false;

            //搜素框
            txtKeywords.EditValueChanged += TxtKeywords_EditValueChanged;
        }

        /// <summary>
        /// 窗体数据初始化
        /// </summary>
        public override void FormOnLoad()
        {
            //检查子窗体的按钮权限
            LoadControlPermission();

            // Loads the first page by calling the refresh handler directly with null arguments,
            // after control permissions are loaded and before the toolbar buttons are checked
            // against the user's rights.
            DevGridViewPager1_OnRefresh(null, null);

            //检查当前用户对应的按钮权限
            SetButtonPermission(toolStrip1);
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindDataList()
        {
            //需要显示的列
            devGridViewPager1.DisplayColumns = StringTable.GetString470();
            //设置列头的别名
            devGridViewPager1.ColumnNameAlias = ServiceFactoty<ISys_UserService>.Instance.GetColumnNameAlias();

            //设置查询数据的条件
            Expression<Func<Sys_User, bool>> whereExp = GetWhereExpression();

            //第一次翻页需要的参数
            PagerInfo pagerInfo = devGridViewPager1.PagerInfo;
            // Page size is set from SystemInfo.PageSize on every bind, while the current page
            // index stays as the pager left it, so paging events reload whichever page the pager
            // now points at.
            pagerInfo.PageSize = SystemInfo.PageSize;

            //调用翻页方法获得当前页数据
            int recordCount = 0, pageCount = 0;
            // Fetches only the rows of the current page, sorted by the key
            // StringTable.GetString61(); the total number of matching rows comes back through
            // recordCount so the pager can show its page controls.
            List<Sys_User> pageData = ServiceFactoty<ISys_UserService>.Instance.QueryPageList(whereExp, StringTable.GetString61(), pagerInfo.CurrenetPageIndex, pagerInfo.PageSize, ref recordCount, ref pageCount, null);
            pagerInfo.RecordCount = recordCount;

            // The new list replaces all grid rows; being a SortableBindingList it can be sorted in
            // the grid, but only the rows of this page take part.
            devGridViewPager1.DataSource = new SortableBindingList<Sys_User>(pageData);

            // Printed output is titled with the form caption.
            devGridViewPager1.PrintTitle = this.Text;
        }

        /// <summary>
        /// 返回查询的条件
        /// </summary>
        /// <returns></returns>
        private Expression<Func<Sys_User, bool>> GetWhereExpression()
        {
            //定义一个查询表达式
            Expression<Func<Sys_User, bool>> whereExp = LinqExtensions.True<Sys_User>();

            //只查询未删除的数据
            whereExp = whereExp.And(m => m.DeleteMark == DeleteMark.NotDelete.ToInt());

            //查询Keyname相关的数据			
            if (!txtKeywords.Text.IsNullOrEmpty())
            {
                // The trimmed text is captured in a local, so the expression tree stores this
                // value rather than reading the text box when the query runs.
                var keywords = txtKeywords.Text.Trim();
                // A row matches if its UserName or its UserCode contains the keyword.
                whereExp = whereExp.And(m => m.UserName.Contains(keywords) || m.UserCode.Contains(keywords));
            }

            // The result is True AND not-deleted AND the optional keyword test; both BindDataList
            // and the export handler call this, so exported rows match the grid filter.
            return whereExp;
        }

        /// <summary>
        /// 搜索框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtKeywords_EditValueChanged(object sender, EventArgs e)
        {
            // Rebinds on every change of the text, so the search runs while typing;
            // btnSearch_Click does the same on demand.
            this.BindDataList();
        }

        /// <summary>
        /// 数据行点击，用于控制按钮文本显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_RowClick(object sender, RowClickEventArgs e)
        {
            // Reads the enable column of the clicked row: Enable shows StringTable.GetString184();
            // any other value shows StringTable.GetString185(), which is also the designer
            // default.
            if ((devGridViewPager1.GridView.GetRowCellValue(e.RowHandle, StringTable.GetString183())).ToInt() == EnableMark.Enable.ToInt())
            {
                magBtnEnable.Text = StringTable.GetString184();
            }
            else
            {
                magBtnEnable.Text = StringTable.GetString185();
            }
        }

        /// <summary>
        /// 自适应列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_DataSourceChanged(System.Object sender, EventArgs e)
        {
            // Widths are only set when the grid has both columns and rows; an empty result leaves
            // the previous widths in place.
            if (devGridViewPager1.GridView.Columns.Count > 0 && devGridViewPager1.GridView.RowCount > 0)
            {
                //当前数据融合grid的情况下显示下面的数据
                GridView gridView = devGridViewPager1.GridView;
                if (gridView != null)
                {
                    //设置某列显示的宽度
                    gridView.SetGridColumWidth(StringTable.GetString476(), 80);
                    // Each call sets the width of the column whose field name is given by the
                    // string key; key 183 is also the enable column styled in
                    // GridView_RowCellStyle, and key 471 also gets custom display text.
                    gridView.SetGridColumWidth(StringTable.GetString18(), 120);
                    gridView.SetGridColumWidth(StringTable.GetString471(), 50);
                    gridView.SetGridColumWidth(StringTable.GetString477(), 90);
                    gridView.SetGridColumWidth(StringTable.GetString478(), 90);
                    gridView.SetGridColumWidth(StringTable.GetString479(), 120);
                    gridView.SetGridColumWidth(StringTable.GetString88(), 200);
                    gridView.SetGridColumWidth(StringTable.GetString472(), 80);
                    gridView.SetGridColumWidth(StringTable.GetString183(), 70);
                    gridView.SetGridColumWidth(StringTable.GetString94(), 250);
                }
            }
        }

        #region 翻页分页

        /// <summary>
        /// Refresh, page change and search all end in BindDataList, so they share the same filter
        /// and page size.
        /// </summary>
        private void DevGridViewPager1_OnRefresh(System.Object sender, EventArgs e)
        {
            this.BindDataList();
        }

        private void DevGridViewPager1_OnDeleteSelected(System.Object sender, EventArgs e)
        {
            // Context-menu items reuse the toolbar handlers; those handlers ignore sender and e,
            // so passing null is fine.
            btnDelete_Click(null, null);
        }

        /// <summary>
        /// 编辑按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevGridViewPager1_OnEditSelected(System.Object sender, EventArgs e)
        {
            btnEdit_Click(null, null);
        }

        /// <summary>
        /// 新增按钮响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevGridViewPager1_OnAddNew(System.Object sender, EventArgs e)
        {
            this.btnAdd_Click(null, null);
        }

        /// <summary>
        /// 点击导出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevGridViewPager1_OnStartExport(System.Object sender, EventArgs e)
        {
            //设置查询数据的条件
            Expression<Func<Sys_User, bool>> whereExp = GetWhereExpression();

            // Export fetches every row matching the current filter as a DataTable, not only the
            // visible page.
            devGridViewPager1.AllToExportData = ServiceFactoty<ISys_UserService>.Instance.QueryDataTable(whereExp, null, null);
        }

        private void DevGridViewPager1_OnPageChanged(System.Object sender, EventArgs e)
        {
            this.BindDataList();
        }

        #endregion 翻页分页

        #region 按钮点击事件

        /// <summary>
        /// 新增按钮响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmUserEdit frmUserEdit = new frmUserEdit();
            // AddContinueEvent lets the dialog reload this list while it stays open; closing it
            // with OK reloads once more.
            frmUserEdit.AddContinueEvent += new Action(this.BindDataList);

            if (frmUserEdit.ShowDialog() == DialogResult.OK)
            {
                this.BindDataList();
            }
            // Dispose is needed because a form shown with ShowDialog is not disposed when it
            // closes.
            frmUserEdit.Dispose();
        }

        /// <summary>
        /// 编辑按钮响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            //判断是否有选中行
            if (devGridViewPager1.GridView.FocusedRowHandle < 0)
            {
                MessageBoxUtil.Info(StringTable.GetString480());
                return;
            }
            // The whole row object is read so its CreateUserId can be compared with the logged-in
            // user.
            Sys_User UserInfo = devGridViewPager1.GridView.GetRow(devGridViewPager1.GridView.FocusedRowHandle) as Sys_User;
            //不是超级管理员，就只能编辑自已创建的记录
            if (!GlobaData.IsSuperAdmin && GlobaData.LoginUserInfo.UserId != UserInfo.CreateUserId)
            {
                // A user who is not super admin may only act on records they created; delete,
                // enable and password reset repeat this same check.
                MessageBoxUtil.Warning(StringTable.GetString187());
                return;
            }
            // Passing the UserId opens the dialog for that existing record instead of a new one.
            frmUserEdit frmUserEdit = new frmUserEdit(UserInfo.UserId);
            frmUserEdit.AddContinueEvent += new Action(this.BindDataList);
            if (frmUserEdit.ShowDialog() == DialogResult.OK)
            {
                this.BindDataList();
            }
            frmUserEdit.Dispose();
        }

        /// <summary>
        /// 删除按钮响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            //判断是否有选中行
            if (devGridViewPager1.GridView.FocusedRowHandle < 0)
            {
                return;
            }

            //得到要删除的对象
            Sys_User deleteObject = devGridViewPager1.GridView.GetRow(devGridViewPager1.GridView.FocusedRowHandle) as Sys_User;
            //不是超级管理员，就只能编辑自已创建的记录
            if (!GlobaData.IsSuperAdmin && GlobaData.LoginUserInfo.UserId != deleteObject.CreateUserId)
            {
                MessageBoxUtil.Warning(StringTable.GetString187());
                return;
            }
            // The user whose UserCode equals StringTable.GetString481() cannot be deleted; the
            // enable toggle skips that same user without any message.
            if (deleteObject.UserCode == StringTable.GetString481())
            {
                MessageBoxUtil.Warning(StringTable.GetString482());
                return;
            }
            // The prompt is built from two fixed strings around the user code, and only an OK
            // answer goes on to the delete.
            if (MessageBoxUtil.Question(StringTable.GetString483() + deleteObject.UserCode + StringTable.GetString189()) == DialogResult.OK)
            {
                // Soft delete: only the DeleteMark of the row with this UserId is set to Deleted.
                // GetWhereExpression filters such rows out, so the rebind hides the user, and the
                // rebind only happens when at least one row was updated.
                if (ServiceFactoty<ISys_UserService>.Instance.Update(u => new Sys_User { DeleteMark = DeleteMark.Deleted.ToInt() }, u => u.UserId == deleteObject.UserId, true, null) > 0)
                {
                    this.BindDataList();
                }
            }
        }

        /// <summary>
        /// 启用/禁用按钮
        /// </summary>
        private void magBtnEnable_Click(object sender, EventArgs e)
        {
            //判断是否有选中行
            if (devGridViewPager1.GridView.FocusedRowHandle < 0)
            {
                MessageBoxUtil.Info(StringTable.GetString484());
                return;
            }
            //得到选中的对象
            Sys_User selectRecord = devGridViewPager1.GridView.GetRow(devGridViewPager1.GridView.FocusedRowHandle) as Sys_User;

            //不是超级管理员，就只能编辑自已创建的记录
            if (!GlobaData.IsSuperAdmin && GlobaData.LoginUserInfo.UserId != selectRecord.CreateUserId)
            {
                MessageBoxUtil.Warning(StringTable.GetString187());
                return;
            }

            if (selectRecord.UserCode == StringTable.GetString481())
            {
                return;
            }
            // Flips the state: Enable becomes Disable, and any other value becomes Enable. For
            // example, a row holding Disable.ToInt() is written back as Enable.ToInt().
            selectRecord.EnableMark = selectRecord.EnableMark == EnableMark.Enable.ToInt() ? EnableMark.Disable.ToInt() : EnableMark.Enable.ToInt();

            // The anonymous projection limits the update to the EnableMark column of this record.
            if (ServiceFactoty<ISys_UserService>.Instance.Update(selectRecord, u => new
            {
                EnableMark = u.EnableMark
            }, true, true, null) > 0)
            {
                //更新本地状态，不再刷新界面
                devGridViewPager1.GridView.SetRowCellValue(devGridViewPager1.GridView.FocusedRowHandle, StringTable.GetString183(), selectRecord.EnableMark);
                // The cell is patched in place instead of reloading the page, so the focused row
                // and page stay put; the caption follows the same rule as GridView_RowClick, and
                // GridView_RowCellStyle recolors the cell from the new value.
                this.magBtnEnable.Text = selectRecord.EnableMark == EnableMark.Enable.ToInt() ? StringTable.GetString184() : StringTable.GetString185();
            }
        }

        /// <summary>
        /// 重置密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void magBtnResetPassword_Click(object sender, EventArgs e)
        {
            //判断是否有选中行
            if (devGridViewPager1.GridView.FocusedRowHandle < 0)
            {
                MessageBoxUtil.Info(StringTable.GetString484());
                return;
            }
            //得到选中的对象
            Sys_User selectRecord = devGridViewPager1.GridView.GetRow(devGridViewPager1.GridView.FocusedRowHandle) as Sys_User;
            //不是超级管理员，就只能编辑自已创建的记录
            if (!GlobaData.IsSuperAdmin && GlobaData.LoginUserInfo.UserId != selectRecord.CreateUserId)
            {
                MessageBoxUtil.Warning(StringTable.GetString187());
                return;
            }

            // The new password is the AES encryption of the configuration item named by
            // StringTable.GetString485(), read with StringTable.GetString61() as the second
            // argument, using StringTable.GetString486() as the encryption argument.
            selectRecord.Password = CryptoUtil.AESEncrypt(ConfigTool.GetItemValue<string>(StringTable.GetString485(), StringTable.GetString61()), StringTable.GetString486(), null);

            // Only the Password column is written; the grid is not reloaded.
            if (ServiceFactoty<ISys_UserService>.Instance.Update(selectRecord, u => new
            {
                Password = u.Password
            }, true, true, null) > 0)
            {
                // The confirmation appears only when at least one row was updated; otherwise
                // nothing is shown.
                MessageBoxUtil.Info(StringTable.GetString487());
            }
        }

        /// <summary>
        /// 设置自身权限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void magBtnPermission_Click(object sender, EventArgs e)
        {
            int selectRowID = this.devGridViewPager1.GridView.FocusedRowHandle;
            if (selectRowID >= 0)
            {
                // The id is read from the cell of the column named by StringTable.GetString488()
                // and converted to a Guid through its string form; the name comes from the column
                // keyed by StringTable.GetString18().
                Guid userId = ((this.devGridViewPager1.GridView.GetRowCellValue(selectRowID, StringTable.GetString488())).ToString()).ToGuid();
                string userName = (this.devGridViewPager1.GridView.GetRowCellValue(selectRowID, StringTable.GetString18())).ToString();

                // PermissionCatagory.User makes the dialog edit the rights of this single user,
                // rather than those of a role or group.
                frmSetPermission frmSetPermission = new frmSetPermission(PermissionCatagory.User, userId, userName);
                frmSetPermission.ShowDialog();
                frmSetPermission.Dispose();
            }
            else
            {
                MessageBoxUtil.Info(StringTable.GetString489());
            }
        }

        /// <summary>
        /// 分配角色和组织
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void magBtnSelectRole_Click(object sender, EventArgs e)
        {
            int selectRowID = this.devGridViewPager1.GridView.FocusedRowHandle;
            if (selectRowID >= 0)
            {
                // The dialog gets the whole Sys_User object of the focused row; this handler does
                // not apply the creator check used by edit and delete.
                frmSelectRole frmSelectRole = new frmSelectRole(devGridViewPager1.GridView.GetRow(selectRowID) as Sys_User);
                frmSelectRole.ShowDialog();
                frmSelectRole.Dispose();
            }
            else
            {
                MessageBoxUtil.Info(StringTable.GetString489());
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.BindDataList();
        }

        #endregion 按钮点击事件

        #region 显示的列

        /// <summary>
        /// 设置格显示的内容转换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Field name of the column whose cell text is being formatted.
            string fileName = e.Column.FieldName;
            // Null cells keep the grid's default text. Otherwise the column keyed by
            // StringTable.GetString471() shows StringTable.GetString475() when the value's text
            // equals StringTable.GetString473(), and StringTable.GetString474() for anything else.
            // The enable and audit columns turn their integer into EnableMark or AuditStatus and
            // show the enum name.
            if (e.Value != null)
            {
                //性别
                if (fileName == StringTable.GetString471())
                {
                    //转换成我们自己的文本
                    e.DisplayText = (e.Value.ToString() == StringTable.GetString473()) ? StringTable.GetString475() : StringTable.GetString474();
                }
                //是否启用
                else if (fileName == StringTable.GetString183())
                {
                    //使用c#转成文本
                    e.DisplayText = (EnumUtil.IntToEnum<EnableMark>(Convert.ToInt32(e.Value))).ToString();
                }
                else if (fileName == StringTable.GetString472())
                {
                    //转换成审核状态
                    e.DisplayText = (EnumUtil.IntToEnum<AuditStatus>(Convert.ToInt32(e.Value))).ToString();
                }
            }
        }

        /// <summary>
        /// 设置单元格背景颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only the enable column is styled, and the test reads the row's current value, so a
            // toggle that patches the cell also changes its color.
            if (e.Column.FieldName == StringTable.GetString183())
            {
                if ((devGridViewPager1.GridView.GetRowCellValue(e.RowHandle, StringTable.GetString183())).ToInt() == EnableMark.Disable.ToInt())
                {
                    // Disabled users get a red background in this cell; other values keep the
                    // default appearance.
                    e.Appearance.BackColor = Color.Red;
                }
            }
        }

        #endregion 显示的列

        /// <summary>
        /// Releases the designer container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. toolStrip1 holds the seven action buttons, docked at the top. A search
        /// panel sits below it, with the keyword box and the search button. devGridViewPager1 fills
        /// the rest, with context-menu add/edit/delete/refresh items and an export button.
        /// BestFitColumnWidth is true here but is overridden in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUser));
            this.toolStrip1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.magBtnEnable = new DevExpress.XtraEditors.SimpleButton();
            this.magBtnResetPassword = new DevExpress.XtraEditors.SimpleButton();
            this.magBtnPermission = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtKeywords = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.devGridViewPager1 = new Ping.EntityFramework.Winform.Pager.DevGridViewPager();
            this.magBtnSelectRole = new DevExpress.XtraEditors.SimpleButton();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeywords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Controls.Add(this.btnAdd);
            this.toolStrip1.Controls.Add(this.btnEdit);
            this.toolStrip1.Controls.Add(this.btnDelete);
            this.toolStrip1.Controls.Add(this.magBtnEnable);
            this.toolStrip1.Controls.Add(this.magBtnResetPassword);
            this.toolStrip1.Controls.Add(this.magBtnPermission);
            this.toolStrip1.Controls.Add(this.magBtnSelectRole);
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.toolStrip1.Name = StringTable.GetString46();
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.toolStrip1.Size = new System.Drawing.Size(1076, 60);
            this.toolStrip1.TabIndex = 16;
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Font = new System.Drawing.Font(StringTable.GetString47(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAdd.ImageUri.Uri = StringTable.GetString190();
            this.btnAdd.Location = new System.Drawing.Point(3, 10);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAdd.Name = StringTable.GetString191();
            this.btnAdd.Size = new System.Drawing.Size(80, 43);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = StringTable.GetString192();
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Appearance.Font = new System.Drawing.Font(StringTable.GetString47(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Appearance.Options.UseFont = true;
            this.btnEdit.ImageUri.Uri = StringTable.GetString193();
            this.btnEdit.Location = new System.Drawing.Point(89, 10);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEdit.Name = StringTable.GetString194();
            this.btnEdit.Size = new System.Drawing.Size(75, 43);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = StringTable.GetString195();
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.Font = new System.Drawing.Font(StringTable.GetString47(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.ImageUri.Uri = StringTable.GetString196();
            this.btnDelete.Location = new System.Drawing.Point(170, 10);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDelete.Name = StringTable.GetString197();
            this.btnDelete.Size = new System.Drawing.Size(74, 43);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = StringTable.GetString198();
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // magBtnEnable
            // 
            this.magBtnEnable.ImageUri.Uri = StringTable.GetString199();
            this.magBtnEnable.Location = new System.Drawing.Point(250, 10);
            this.magBtnEnable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.magBtnEnable.Name = StringTable.GetString200();
            this.magBtnEnable.Size = new System.Drawing.Size(83, 43);
            this.magBtnEnable.TabIndex = 0;
            this.magBtnEnable.Text = StringTable.GetString185();
            this.magBtnEnable.Click += new System.EventHandler(this.magBtnEnable_Click);
            // 
            // magBtnResetPassword
            // 
            this.magBtnResetPassword.ImageUri.Uri = StringTable.GetString490();
            this.magBtnResetPassword.Location = new System.Drawing.Point(339, 10);
            this.magBtnResetPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.magBtnResetPassword.Name = StringTable.GetString491();
            this.magBtnResetPassword.Size = new System.Drawing.Size(114, 43);
            this.magBtnResetPassword.TabIndex = 0;
            this.magBtnResetPassword.Text = StringTable.GetString492();
            this.magBtnResetPassword.Click += new System.EventHandler(this.magBtnResetPassword_Click);
            // 
            // magBtnPermission
            // 
            this.magBtnPermission.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString431())));
            this.magBtnPermission.Location = new System.Drawing.Point(459, 10);
            this.magBtnPermission.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.magBtnPermission.Name = StringTable.GetString432();
            this.magBtnPermission.Size = new System.Drawing.Size(114, 43);
            this.magBtnPermission.TabIndex = 0;
            this.magBtnPermission.Text = StringTable.GetString493();
            this.magBtnPermission.Click += new System.EventHandler(this.magBtnPermission_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.AutoSize = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.layoutControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 60);
            this.panelControl1.Name = StringTable.GetString201();
            this.panelControl1.Size = new System.Drawing.Size(1076, 33);
            this.panelControl1.TabIndex = 17;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnSearch);
            this.layoutControl1.Controls.Add(this.txtKeywords);
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(1);
            this.layoutControl1.Name = StringTable.GetString139();
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(466, 26);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = StringTable.GetString139();
            // 
            // btnSearch
            // 
            this.btnSearch.ImageUri.Uri = StringTable.GetString202();
            this.btnSearch.Location = new System.Drawing.Point(400, 2);
            this.btnSearch.Name = StringTable.GetString203();
            this.btnSearch.Size = new System.Drawing.Size(64, 22);
            this.btnSearch.StyleController = this.layoutControl1;
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = StringTable.GetString204();
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtKeywords
            // 
            this.txtKeywords.Location = new System.Drawing.Point(70, 2);
            this.txtKeywords.Name = StringTable.GetString205();
            this.txtKeywords.Size = new System.Drawing.Size(326, 20);
            this.txtKeywords.StyleController = this.layoutControl1;
            this.txtKeywords.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = StringTable.GetString206();
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(466, 26);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtKeywords;
            this.layoutControlItem1.CustomizationFormText = StringTable.GetString207();
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = StringTable.GetString208();
            this.layoutControlItem1.Size = new System.Drawing.Size(398, 26);
            this.layoutControlItem1.Text = StringTable.GetString207();
            this.layoutControlItem1.TextSize = new System.Drawing.Size(65, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnSearch;
            this.layoutControlItem2.Location = new System.Drawing.Point(398, 0);
            this.layoutControlItem2.Name = StringTable.GetString145();
            this.layoutControlItem2.Size = new System.Drawing.Size(68, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // devGridViewPager1
            // 
            this.devGridViewPager1.AddMenuText = StringTable.GetString120();
            this.devGridViewPager1.AppendedMenu = null;
            this.devGridViewPager1.BestFitColumnWidth = true;
            this.devGridViewPager1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject(StringTable.GetString494())));
            this.devGridViewPager1.DataSource = null;
            this.devGridViewPager1.DeleteMenuText = StringTable.GetString122();
            this.devGridViewPager1.DisplayColumns = StringTable.GetString61();
            this.devGridViewPager1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridViewPager1.EditMenuText = StringTable.GetString123();
            this.devGridViewPager1.EventRowBackColor = System.Drawing.Color.LightCyan;
            this.devGridViewPager1.FixedColumns = null;
            this.devGridViewPager1.Location = new System.Drawing.Point(0, 93);
            this.devGridViewPager1.Name = StringTable.GetString495();
            this.devGridViewPager1.PrintTitle = StringTable.GetString61();
            this.devGridViewPager1.RefreshMenuText = StringTable.GetString125();
            this.devGridViewPager1.SelectFullRow = true;
            this.devGridViewPager1.SelectMultiRow = false;
            this.devGridViewPager1.ShowAddMenu = true;
            this.devGridViewPager1.ShowCheckBox = false;
            this.devGridViewPager1.ShowContextMenuStrip = true;
            this.devGridViewPager1.ShowDeleteMenu = true;
            this.devGridViewPager1.ShowEditMenu = true;
            this.devGridViewPager1.ShowEmptyRowTips = true;
            this.devGridViewPager1.ShowExportButton = true;
            this.devGridViewPager1.ShowLineNumber = true;
            this.devGridViewPager1.ShowOtherMenu = false;
            this.devGridViewPager1.Size = new System.Drawing.Size(1076, 497);
            this.devGridViewPager1.TabIndex = 18;
            // 
            // magBtnSelectRole
            // 
            this.magBtnSelectRole.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString496())));
            this.magBtnSelectRole.Location = new System.Drawing.Point(579, 10);
            this.magBtnSelectRole.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.magBtnSelectRole.Name = StringTable.GetString497();
            this.magBtnSelectRole.Size = new System.Drawing.Size(114, 43);
            this.magBtnSelectRole.TabIndex = 0;
            this.magBtnSelectRole.Text = StringTable.GetString464();
            this.magBtnSelectRole.Click += new System.EventHandler(this.magBtnSelectRole_Click);
            // 
            // frmUser
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1076, 590);
            this.Controls.Add(this.devGridViewPager1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font(StringTable.GetString47(), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = StringTable.GetString498();
            this.Text = StringTable.GetString499();
            this.toolStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKeywords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
