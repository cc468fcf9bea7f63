/*
 * Main window that lists, in a left-docked tree, the modules the signed-in user may open.
 * Double-clicking a node creates that module's form by reflection. The constructor reads GlobaData
 * values that Program.Logon sets, so it must only run after a successful logon. LoadModules
 * fetches all enabled, non-deleted modules in SortCode order and, for users who are not super
 * admins, narrows them by permission rows. AddNodes then nests the result by ParentModuleId.
 * OpenModule writes the chosen module into GlobaData.SelectModuleId, which code opened from it can
 * read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils;
using Ping.EntityFramework.Utils.Extension;

namespace Ping.EntityFramework.BaseHost
{
    /// <summary>
    /// 主窗体：当前用户可用模块的树，双击打开模块窗体
    /// </summary>
    public class frmMain : Form
    {
        /// <summary>
        /// Each node's Tag holds its Sys_Module, which the double-click handler reads back.
        /// </summary>
        private readonly TreeView tvModule;

        public frmMain()
        {
            Text = "基础系统 - " + GlobaData.LoginUserInfo.UserName;
            Width = 1024;
            Height = 768;
            tvModule = new TreeView { Dock = DockStyle.Left, Width = 240, Name = "tvModule" };
            // The "as" cast yields null for a Tag that is not a Sys_Module, and OpenModule returns
            // at once on null.
            tvModule.NodeMouseDoubleClick += (s, e) => OpenModule(e.Node.Tag as Sys_Module);
            Controls.Add(tvModule);
            LoadModules();
        }

        /// <summary>
        /// 加载模块树：启用且未删除的模块，超级管理员全部可见，其他用户只见授予本人或所属角色的模块
        /// </summary>
        private void LoadModules()
        {
            var modules = ServiceFactoty<ISys_ModuleService>.Instance.QueryList(
                m => m.EnableMark == EnableMark.Enable.ToInt() && m.DeleteMark == DeleteMark.Normal.ToInt(), "SortCode");
            if (!GlobaData.IsSuperAdmin)
            {
                var objectIds = BaseListForm.GetPermissionObjectIds();
                // Only rows whose ItemType is Module count, and each such row's ItemId is taken as
                // a granted module id; duplicates from several roles do no harm since the list is
                // only used for Contains.
                var granted = ServiceFactoty<ISys_PermissionService>.Instance
                    .QueryList(p => objectIds.Contains(p.ObjectId) && p.ItemType == ModuleType.Module.ToInt())
                    .Select(p => p.ItemId).ToList();
                // Filtering happens in memory after all modules are loaded, and the SortCode order
                // from the query is kept.
                modules = modules.Where(m => granted.Contains(m.ModuleId)).ToList();
            }
            tvModule.Nodes.Clear();
            // Guid.Empty marks top-level modules. A granted module whose parent was filtered out
            // is never reached from a root, so it does not appear in the tree.
            AddNodes(tvModule.Nodes, modules, Guid.Empty);
            tvModule.ExpandAll();
        }

        /// <summary>
        /// Depth-first build: for each module whose parent is parentId, a node is added and then
        /// filled with that module's children. For example, A (root) with B and C under A gives A →
        /// B, C, in list order. Each call rescans the whole list.
        /// </summary>
        private void AddNodes(TreeNodeCollection nodes, List<Sys_Module> modules, Guid parentId)
        {
            foreach (var module in modules.Where(m => m.ParentModuleId == parentId))
            {
                var node = nodes.Add(module.ModuleName);
                node.Tag = module;
                AddNodes(node.Nodes, modules, module.ModuleId);
            }
        }

        /// <summary>
        /// 打开模块窗体：按 FormName 与 AssemblyName 反射创建
        /// </summary>
        public Form OpenModule(Sys_Module module)
        {
            // Modules without a FormName, such as pure grouping nodes, open nothing and return
            // null.
            if (module == null || string.IsNullOrEmpty(module.FormName)) return null;
            // This is set before the assembly is loaded, so it changes even when the form type
            // turns out to be missing.
            GlobaData.SelectModuleId = module.ModuleId;
            // Assembly.Load throws if the assembly cannot be found. GetType needs the
            // namespace-qualified name and returns null when the type is absent, which is handled
            // below.
            var type = Assembly.Load(module.AssemblyName).GetType(module.FormName);
            if (type == null)
            {
                MessageBoxUtil.Warning(string.Format("模块窗体 {0} 尚未提供！", module.FormName));
                return null;
            }
            // Needs a public parameterless constructor, and the cast throws if the type is not a
            // Form.
            var form = (Form)Activator.CreateInstance(type);
            // 编辑窗体保存后以 DialogResult 关闭自身，须以模态打开
            if (form is BaseEditForm) form.ShowDialog(this);
            else form.Show(this);
            // For an edit form this is returned only after ShowDialog has returned, i.e. after the
            // user closed it.
            return form;
        }
    }
}
