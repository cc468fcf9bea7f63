/*
 * Entity for a role belonging to an organization, recorded by OrgId together with OrgName as text.
 * The nested "_" class gives column names as strings. Description maps to "Memo", so that constant
 * does not match its own name. RoleCode and RoleName have "already exists" prompts in SysConstKey,
 * but this entity does not enforce uniqueness itself.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    /// <summary>
    /// 角色
    /// </summary>
    public class Sys_Role
    {
        /// <summary>
        /// 字段名
        /// </summary>
        public static class _
        {
            /// <summary>
            /// Each constant holds the property's name via nameof, so renaming a property updates
            /// the constant too.
            /// </summary>
            public const string RoleId = nameof(Sys_Role.RoleId);
            public const string RoleCode = nameof(Sys_Role.RoleCode);
            public const string RoleName = nameof(Sys_Role.RoleName);
            public const string OrgName = nameof(Sys_Role.OrgName);
            public const string SortCode = nameof(Sys_Role.SortCode);
            public const string EnableMark = nameof(Sys_Role.EnableMark);
            public const string Description = nameof(Sys_Role.Memo);
        }

        [Key]
        [DisplayName("角色Id")]
        public Guid RoleId { get; set; }

        /// <summary>
        /// Uniqueness of code and name must be checked by callers before saving.
        /// </summary>
        [DisplayName("角色编号")]
        public string RoleCode { get; set; }

        [DisplayName("角色名称")]
        public string RoleName { get; set; }

        /// <summary>
        /// OrgName is stored beside OrgId, so it can fall out of step with the organization's
        /// current name.
        /// </summary>
        [DisplayName("部门Id")]
        public Guid OrgId { get; set; }

        [DisplayName("所属部门")]
        public string OrgName { get; set; }

        /// <summary>
        /// Optional category id; CategoryName keeps its text.
        /// </summary>
        [DisplayName("角色分类Id")]
        public Guid? Category { get; set; }

        [DisplayName("角色分类")]
        public string CategoryName { get; set; }

        [DisplayName("快速查询")]
        public string QuickCode { get; set; }

        [DisplayName("排序码")]
        public int SortCode { get; set; }

        [DisplayName("允许编辑")]
        public int IsAllowEdit { get; set; }

        [DisplayName("允许删除")]
        public int IsAllowDelete { get; set; }

        /// <summary>
        /// Int flag compared against EnableMark.Enable like the other entities.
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
