/*
 * Entity for a data-dictionary category. Categories nest through ParentId, and Sys_DicItemDetail
 * rows hang under a category by its DataItemId. A category's ItemCode is the code that
 * ISys_DicItemDetailService.GetDicDetailByDicCode looks up.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    /// <summary>
    /// 数据字典分类
    /// </summary>
    public class Sys_DicItem
    {
        [Key]
        [DisplayName("分类Id")]
        public Guid DataItemId { get; set; }

        /// <summary>
        /// Non-nullable, so every row carries a parent value that links it into the category tree.
        /// </summary>
        [DisplayName("上级分类Id")]
        public Guid ParentId { get; set; }

        /// <summary>
        /// This is the dicCode passed to GetDicDetailByDicCode to reach the category's details.
        /// </summary>
        [DisplayName("分类编码")]
        public string ItemCode { get; set; }

        [DisplayName("分类名称")]
        public string ItemName { get; set; }

        [DisplayName("快速查询")]
        public string QuickCode { get; set; }

        /// <summary>
        /// Orders categories among their siblings.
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
        /// DeleteDataItemByKey sets this mark on the categories and their details instead of
        /// removing rows.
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
