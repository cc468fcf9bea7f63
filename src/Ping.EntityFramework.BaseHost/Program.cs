using System;
using System.Windows.Forms;
using Ping.EntityFramework.BaseSystem.UI;
using Ping.EntityFramework.Common;

namespace Ping.EntityFramework.BaseHost
{
    public static class Program
    {
        /// <summary>
        /// 程序入口：读入本地配置，打开本地设置
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            LocalConfigHelper.LoadConfig();
            Application.Run(new frmLocalSet());
        }
    }
}
