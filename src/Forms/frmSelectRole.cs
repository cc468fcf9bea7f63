/*
 * Lets an operator choose the roles of one user: an organization tree on the left drives a
 * checkbox grid on the right, showing that organization's enabled, undeleted roles. RoleList is
 * the state these methods share. It starts with the user's existing role relations and follows the
 * grid's ticks and unticks. It is kept when the focused organization changes, so ticks made under
 * several organizations add up. After each grid load, CheckAssignedData ticks the rows already in
 * RoleList, and OK turns RoleList into user-role relations sent to the service in one call.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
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
using System.Linq;
using System.Windows.Forms;


namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    public partial class frmSelectRole : BaseListForm
    {
        /// <summary>
        /// The user whose roles are being set; its UserId is used both for loading the assigned
        /// roles and for every relation saved.
        /// </summary>
        private Sys_User CurrentUser;
        /// <summary>
        /// Last focused organization; LoadGridData takes a parameter of the same name, which hides
        /// this field inside that method.
        /// </summary>
        private Guid OrgId;
        /// <summary>
        /// Roles chosen so far across all organizations, holding only RoleId and RoleName; the
        /// reference never changes, only its contents.
        /// </summary>
        private readonly List<Sys_Role> RoleList = new List<Sys_Role>();

        public frmSelectRole(Sys_User sys_User)
        {
            InitializeComponent();
            // Attached here so that ticks made by the user update RoleList; CheckAssignedData
            // detaches and reattaches it around its own ticking.
            gvDisplay.OnCheckBoxSelectionChanged += GvDisplay_OnCheckBoxSelectionChanged;
            CurrentUser = sys_User;
            // Appends the user name in full-width parentheses to the designer title.
            Text = Text + $"（{CurrentUser.UserName}）";
        }

        public override void FormOnLoad()
        {
            LoadTreeData();
            LoadAssignedRoleData(CurrentUser.UserId);
            // Restores ticks only after RoleList is filled; if the grid has no rows yet, nothing
            // happens here and ticks are restored on the next tree focus change.
            CheckAssignedData();
        }
        private void LoadTreeData()
        {
            // Only enabled, undeleted organizations are loaded; the tree nests them through the
            // OrgId and PId links set just below.
            var orgList = ServiceFactoty<ISys_OrganizationService>.Instance.QueryList(m => m.DeleteMark == DeleteMark.NotDeleted.ToInt() && m.EnableMark == EnableMark.Enable.ToInt(), StringTable.GetString76());
            tlOrg.KeyFieldName = nameof(Sys_Organization.OrgId);
            tlOrg.ParentFieldName = nameof(Sys_Organization.PId);
            tlOrg.DataSource = new SortableBindingList<Sys_Organization>(orgList);
        }

        private void LoadGridData(Guid OrgId)
        {
            // Only RoleName is shown, yet RoleId is still read from each row by CheckAssignedData
            // and the selection handler.
            gvDisplay.DisplayColumns = nameof(Sys_Role.RoleName);
            gvDisplay.ColumnNameAlias = ServiceFactoty<ISys_RoleService>.Instance.GetColumnNameAlias();
            var list = ServiceFactoty<ISys_RoleService>.Instance.QueryList(m => m.DeleteMark == DeleteMark.NotDeleted.ToInt() && m.EnableMark == EnableMark.Enable.ToInt() && m.OrgId == OrgId, StringTable.GetString76());
            gvDisplay.DataSource = new SortableBindingList<Sys_Role>(list);
        }
        private void LoadAssignedRoleData(Guid userid)
        {
            // Reads the user's saved relations of the Role category, and each becomes a Sys_Role
            // in RoleList; it runs once per form load and does not check for duplicates.
            var list = ServiceFactoty<ISys_UserRelationService>.Instance.QueryList(m => m.Category == PermissionCatagory.Role.ToInt() && m.UserId == userid);
            foreach (var item in list)
            {
                RoleList.Add(new Sys_Role()
                {
                    RoleId = item.ObjectId,
                    RoleName = item.ObjectName
                });
            }
        }
        //同步树和表格数据
        private void tlOrg_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }
            // The focused node's OrgId is read as text and converted; a value that yields
            // Guid.Empty clears the grid without touching RoleList.
            OrgId = e.Node.GetValue(nameof(Sys_Organization.OrgId)).ToString().ToGuid();
            if (OrgId == Guid.Empty)
            {
                gvDisplay.DataSource = null;
                return;
            }
            LoadGridData(OrgId);
            // Each new grid load starts with no ticks, so the roles already in RoleList are ticked
            // again.
            CheckAssignedData();
        }
        private void CheckAssignedData()
        {
            if (gvDisplay.GridView.RowCount > 0)
            {
                // The selection handler is detached while ticks are restored, so rows not yet
                // restored are not taken for unticked ones and dropped from RoleList.
                gvDisplay.OnCheckBoxSelectionChanged -= GvDisplay_OnCheckBoxSelectionChanged;
                for (var i = 0; i < gvDisplay.GridView.RowCount; i++)
                {
                    var rowValue = gvDisplay.GridView.GetRowCellValue(i, nameof(Sys_Role.RoleId));
                    if (rowValue != null)
                    {
                        var Id = rowValue.ToString().ToGuid();
                        // A row counts as assigned when its RoleId matches any RoleList entry,
                        // such as a role saved earlier or one ticked under this organization
                        // before switching away.
                        if (this.RoleList.Any(m => m.RoleId == Id))
                        {
                            gvDisplay.SetRowCheckState(i, true);
                        }
                    }
                }
                gvDisplay.OnCheckBoxSelectionChanged += GvDisplay_OnCheckBoxSelectionChanged;
            }
        }
        private void GvDisplay_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {
            // Every row of the grid is reconciled with RoleList: one change may tick several rows,
            // or a row other than the focused one.
            for (var RowHandle = 0; RowHandle < gvDisplay.GridView.RowCount; RowHandle++)
            {
                var Selected = gvDisplay.GetRowCheckState(RowHandle);
                // Rows are the Sys_Role items bound in LoadGridData.
                var CurrentRole = gvDisplay.GridView.GetRow(RowHandle) as Sys_Role;
                if (Selected)
                {
                    // Guards against a duplicate entry, as every ticked row is visited again on each
                    // change.
                    var IsExist = RoleList.Any(m => m.RoleId == CurrentRole.RoleId);
                    if (!IsExist)
                    {
                        RoleList.Add(new Sys_Role()
                        {
                            RoleId = CurrentRole.RoleId,
                            RoleName = CurrentRole.RoleName,
                        });
                    }
                }
                else
                {
                    // Only rows of the current grid are visited, so roles from other organizations
                    // stay in RoleList; unticking a role that is not in RoleList finds index -1
                    // and is ignored.
                    var index = RoleList.FindIndex(m => m.RoleId == CurrentRole.RoleId);
                    if (index >= 0)
                    {
                        RoleList.RemoveAt(index);
                    }
                }
            }
        }
        /// <summary>
        /// Builds one relation per RoleList entry, stamped with the logged-in user and the local
        /// time; an empty RoleList yields an empty list.
        /// </summary>
        private List<Sys_UserRelation> GetListRelationData()
        {
            var list = new List<Sys_UserRelation>();
            foreach (var item in RoleList)
            {
                list.Add(new Sys_UserRelation()
                {
                    UserId = CurrentUser.UserId,
                    ObjectId = item.RoleId,
                    ObjectName = item.RoleName,
                    Category = (int)PermissionCatagory.Role,
                    CreateUserId = GlobaData.LoginUserInfo.UserId,
                    CreateUserName = GlobaData.LoginUserInfo.UserName,
                    CreateTime = DateTime.Now
                });
            }
            return list;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var UserRelationList = GetListRelationData();
            // Sends the user id with the whole list; the returned flag only picks the message, and
            // the form stays open either way.
            var flag = ServiceFactoty<ISys_UserRelationService>.Instance.InsertUserRoleRelation(CurrentUser.UserId, UserRelationList);
            if (flag)
            {
                MessageBoxUtil.Info("保存成功！");
            }
            else
            {
                MessageBoxUtil.Error("保存失败！");
            }
        }
    }
}
