/*
 * Entity for one logon attempt, written by Program.Logon on success and on failure. Its int Id is
 * an auto-increment key, which AddEntity writes back to the entity. The nested "_" class turns
 * property names into constants for code that needs column names as strings, such as orderBy
 * arguments.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    /// <summary>
    /// 登录日志
    /// </summary>
    public class Sys_LoginLog
    {
        /// <summary>
        /// 字段名
        /// </summary>
        public static class _
        {
            /// <summary>
            /// Each constant holds the property's own name via nameof, so renaming a property
            /// updates the constant too.
            /// </summary>
            public const string Id = nameof(Sys_LoginLog.Id);
            public const string UserName = nameof(Sys_LoginLog.UserName);
            public const string NickName = nameof(Sys_LoginLog.NickName);
            public const string Status = nameof(Sys_LoginLog.Status);
            public const string LoginTime = nameof(Sys_LoginLog.LoginTime);
            public const string IP = nameof(Sys_LoginLog.IP);
            public const string DeviceType = nameof(Sys_LoginLog.DeviceType);
            public const string SystemInfo = nameof(Sys_LoginLog.SystemInfo);
            public const string Message = nameof(Sys_LoginLog.Message);
            public const string Area = nameof(Sys_LoginLog.Area);
        }

        [Key]
        [DisplayName("序号")]
        public int Id { get; set; }

        /// <summary>
        /// Holds the account code exactly as typed at logon, even when no such user exists.
        /// </summary>
        [DisplayName("登录账号")]
        public string UserName { get; set; }

        /// <summary>
        /// Holds Sys_User.UserName of the matched account, or an empty string when none matched.
        /// </summary>
        [DisplayName("用户名")]
        public string NickName { get; set; }

        /// <summary>
        /// LoginStatus.Success or LoginStatus.Fail cast to int.
        /// </summary>
        [DisplayName("登录状态")]
        public int Status { get; set; }

        [DisplayName("登录时间")]
        public DateTime LoginTime { get; set; }

        [DisplayName("IP地址")]
        public string IP { get; set; }

        [DisplayName("设备类型")]
        public int DeviceType { get; set; }

        /// <summary>
        /// The text of Environment.OSVersion at logon.
        /// </summary>
        [DisplayName("系统信息")]
        public string SystemInfo { get; set; }

        /// <summary>
        /// The outcome text shown to the user, e.g. the wrong-password message.
        /// </summary>
        [DisplayName("登录信息")]
        public string Message { get; set; }

        /// <summary>
        /// Program.Logon does not set this, so rows it writes leave Area null.
        /// </summary>
        [DisplayName("登录地区")]
        public string Area { get; set; }

        [DisplayName("创建时间")]
        public DateTime CreateTime { get; set; }
    }
}
