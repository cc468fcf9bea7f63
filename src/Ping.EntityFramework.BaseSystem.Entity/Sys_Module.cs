/*
 * Entity for a module (menu entry) that frmMain arranges into its tree. ParentModuleId nests
 * modules, with Guid.Empty marking the top level. SortCode orders siblings. EnableMark and
 * DeleteMark decide whether a module is loaded at all. FormName and AssemblyName are the two
 * values OpenModule uses to load the module's form type and create it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    /// <summary>
    /// 模块（菜单）
    /// </summary>
    public class Sys_Module
    {
        /// <summary>
        /// 供取字段名用的实例
        /// </summary>
        public static Sys_Module Instance { get; } = new Sys_Module();

        /// <summary>
        /// Property-name accessors read through Instance; ParentId_Column returns "ParentModuleId".
        /// </summary>
        [Browsable(false)]
        public string ModuleId_Column => nameof(ModuleId);
        [Browsable(false)]
        public string ParentId_Column => nameof(ParentModuleId);

        [Key]
        [DisplayName("模块Id")]
        public Guid ModuleId { get; set; }

        /// <summary>
        /// Guid.Empty means top level; frmMain only starts its tree from modules with that value.
        /// </summary>
        [DisplayName("上级模块Id")]
        public Guid ParentModuleId { get; set; }

        [DisplayName("模块编号")]
        public string ModuleCode { get; set; }

        [DisplayName("模块名称")]
        public string ModuleName { get; set; }

        [DisplayName("快速查询")]
        public string QuickCode { get; set; }

        /// <summary>
        /// Stored as int; frmMain's permission filter checks Sys_Permission.ItemType, not this
        /// field.
        /// </summary>
        [DisplayName("模块类型")]
        public int ModuleType { get; set; }

        /// <summary>
        /// Must be the namespace-qualified type name of a Form; empty means the node opens nothing.
        /// </summary>
        [DisplayName("窗体类名")]
        public string FormName { get; set; }

        /// <summary>
        /// Passed unchanged to Assembly.Load.
        /// </summary>
        [DisplayName("程序集")]
        public string AssemblyName { get; set; }

        [DisplayName("参数")]
        public string Param { get; set; }

        /// <summary>
        /// Icon fields are text; frmMain's tree does not read them.
        /// </summary>
        [DisplayName("图标")]
        public string ImageIndex { get; set; }

        [DisplayName("选中图标")]
        public string SelectedImageIndex { get; set; }

        /// <summary>
        /// The order modules are queried in, and so the sibling order in the tree.
        /// </summary>
        [DisplayName("排序码")]
        public int SortCode { get; set; }

        /// <summary>
        /// frmMain expands the whole tree regardless of this flag.
        /// </summary>
        [DisplayName("展开")]
        public int IsExpand { get; set; }

        [DisplayName("允许编辑")]
        public int IsAllowEdit { get; set; }

        [DisplayName("允许删除")]
        public int IsAllowDelete { get; set; }

        /// <summary>
        /// frmMain loads only modules whose value equals EnableMark.Enable cast to int.
        /// </summary>
        [DisplayName("有效")]
        public int EnableMark { get; set; }

        [DisplayName("删除标记")]
        public int DeleteMark { get; set; }

        [DisplayName("备注")]
        public string Memo { get; set; }

        [DisplayName("创建时间")]
        public DateTime CreateTime { get; set; }

        [DisplayName("创建人Id")]
        public Guid CreateUserId { get; set; }

        [DisplayName("创建人")]
        public string CreateUserName { get; set; }

        [DisplayName("修改时间")]
        public DateTime? ModifyTime { get; set; }

        [DisplayName("修改人Id")]
        public Guid? ModifyUserId { get; set; }

        [DisplayName("修改人")]
        public string ModifyUserName { get; set; }
    }
}
