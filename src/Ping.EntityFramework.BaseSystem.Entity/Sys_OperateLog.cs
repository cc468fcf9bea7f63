/*
 * Entity for one logged operation; IBaseService writes one when a method's isLog argument is true.
 * Its int Id is an auto-increment key. Msg and EventName describe the operation, and TableName,
 * ModuleName and UserName place it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    /// <summary>
    /// 操作日志
    /// </summary>
    public class Sys_OperateLog
    {
        [Key]
        [DisplayName("序号")]
        public int Id { get; set; }

        [DisplayName("操作")]
        public string EventName { get; set; }

        [DisplayName("数据表")]
        public string TableName { get; set; }

        /// <summary>
        /// Stored as int; no enum type is declared on the property.
        /// </summary>
        [DisplayName("操作类型")]
        public int ActionType { get; set; }

        [DisplayName("操作人")]
        public string UserName { get; set; }

        [DisplayName("模块")]
        public string ModuleName { get; set; }

        [DisplayName("内容")]
        public string Msg { get; set; }

        [DisplayName("客户端IP")]
        public string ClientIP { get; set; }

        /// <summary>
        /// LogTime and CreateTime are separate columns and need not match.
        /// </summary>
        [DisplayName("操作时间")]
        public DateTime LogTime { get; set; }

        [DisplayName("创建时间")]
        public DateTime CreateTime { get; set; }
    }
}
