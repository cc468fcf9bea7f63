using System;

namespace Ping.EntityFramework.Common
{
    /// <summary>
    /// 运行时全局数据（登录后由启动程序设置）
    /// </summary>
    public static class GlobaData
    {
        /// <summary>
        /// 当前用户是否超级管理员
        /// </summary>
        public static bool IsSuperAdmin { get; set; }

        /// <summary>
        /// 当前登录用户
        /// </summary>
        public static LoginUserInfo LoginUserInfo { get; set; }

        /// <summary>
        /// 当前打开的模块
        /// </summary>
        public static Guid SelectModuleId { get; set; }
    }

    /// <summary>
    /// 登录用户信息
    /// </summary>
    public class LoginUserInfo
    {
        public Guid UserId { get; set; }
        public string UserName { get; set; }
    }
}
