/*
 * Runs the WinForms host: it loads local settings, opens the database and signs in with the
 * account stored in SystemInfo, all before any window exists. Logon is the only gate to frmMain.
 * It fills GlobaData with the signed-in user and the super-admin flag, and frmMain reads both in
 * its constructor, so a successful Logon must come first. Every attempt, whatever its outcome, is
 * stored as one Sys_LoginLog row. That row carries the typed account code, the outcome text and
 * the first IPv4 address of this machine.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils;
using Ping.EntityFramework.Utils.Extension;
using Strings;

namespace Ping.EntityFramework.BaseHost
{
    public static class Program
    {
        /// <summary>
        /// 程序入口：读入本地配置，打开数据库，以配置的账号登录，显示主窗体
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Both rendering calls must run before the first window is created; WinForms rejects
            // SetCompatibleTextRenderingDefault once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            LocalConfigHelper.LoadConfig();
            DbHelper.OpenOrCreateDatabase();
            string message;
            // On failure the message is shown and Main returns without starting the message loop,
            // so the process ends.
            if (!Logon(SystemInfo.UserName, SystemInfo.Password, out message))
            {
                MessageBoxUtil.Error(message);
                return;
            }
            // frmMain's constructor dereferences GlobaData.LoginUserInfo, which only a successful
            // Logon assigns.
            Application.Run(new frmMain());
        }

        /// <summary>
        /// 登录：账号须启用且未删除，密码按用户窗体的方式加密后比较；成功时设置登录信息，成败都写登录日志
        /// </summary>
        public static bool Logon(string userCode, string password, out string message)
        {
            // Deleted accounts are excluded here, but disabled ones are still found, so the checks
            // below can report "disabled" apart from "not found".
            var user = ServiceFactoty<ISys_UserService>.Instance.First(
                u => u.UserCode == userCode && u.DeleteMark == DeleteMark.Normal.ToInt());
            // The checks run in order and the first failure sets the message: missing account,
            // then disabled, then password. A null password is encrypted as an empty string. The
            // stored Password must therefore be the AES output under the same StringTable key.
            if (user == null)
                message = "用户不存在！";
            else if (user.EnableMark != EnableMark.Enable.ToInt())
                message = "用户已禁用！";
            else if (user.Password != CryptoUtil.AESEncrypt(password ?? string.Empty, StringTable.GetString486()))
                message = "密码错误！";
            else
                message = "登录成功";
            // Success is derived from the message text, so this literal and the one assigned above
            // must stay identical or every logon reads as failed.
            var success = message == "登录成功";
            if (success)
            {
                // GlobaData is only written on success; a failed attempt leaves any earlier values
                // in place.
                GlobaData.LoginUserInfo = new LoginUserInfo { UserId = user.UserId, UserName = user.UserName };
                // Super-admin status is an exact, case-sensitive match on the account code
                // "admin".
                GlobaData.IsSuperAdmin = user.UserCode == "admin";
            }
            // UserName keeps the code as typed, even for unknown accounts, while NickName is empty
            // when no account matched; LoginTime and CreateTime read the clock separately.
            ServiceFactoty<ISys_LoginLogService>.Instance.AddEntity(new Sys_LoginLog
            {
                UserName = userCode,
                NickName = user == null ? string.Empty : user.UserName,
                Status = (success ? LoginStatus.Success : LoginStatus.Fail).ToInt(),
                LoginTime = DateTime.Now,
                CreateTime = DateTime.Now,
                IP = GetLocalIP(),
                DeviceType = LoginDeviceType.PC.ToInt(),
                SystemInfo = Environment.OSVersion.ToString(),
                Message = message
            });
            return success;
        }

        /// <summary>
        /// Resolves this host's own name through DNS and returns the first IPv4 address as text,
        /// for the login log.
        /// </summary>
        private static string GetLocalIP()
        {
            // Only InterNetwork (IPv4) addresses qualify; IPv6-only results count as none.
            var address = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return address == null ? IPAddress.Loopback.ToString() : address.ToString();
        }
    }
}
