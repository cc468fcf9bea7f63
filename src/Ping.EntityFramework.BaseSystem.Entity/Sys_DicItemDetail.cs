/*
 * Entity for one entry of a data-dictionary category. Each entry belongs to a category through
 * DataItemId and may sit under another entry through ParentItemDetailId. GetDicDetailByDicCode
 * returns entries whose EnableMark and DeleteMark mark them valid, ordered by SortCode. IsDefault
 * flags the entry to preselect.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    /// <summary>
    /// 数据字典明细
    /// </summary>
    public class Sys_DicItemDetail
    {
        [Key]
        [DisplayName("明细Id")]
        public Guid ItemDetailId { get; set; }

        /// <summary>
        /// Must equal the DataItemId of a Sys_DicItem for the entry to be found by its category
        /// code.
        /// </summary>
        [DisplayName("分类Id")]
        public Guid DataItemId { get; set; }

        /// <summary>
        /// Links entries into a tree inside one category.
        /// </summary>
        [DisplayName("上级明细Id")]
        public Guid ParentItemDetailId { get; set; }

        [DisplayName("项目编码")]
        public string ItemCode { get; set; }

        [DisplayName("项目名称")]
        public string ItemName { get; set; }

        /// <summary>
        /// Value is stored as text with its kind in ValueType, as on Sys_Config.
        /// </summary>
        [DisplayName("项目值")]
        public string ItemValue { get; set; }

        [DisplayName("值类型")]
        public int ValueType { get; set; }

        [DisplayName("快速查询")]
        public string QuickCode { get; set; }

        /// <summary>
        /// The order GetDicDetailByDicCode returns entries in.
        /// </summary>
        [DisplayName("排序码")]
        public int SortCode { get; set; }

        /// <summary>
        /// Int flag; the entity does not limit how many entries of a category carry it.
        /// </summary>
        [DisplayName("默认")]
        public int IsDefault { get; set; }

        [DisplayName("允许编辑")]
        public int IsAllowEdit { get; set; }

        [DisplayName("允许删除")]
        public int IsAllowDelete { get; set; }

        [DisplayName("有效")]
        public int EnableMark { get; set; }

        /// <summary>
        /// Both this and EnableMark must be in their valid state for GetDicDetailByDicCode to
        /// return the entry.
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
