/*
 * Base list form that loads its data on first show and hides buttons the current user has not been
 * granted for one module. The module id comes from the constructor or from
 * GlobaData.SelectModuleId. LoadControlPermission builds the set of granted button codes by going
 * from the user to their roles, then to button permissions for this module, then to the codes of
 * those buttons. SetButtonPermission then matches control names against that set, so it must be
 * called after LoadControlPermission. Otherwise the set is empty and every button is hidden for a
 * non-super-admin user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils.Extension;

namespace Ping.EntityFramework.BaseHost
{
    /// <summary>
    /// 列表窗体基类：加载时调用 FormOnLoad，按模块的按钮权限限制按钮
    /// </summary>
    public class BaseListForm : XtraForm
    {
        private readonly Guid _moduleId;
        /// <summary>
        /// Granted button codes; empty until LoadControlPermission fills it.
        /// </summary>
        private List<string> _buttonCodes = new List<string>();

        /// <summary>
        /// 界面文字
        /// </summary>
        protected Dictionary<string, string> language = new Dictionary<string, string>
        {
            { "common_disable", "禁用" },
            { "common_enable", "启用" },
            { "common_delete", "删除" },
            { "mod_msg_003", "请选择要编辑的模块！" },
            { "mod_deny_edit", "该模块不允许编辑！" },
            { "fmo_delete_confirm", "确定要删除所选模块吗？" },
            { "sys_jur_operation", "请选择要操作的按钮！" },
            { "button_conf_delete", "按钮吗？" },
            { "mod_please_select_module", "请先选择模块！" }
        };

        public BaseListForm()
        {
            _moduleId = GlobaData.SelectModuleId;
        }

        /// <param name="moduleId">当前模块编号，用于按钮权限</param>
        public BaseListForm(Guid moduleId)
        {
            _moduleId = moduleId;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                FormOnLoad();
            }
        }

        /// <summary>
        /// 窗体首次显示时加载数据的方法
        /// </summary>
        public virtual void FormOnLoad()
        {
        }

        /// <summary>
        /// 检查子窗体的按钮权限：读取当前用户及其角色在本模块被授予的按钮
        /// </summary>
        public void LoadControlPermission()
        {
            var objectIds = GetPermissionObjectIds();
            // Keeps only button-type grants made to the user or one of their roles for this
            // module.
            var buttonIds = ServiceFactoty<ISys_PermissionService>.Instance
                .QueryList(p => objectIds.Contains(p.ObjectId) && p.ItemType == ModuleType.Button.ToInt() && p.ModuleId == _moduleId)
                .Select(p => p.ItemId).ToList();
            // Buttons whose DeleteMark is not Normal are dropped, so their codes never appear in
            // the set.
            _buttonCodes = ServiceFactoty<ISys_ButtonService>.Instance
                .QueryList(b => buttonIds.Contains(b.ButtonId) && b.DeleteMark == DeleteMark.Normal.ToInt())
                .Select(b => b.ButtonCode).ToList();
        }

        /// <summary>
        /// 权限的授予对象：当前用户及其所属的启用、未删除的角色
        /// </summary>
        internal static List<Guid> GetPermissionObjectIds()
        {
            var userId = GlobaData.LoginUserInfo.UserId;
            // The user's role memberships are the relation rows of category Role; ObjectId holds
            // the role id.
            var roleIds = ServiceFactoty<ISys_UserRelationService>.Instance
                .QueryList(r => r.UserId == userId && r.Category == PermissionCatagory.Role.ToInt())
                .Select(r => r.ObjectId).ToList();
            // Disabled or deleted roles are filtered out, so their grants do not count.
            var objectIds = ServiceFactoty<ISys_RoleService>.Instance
                .QueryList(r => roleIds.Contains(r.RoleId) && r.EnableMark == EnableMark.Enable.ToInt() && r.DeleteMark == DeleteMark.Normal.ToInt())
                .Select(r => r.RoleId).ToList();
            // The user's own id is added, so permissions granted directly to the user count as
            // well as role grants.
            objectIds.Add(userId);
            return objectIds;
        }

        /// <summary>
        /// 检查当前用户对应的按钮权限：超级管理员保留全部按钮，其他用户隐藏未授权的按钮
        /// </summary>
        public void SetButtonPermission(Control container)
        {
            // Super admins return before any control is touched, so all buttons keep their current
            // visibility.
            if (GlobaData.IsSuperAdmin) return;
            foreach (Control control in container.Controls)
            {
                if (control is Button)
                {
                    // A button is shown only if its Name equals a granted code. For example, with
                    // codes ["btnAdd"], a button named "btnDelete" is hidden.
                    control.Visible = _buttonCodes.Contains(control.Name);
                }
                else if (control.HasChildren)
                {
                    // Non-button containers are searched recursively, so buttons nested in panels
                    // are covered too.
                    SetButtonPermission(control);
                }
            }
        }
    }
}
