/*
 * Holds process-wide settings as static properties. LocalConfigHelper reads and writes them by
 * property name against the local XML file, so renaming a property breaks the link to its setting
 * node.
 */
namespace Ping.EntityFramework.Common
{
    /// <summary>
    /// 数据库类型
    /// </summary>
    public enum DataBaseType
    {
        /// <summary>
        /// MSSQL is value 0, so it is DbType's value until LoadConfig runs.
        /// DbHelper.CreateConnection accepts only Sqlite and throws for MSSQL, so settings must be
        /// loaded before any database access.
        /// </summary>
        MSSQL,
        Sqlite
    }

    /// <summary>
    /// 本地配置（由 LocalConfigHelper 从配置文件读入）
    /// </summary>
    public static class SystemInfo
    {
        public static string UserName { get; set; }
        public static string Password { get; set; }
        public static bool RememberPassword { get; set; }
        public static bool EncryptDbConnection { get; set; }
        /// <summary>
        /// DbHelper resolves the Data Source entry against the program directory, so a relative
        /// path such as Data/app.db is found next to the program.
        /// </summary>
        public static string DbConectionString { get; set; }
        public static DataBaseType DbType { get; set; }
        public static bool Authorization { get; set; }
        public static string CurrentStyle { get; set; }
        public static string FontStyle { get; set; }
        public static float FontSize { get; set; }
        public static int LockWaitMinute { get; set; }
        /// <summary>
        /// This is the only property with an initializer: 20 stays in effect when the file has no
        /// PageSize setting, while every other property keeps its type default.
        /// </summary>
        public static int PageSize { get; set; } = 20;
        public static string SplashScreen { get; set; }
        public static bool AutoStartUp { get; set; }
        public static bool AutoLogOn { get; set; }
        public static bool SqlTrace { get; set; }
        public static bool AutoUpdate { get; set; }
        public static string FtpUri { get; set; }
        public static string FtpUserName { get; set; }
        public static string FtpPassword { get; set; }
        public static string UpdateXmlName { get; set; }
    }
}
