/*
 * Entity for a user account. Program.Logon finds it by UserCode among non-deleted rows and
 * requires EnableMark to equal EnableMark.Enable. It then compares Password with the AES
 * encryption of the entered password, so Password must be saved in that same encrypted form. The
 * account whose code is exactly "admin" becomes super admin. UserName is the display name copied
 * into the login info and the login log.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Ping.EntityFramework.BaseSystem.Entity
{
    /// <summary>
    /// 用户
    /// </summary>
    public class Sys_User
    {
        /// <summary>
        /// 字段名
        /// </summary>
        public static class _
        {
            /// <summary>
            /// Account holds "UserCode", the name of the login-code column.
            /// </summary>
            public const string Account = nameof(Sys_User.UserCode);
        }

        [Key]
        [DisplayName("用户Id")]
        public Guid UserId { get; set; }

        /// <summary>
        /// Matched exactly at logon; "admin" grants super-admin rights.
        /// </summary>
        [DisplayName("登录账号")]
        public string UserCode { get; set; }

        [DisplayName("用户名")]
        public string UserName { get; set; }

        /// <summary>
        /// Holds the AES output, never plain text, for Logon's comparison to succeed.
        /// </summary>
        [DisplayName("密码")]
        public string Password { get; set; }

        [DisplayName("部门Id")]
        public Guid OrgId { get; set; }

        [DisplayName("所属部门")]
        public string OrgName { get; set; }

        [DisplayName("性别")]
        public int Sex { get; set; }

        [DisplayName("快速查询")]
        public string QuickCode { get; set; }

        [DisplayName("电子邮件")]
        public string Email { get; set; }

        [DisplayName("手机")]
        public string Mobile { get; set; }

        [DisplayName("电话")]
        public string Telephone { get; set; }

        /// <summary>
        /// Logon does not check this field.
        /// </summary>
        [DisplayName("审核状态")]
        public int AuditStatus { get; set; }

        /// <summary>
        /// Logon reports the account as disabled unless this equals EnableMark.Enable.
        /// </summary>
        [DisplayName("有效")]
        public int EnableMark { get; set; }

        /// <summary>
        /// Rows not equal to DeleteMark.Normal are invisible to Logon.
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
