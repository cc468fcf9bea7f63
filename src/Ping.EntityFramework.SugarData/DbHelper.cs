/*
 * Opens SQLite connections from the connection string in SystemInfo and creates the database on
 * first run. OpenOrCreateDatabase checks whether the file exists before opening it. When the file
 * was absent, it runs the bundled script and sets the admin password in one transaction, and it
 * deletes the file if any step fails. Every connection uses the Data Source resolved against the
 * program directory.
 */
using System;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.Utils;

namespace Ping.EntityFramework.SugarData
{
    /// <summary>
    /// 数据库连接与建库
    /// </summary>
    public static class DbHelper
    {
        /// <summary>
        /// 建库脚本（随程序发布，相对于程序目录）
        /// </summary>
        public const string ScriptFile = @"Database/BaseSystem.sql";

        /// <summary>
        /// 打开数据库；数据库文件不存在时用建库脚本新建，并写入超级管理员（admin）的加密密码。
        /// 连接串中相对的 Data Source 按程序目录解析
        /// </summary>
        public static void OpenOrCreateDatabase()
        {
            // The existence check comes before CreateConnection because opening a SQLite
            // connection to a missing file creates that file empty.
            string file = DataSourcePath();
            bool exists = File.Exists(file);
            using (var conn = CreateConnection())
            {
                // An existing database is left as it is, and the connection opened above is simply
                // disposed.
                if (exists) return;
                try
                {
                    using (var tran = conn.BeginTransaction())
                    {
                        var cmd = conn.CreateCommand();
                        cmd.Transaction = tran;
                        // The whole script runs as one command, so it may hold many statements. It
                        // must create Sys_User with an admin row, or the update below changes
                        // nothing.
                        cmd.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ScriptFile));
                        cmd.ExecuteNonQuery();
                        // 密码与用户窗体相同：以相同的密钥 AES 加密
                        cmd.CommandText = "UPDATE Sys_User SET Password = @Password WHERE UserCode = @UserCode";
                        cmd.Parameters.Add(new SqliteParameter("@Password", CryptoUtil.AESEncrypt("admin", Strings.StringTable.GetString486())));
                        cmd.Parameters.Add(new SqliteParameter("@UserCode", "admin"));
                        cmd.ExecuteNonQuery();
                        tran.Commit();
                    }
                }
                catch
                {
                    // 建库失败时不留下空库，下次启动重新建
                    conn.Close();
                    // Pooled connections can keep the file open; clearing the pools lets
                    // File.Delete remove it.
                    SqliteConnection.ClearAllPools();
                    File.Delete(file);
                    // Rethrows with the original stack once the file is gone, so the caller still
                    // sees the failure.
                    throw;
                }
            }
        }

        /// <summary>
        /// 打开一个连接（SystemInfo.DbType 须为 Sqlite）
        /// </summary>
        internal static DbConnection CreateConnection()
        {
            // Only SQLite is supported. If DbType is still the MSSQL default, for example before
            // LoadConfig, every database call throws here.
            if (SystemInfo.DbType != DataBaseType.Sqlite)
                throw new NotSupportedException("不支持的数据库类型：" + SystemInfo.DbType);
            var builder = new DbConnectionStringBuilder { ConnectionString = SystemInfo.DbConectionString };
            // Replaces Data Source with its resolved absolute path and keeps the other connection
            // string keys as written.
            builder["Data Source"] = DataSourcePath();
            var conn = new SqliteConnection(builder.ConnectionString);
            // The connection is returned already open, and the caller owns and disposes it.
            conn.Open();
            return conn;
        }

        /// <summary>
        /// 连接串中 Data Source 的完整路径
        /// </summary>
        private static string DataSourcePath()
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = SystemInfo.DbConectionString };
            // Path.Combine keeps an absolute Data Source unchanged, while Data/app.db becomes that
            // path under the program directory. A connection string without a Data Source key
            // makes the indexer throw ArgumentException.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Convert.ToString(builder["Data Source"]));
        }
    }
}
