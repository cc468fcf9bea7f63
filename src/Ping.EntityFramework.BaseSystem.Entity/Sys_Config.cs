/*
 * Entity for one system parameter, keyed by ConfigId and named by ItemCode. It stores its value as
 * text in ItemValue, with an int ValueType beside it. EnableMark and DeleteMark follow the same
 * int convention that the host filters with EnableMark.Enable and DeleteMark.Normal.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    /// <summary>
    /// 系统参数
    /// </summary>
    public class Sys_Config
    {
        [Key]
        [DisplayName("参数Id")]
        public Guid ConfigId { get; set; }

        /// <summary>
        /// ItemCode names the parameter; the entity itself does not make it unique.
        /// </summary>
        [DisplayName("参数编码")]
        public string ItemCode { get; set; }

        [DisplayName("参数说明")]
        public string ItemDes { get; set; }

        /// <summary>
        /// The value is always a string; turning it into a typed value is left to the reader,
        /// guided by ValueType.
        /// </summary>
        [DisplayName("参数值")]
        public string ItemValue { get; set; }

        [DisplayName("值说明")]
        public string ValueDes { get; set; }

        /// <summary>
        /// Stored as a plain int; no enum type is declared on the property.
        /// </summary>
        [DisplayName("值类型")]
        public int ValueType { get; set; }

        [DisplayName("排序码")]
        public int SortCode { get; set; }

        [DisplayName("允许编辑")]
        public int IsAllowEdit { get; set; }

        [DisplayName("允许删除")]
        public int IsAllowDelete { get; set; }

        /// <summary>
        /// Enabled is compared against EnableMark.Enable cast to int.
        /// </summary>
        [DisplayName("有效")]
        public int EnableMark { get; set; }

        /// <summary>
        /// Deletion sets this mark rather than removing the row, as with the other Sys_ entities.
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
