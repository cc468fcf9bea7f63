/*
 * Entity for an organization in a tree linked by ParentOrgId. PId is an unmapped second name for
 * the same value, for tree controls that expect a parent field called PId. The nested "_" class
 * gives column names as strings. ISys_OrganizationService.DeleteOrgByKey marks rows deleted, and
 * its caller must supply the descendant ids.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    /// <summary>
    /// 组织机构
    /// </summary>
    public class Sys_Organization
    {
        /// <summary>
        /// 字段名
        /// </summary>
        public static class _
        {
            /// <summary>
            /// ParentId holds "ParentOrgId", the stored column, not "PId", which is never
            /// persisted.
            /// </summary>
            public const string OrgId = nameof(Sys_Organization.OrgId);
            public const string ParentId = nameof(Sys_Organization.ParentOrgId);
            public const string SortCode = nameof(Sys_Organization.SortCode);
        }

        [Key]
        [DisplayName("机构Id")]
        public Guid OrgId { get; set; }

        /// <summary>
        /// Reading or writing PId reads or writes this same value.
        /// </summary>
        [DisplayName("上级机构Id")]
        public Guid ParentOrgId { get; set; }

        /// <summary>
        /// 上级机构Id（ParentOrgId 的另一个名称，树控件的父字段；不存库）
        /// </summary>
        [NotMapped]
        public Guid PId { get { return ParentOrgId; } set { ParentOrgId = value; } }

        [DisplayName("机构编号")]
        public string OrgCode { get; set; }

        [DisplayName("机构名称")]
        public string OrgName { get; set; }

        [DisplayName("机构简称")]
        public string OrgShortName { get; set; }

        [DisplayName("快速查询")]
        public string QuickCode { get; set; }

        /// <summary>
        /// Optional category id, with the name kept as text beside it in CategoryName.
        /// </summary>
        [DisplayName("机构分类Id")]
        public Guid? Category { get; set; }

        [DisplayName("机构分类")]
        public string CategoryName { get; set; }

        /// <summary>
        /// Orders organizations among their siblings.
        /// </summary>
        [DisplayName("排序码")]
        public int SortCode { get; set; }

        [DisplayName("允许编辑")]
        public int IsAllowEdit { get; set; }

        [DisplayName("允许删除")]
        public int IsAllowDelete { get; set; }

        [DisplayName("有效")]
        public int EnableMark { get; set; }

        /// <summary>
        /// DeleteOrgByKey sets this mark instead of removing rows.
        /// </summary>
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
