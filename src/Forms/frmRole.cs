/*
 * Lists roles for one organization at a time: the organization tree on the left drives a paged
 * role grid on the right. Focusing a tree node stores its OrgId in _Org, and LoadData then builds
 * a filter through GetWhere and asks the role service for one page. Keyword edits, the query
 * button, paging and refresh all end in LoadData. The toolbar buttons and the pager's context menu
 * share the add, edit, delete and enable-toggle handlers, and the edit, delete and toggle handlers
 * first require the user to be super admin or the role's creator.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Ping.EntityFramework.BaseHost;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.SugarData.Facade;
using Ping.EntityFramework.Utils;
using Ping.EntityFramework.Utils.Extension;
using Ping.EntityFramework.Winform.Extentions;
using Ping.EntityFramework.Winform.Pager;
using Strings;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    public partial class frmRole : BaseListForm
    {
        /// <summary>
        /// The module id from GlobaData goes to the base form, which later uses it for permission
        /// loading. Handlers are attached after InitializeComponent because the controls exist only
        /// from then on.
        /// </summary>
        public frmRole() : base(GlobaData.SelectModuleId)
        {
            InitializeComponent();
            this.dgvPager.OnPageChanged += DgvPager_OnPageChanged;
            this.dgvPager.OnStartExport += DgvPager_OnStartExport;
            this.dgvPager.OnAddNew += DgvPager_OnAddNew;
            this.dgvPager.OnEditSelected += DgvPager_OnEditSelected;
            this.dgvPager.OnDeleteSelected += DgvPager_OnDeleteSelected;
            this.dgvPager.OnRefresh += DgvPager_OnRefresh;
            this.dgvPager.GridView.DataSourceChanged += GridView_DataSourceChanged;
            this.dgvPager.GridView.CustomColumnDisplayText += GridView_CustomColumnDisplayText;
            this.dgvPager.GridView.RowStyle += GridView_RowStyle;
            this.dgvPager.GridView.RowClick += GridView_RowClick;
            this.dgvPager.BestFitColumnWidth = false;
            txtKeyWord.EditValueChanged += TxtKeyWord_EditValueChanged;
            tlOrg.FocusedNodeChanged += TlOrg_FocusedNodeChanged;
        }

        /// <summary>
        /// OrgId of the focused tree node as a string; set only in TlOrg_FocusedNodeChanged and
        /// read by GetWhere as the organization filter.
        /// </summary>
        string _Org;
        /// <summary>
        /// Control permissions load before the tree is filled; button permissions are then applied
        /// to the toolbar panel. The role grid is filled only once a tree node gets focus.
        /// </summary>
        public override void FormOnLoad()
        {
            base.LoadControlPermission();
            LoadDataOrg();
            base.SetButtonPermission(flowLayoutPanel1);
        }

        void LoadDataOrg()
        {
            // Only organizations that are not deleted and are enabled are shown, ordered by
            // SortCode.
            var listOrg = ServiceFactoty<ISys_OrganizationService>.Instance.QueryList(f =>
            f.DeleteMark == DeleteMark.NotDeleted.ToInt() &&
            f.EnableMark == EnableMark.Enable.ToInt()
            , Sys_Organization._.SortCode);
            // These two field names let the tree build its hierarchy: each row hangs under the row
            // whose OrgId equals its ParentId.
            tlOrg.KeyFieldName = Sys_Organization._.OrgId;
            tlOrg.ParentFieldName = Sys_Organization._.ParentId;
            this.tlOrg.DataSource = new SortableBindingList<Sys_Organization>(listOrg);
            // All levels are expanded so every organization is visible without clicking.
            tlOrg.ExpandAll();
        }

        void LoadData()
        {
            // Columns and their captions are reset on every load, so the grid always shows these
            // six fields in this order.
            this.dgvPager.DisplayColumns = Sys_Role._.RoleCode + "," + Sys_Role._.RoleName + "," + Sys_Role._.OrgName + "," + Sys_Role._.SortCode + "," + Sys_Role._.EnableMark + "," + Sys_Role._.Description;
            this.dgvPager.ColumnNameAlias = ServiceFactoty<ISys_RoleService>.Instance.GetColumnNameAlias();
            var where = GetWhere();
            var pager = dgvPager.PagerInfo;
            // Page size comes from SystemInfo each time, overriding whatever the pager held.
            pager.PageSize = SystemInfo.PageSize;
            int recordCount = 0, pageCount = 0;
            // The service returns one page for the pager's current index and fills recordCount and
            // pageCount through ref; recordCount is passed back to the pager for its page display.
            var dataList = ServiceFactoty<ISys_RoleService>.Instance
              .QueryPageList(where, Sys_Role._.SortCode, pager.CurrenetPageIndex, pager.PageSize, ref recordCount, ref pageCount);
            pager.RecordCount = recordCount;
            this.dgvPager.DataSource = new SortableBindingList<Sys_Role>(dataList);
            this.dgvPager.PrintTitle = this.Text;
        }

        System.Linq.Expressions.Expression<Func<Sys_Role, bool>> GetWhere()
        {

            // Starts from an always-true expression and adds conditions with And, so each filter
            // narrows the result.
            var where = LinqExtensions.True<Sys_Role>();
            where = where.And(it => it.DeleteMark == DeleteMark.NotDeleted.ToInt() && (it.OrgId.ToString().ToUpper() == _Org.ToUpper()));
            // With no keyword only the organization filter applies.
            if (!txtKeyWord.Text.IsNullOrEmpty())
            {
                string keyWord = txtKeyWord.Text.Trim();
                where = where.And(it => it.RoleName.Contains(keyWord) || it.RoleCode.Contains(keyWord));
            }
            return where;
        }

        void TlOrg_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // A focus change to no node does nothing and leaves the grid as it was.
            if (e.Node == null) return;
            _Org = e.Node.GetValue(Sys_Organization._.OrgId).ToString();
            // A node without an OrgId clears the grid instead of running a query.
            if (_Org.IsNullOrEmpty())
            {
                this.dgvPager.DataSource = null;
                return;
            }
            LoadData();
        }

        /// <summary>
        /// Reloads whenever the text changes, so each character typed starts a fresh paged query.
        /// </summary>
        void TxtKeyWord_EditValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        void GridView_RowClick(object sender, RowClickEventArgs e)
        {
            // The Turn Out button's caption follows the clicked row: GetString184 for an enabled
            // role, GetString185 otherwise, matching the captions set after a toggle.
            if (this.dgvPager.GridView.RowCount == 0) return;
            int enableMark = this.dgvPager.GridView.GetRowCellValue(e.RowHandle, Sys_Role._.EnableMark).ToInt();
            if (enableMark == EnableMark.Enable.ToInt())
            {
                btnTurnOut.Text = StringTable.GetString184();
            }
            else
            {
                btnTurnOut.Text = StringTable.GetString185();
            }
        }
        void GridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            AppearanceDefault defaultRow = new AppearanceDefault(Color.Red, Color.Black, Color.Empty, Color.Blue, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            // Disabled roles are drawn with the red/blue appearance so they stand
            // out in the list.
            if (this.dgvPager.GridView.GetRowCellValue(e.RowHandle, Sys_Role._.EnableMark).ToInt() == EnableMark.Disable.ToInt())
            {
                AppearanceHelper.Apply(e.Appearance, defaultRow);
            }
        }

        void GridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            string fieldName = e.Column.FieldName;
            if (e.Value != null && fieldName == Sys_Role._.EnableMark)
            {
                // Shows the enum member name instead of the stored integer; for example, a value
                // equal to EnableMark.Enable.ToInt() is displayed as "Enable". Null values keep
                // the default text.
                e.DisplayText = EnumUtil.IntToEnum<EnableMark>(Convert.ToInt32(e.Value)).ToString();
            }
        }

        void GridView_DataSourceChanged(object sender, EventArgs e)
        {
            // Column widths are set only once the grid has both columns and rows. The constructor
            // turns off the pager's best-fit sizing so these fixed widths stay in place.
            if (this.dgvPager.GridView.Columns.Count > 0 && this.dgvPager.GridView.RowCount > 0)
            {
                var gridView = this.dgvPager.GridView;
                if (gridView != null)
                {
                    gridView.SetGridColumWidth(Sys_Role._.RoleCode, 80);
                    gridView.SetGridColumWidth(Sys_Role._.RoleName, 180);
                    gridView.SetGridColumWidth(Sys_Role._.OrgName, 120);
                    gridView.SetGridColumWidth(Sys_Role._.SortCode, 80);
                    gridView.SetGridColumWidth(Sys_Role._.EnableMark, 70);
                    gridView.SetGridColumWidth(Sys_Role._.Description, 400);
                }
            }
        }

        void DgvPager_OnRefresh(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// The pager's context menu reuses the toolbar handlers; they read neither sender nor
        /// arguments, so null is passed for both.
        /// </summary>
        void DgvPager_OnDeleteSelected(object sender, EventArgs e)
        {
            btnDelete_Click(null, null);
        }
        void DgvPager_OnEditSelected(object sender, EventArgs e)
        {
            btnEdit_Click(null, null);
        }

        void DgvPager_OnAddNew(object sender, EventArgs e)
        {
            btnAdd_Click(null, null);
        }

        /// <summary>
        /// Export runs the same filter as the grid but with no paging, so every matching role is
        /// exported, not just the current page.
        /// </summary>
        private void DgvPager_OnStartExport(object sender, EventArgs e)
        {
            var where = GetWhere();
            this.dgvPager.AllToExportData = ServiceFactoty<ISys_RoleService>.Instance.QueryDataTable(where, null);
        }

        private void DgvPager_OnPageChanged(object sender, EventArgs e)
        {
            LoadData();
        }
        #region 菜单区域
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // While the dialog is open, each AddContinueEvent reloads the grid; an OK result
            // reloads it once more, and the dialog is disposed afterwards.
            frmRoleEdit frmRoleEdit = new frmRoleEdit();
            frmRoleEdit.AddContinueEvent += LoadData;
            if (frmRoleEdit.ShowDialog() == DialogResult.OK)
                LoadData();
            frmRoleEdit.Dispose();
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With no focused row the user gets a message and nothing opens.
            if (this.dgvPager.GridView.FocusedRowHandle < 0)
            {
                MessageBoxUtil.Info(StringTable.GetString424());
                return;
            }
            Sys_Role role = this.dgvPager.GridView.GetRow(this.dgvPager.GridView.FocusedRowHandle) as Sys_Role;
            // Only a super admin or the user who created the role may edit it.
            if (!GlobaData.IsSuperAdmin && GlobaData.LoginUserInfo.UserId != role.CreateUserId)
            {
                MessageBoxUtil.Warning(StringTable.GetString187());
                return;
            }
            frmRoleEdit frmRoleEdit = new frmRoleEdit(role.RoleId);
            frmRoleEdit.AddContinueEvent += LoadData;
            if (frmRoleEdit.ShowDialog() == DialogResult.OK)
                LoadData();
            frmRoleEdit.Dispose();
        }
        /// <summary>
        /// Unlike edit, delete returns silently when no row is focused.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.dgvPager.GridView.FocusedRowHandle < 0)
            {
                return;
            }
            Sys_Role role = this.dgvPager.GridView.GetRow(this.dgvPager.GridView.FocusedRowHandle) as Sys_Role;
            if (!GlobaData.IsSuperAdmin && GlobaData.LoginUserInfo.UserId != role.CreateUserId)
            {
                MessageBoxUtil.Warning(StringTable.GetString187());
                return;
            }
            // Deletion is soft: after confirmation only the DeleteMark column is written, and the
            // grid row is removed only if the update reports at least one affected row.
            if (MessageBoxUtil.Question(StringTable.GetString425() + role.RoleName + StringTable.GetString189()) == DialogResult.OK)
            {
                role.DeleteMark = DeleteMark.Deleted.ToInt();
                if (ServiceFactoty<ISys_RoleService>.Instance
                    .Update(role, it => new { it.DeleteMark }) > 0)
                {
                    this.dgvPager.GridView.DeleteRow(this.dgvPager.GridView.FocusedRowHandle);
                }
            }
        }
        private void btnTurnOut_Click(object sender, EventArgs e)
        {
            if (this.dgvPager.GridView.FocusedRowHandle < 0)
            {
                return;
            }
            Sys_Role role = this.dgvPager.GridView.GetRow(this.dgvPager.GridView.FocusedRowHandle) as Sys_Role;
            if (!GlobaData.IsSuperAdmin && GlobaData.LoginUserInfo.UserId != role.CreateUserId)
            {
                MessageBoxUtil.Warning(StringTable.GetString187());
                return;
            }
            // Flips enabled to disabled; any other value becomes enabled. For example, an enabled
            // role becomes EnableMark.Disable.ToInt().
            role.EnableMark = role.EnableMark == EnableMark.Enable.ToInt() ? EnableMark.Disable.ToInt() : EnableMark.Enable.ToInt();
            // Only EnableMark is written back. On success the grid cell and the button caption are
            // updated in place, with no reload.
            if (ServiceFactoty<ISys_RoleService>.Instance
                    .Update(role, it => new { it.EnableMark }) > 0)
            {
                this.dgvPager.GridView.SetRowCellValue(this.dgvPager.GridView.FocusedRowHandle, Sys_Role._.EnableMark, role.EnableMark);
                btnTurnOut.Text = role.EnableMark == EnableMark.Enable.ToInt() ? StringTable.GetString184() : StringTable.GetString185();
            }
        }
        private void btnModule_Click(object sender, EventArgs e)
        {
            // Nothing opens unless a row has focus.
            int currentRowHandle = this.dgvPager.GridView.FocusedRowHandle;
            if (currentRowHandle >= 0)
            {
                Guid roleId = this.dgvPager.GridView.GetRowCellValue(currentRowHandle, Sys_Role._.RoleId).ToString().ToGuid();
                string roleName = this.dgvPager.GridView.GetRowCellValue(currentRowHandle, Sys_Role._.RoleName).ToString();
                // The permission dialog is opened modally for the selected role's id and name,
                // under the Role category, and disposed when it closes.
                frmSetPermission frmSetPermission = new frmSetPermission(PermissionCatagory.Role, roleId, roleName);
                frmSetPermission.ShowDialog();
                frmSetPermission.Dispose();
            }
        }
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Reloads with the current keyword and organization, the same query typing in the
            // keyword box already runs.
            LoadData();
        }
        #endregion 

    }
}
