using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    /// <summary>
    /// 模块按钮
    /// </summary>
    public class Sys_Button
    {
        /// <summary>
        /// 供取字段名用的实例
        /// </summary>
        public static Sys_Button Instance { get; } = new Sys_Button();

        /// <summary>
        /// EnCode_Column returns "ButtonCode" and Description_Column returns "Memo", so these
        /// accessors do not match the property names they resolve to.
        /// </summary>
        [Browsable(false)]
        public string ButtonId_Column => nameof(ButtonId);
        [Browsable(false)]
        public string ButtonName_Column => nameof(ButtonName);
        [Browsable(false)]
        public string EnCode_Column => nameof(ButtonCode);
        [Browsable(false)]
        public string Description_Column => nameof(Memo);

        [Key]
        [DisplayName("按钮Id")]
        public Guid ButtonId { get; set; }

        /// <summary>
        /// ModuleId links to Sys_Module.ModuleId, and ModuleName is stored beside it as text.
        /// </summary>
        [DisplayName("模块Id")]
        public Guid ModuleId { get; set; }

        [DisplayName("所属模块")]
        public string ModuleName { get; set; }

        [DisplayName("按钮编号")]
        public string ButtonCode { get; set; }

        [DisplayName("按钮名称")]
        public string ButtonName { get; set; }

        [DisplayName("快速查询")]
        public string QuickCode { get; set; }

        [DisplayName("排序码")]
        public int SortCode { get; set; }

        /// <summary>
        /// Flags are stored as int rather than bool, as on every Sys_ entity here.
        /// </summary>
        [DisplayName("允许编辑")]
        public int IsAllowEdit { get; set; }

        [DisplayName("允许删除")]
        public int IsAllowDelete { get; set; }

        /// <summary>
        /// Rows are filtered against DeleteMark.Normal cast to int, the same convention the host
        /// uses for users and modules.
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

        /// <summary>
        /// The modification fields are nullable, unlike CreateTime and CreateUserId, so a row may
        /// carry none.
        /// </summary>
        [DisplayName("修改时间")]
        public DateTime? ModifyTime { get; set; }

        [DisplayName("修改人Id")]
        public Guid? ModifyUserId { get; set; }

        [DisplayName("修改人")]
        public string ModifyUserName { get; set; }
    }
}
