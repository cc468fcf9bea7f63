/*
 * Checks the login-log and operate-log forms opened from the main window, over rows the program
 * wrote itself: failed logons, the logon made by Start, and writes made with the log flag.
 * SystemInfo.PageSize is set to 2 before each form opens, so newest-first lists span two pages.
 * Each test reads grid text through Column, moves between pages, filters with the form's inputs,
 * and exports to CSV. Private controls are reached by reflection through Field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Ping.EntityFramework.BaseHost;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.BaseSystem.UI.Forms;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Winform.Pager;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The login log and the operate log, opened from the main window, over rows the program wrote.
    /// </summary>
    public class LogTests : ProgramTest
    {
        [Fact]
        public void LoginLog_ListsLogonsNewestFirstByPageFilteredAndExported()
        {
            string message;
            // Two failed logons with a wrong password and an unknown user come before Start's
            // successful admin logon, giving three rows.
            Assert.False(Program.Logon("admin", "wrong", out message));
            Assert.False(Program.Logon("nobody", "admin", out message));
            // The pause puts the failed logons strictly earlier than the logon Start writes, which
            // the begin-time filter at the end relies on.
            Thread.Sleep(10);
            var main = Start();
            SystemInfo.PageSize = 2;
            var form = OpenModule<frmLoginLog>(main);
            var pager = Field<DevGridViewPager>(form, "devGridViewPager");

            Field<SimpleButton>(form, "btnSearch").PerformClick();
            // Newest first, page 1 holds Start's successful admin logon and then the nobody
            // failure. Page 2 holds the first admin failure.
            Assert.Equal(3, pager.PagerInfo.RecordCount);
            Assert.Equal(new[] { "admin", "nobody" }, Column(pager, "UserName"));
            Assert.Equal(new[] { "Success", "Fail" }, Column(pager, "Status"));
            Assert.Equal(new[] { "PC", "PC" }, Column(pager, "DeviceType"));
            var time = ServiceFactoty<ISys_LoginLogService>.Instance.First(l => l.UserName == "nobody").LoginTime;
            // The grid shows LoginTime to the second in yyyy-MM-dd HH:mm:ss form.
            Assert.Equal(time.ToString("yyyy-MM-dd HH:mm:ss"), Column(pager, "LoginTime")[1]);

            pager.GoToPage(2);
            Assert.Equal(new[] { "admin" }, Column(pager, "UserName"));
            Assert.Equal(new[] { "Fail" }, Column(pager, "Status"));

            pager.GoToPage(1);
            // Part of a name, "nob", is enough to match "nobody".
            Field<TextEdit>(form, "cbbLoginName").Text = "nob";
            Field<SimpleButton>(form, "btnSearch").PerformClick();
            Assert.Equal(new[] { "nobody" }, Column(pager, "UserName"));

            var file = Path.Combine(Folder, "login.csv");
            pager.Export(file);
            var lines = File.ReadAllLines(file);
            // The export holds a header line plus the one filtered row.
            Assert.Equal(2, lines.Length);
            Assert.Contains("nobody", lines[1]);

            Field<TextEdit>(form, "cbbLoginName").Text = string.Empty;
            // The begin time is set to the newest admin row's time, so only Start's successful
            // logon remains.
            Field<DateEdit>(form, "dteBeginTime").DateTime = ServiceFactoty<ISys_LoginLogService>.Instance.First(l => l.UserName == "admin", "Id desc").CreateTime;
            Field<SimpleButton>(form, "btnSearch").PerformClick();
            Assert.Equal(new[] { "Success" }, Column(pager, "Status"));
        }

        [Fact]
        public void OperateLog_ListsLoggedWritesNewestFirstByPageFilteredAndExported()
        {
            var main = Start();
            var configs = ServiceFactoty<ISys_ConfigService>.Instance;
            var config = new Sys_Config { ItemCode = "LogTest", ItemValue = "1", CreateTime = DateTime.Now };
            configs.AddEntity(config, true);
            // The pause keeps the config insert earlier than the later writes, so the end-date
            // filter at 581 keeps the insert alone.
            Thread.Sleep(10);
            config.ItemValue = "2";
            configs.Update(config, null, true);
            configs.Delete(c => c.ConfigId == config.ConfigId, true);
            ServiceFactoty<ISys_RoleService>.Instance.AddEntity(new Sys_Role { RoleName = "LogTest", CreateTime = DateTime.Now }, true);
            SystemInfo.PageSize = 2;
            var form = OpenModule<frmOperateLog>(main);
            var pager = Field<DevGridViewPager>(form, "pager");

            Field<SimpleButton>(form, "btnSearch").PerformClick();
            // There are four logged writes: the config's insert, update and delete, and one role
            // insert. The two newest, role insert and config delete, fill page 1.
            Assert.Equal(4, pager.PagerInfo.RecordCount);
            Assert.Equal(new[] { "Sys_Role", "Sys_Config" }, Column(pager, "TableName"));
            Assert.Equal(new[] { "insert", "delete" }, Column(pager, "ActionType"));
            // The rows carry the name of the user Start logged in, not a login code.
            Assert.Equal(new[] { "超级管理员", "超级管理员" }, Column(pager, "UserName"));

            pager.GoToPage(2);
            Assert.Equal(new[] { "update", "insert" }, Column(pager, "ActionType"));

            pager.GoToPage(1);
            Field<TextEdit>(form, "txtKeyWord").Text = "Config";
            Field<SimpleButton>(form, "btnSearch").PerformClick();
            // The keyword matches three Sys_Config rows. Page 1 shows the newest two, delete and
            // update.
            Assert.Equal(3, pager.PagerInfo.RecordCount);
            Assert.Equal(new[] { "delete", "update" }, Column(pager, "ActionType"));

            var file = Path.Combine(Folder, "operate.csv");
            pager.Export(file);
            var lines = File.ReadAllLines(file);
            // The export writes a header plus all three matching rows, not just the two on the
            // page.
            Assert.Equal(4, lines.Length);
            Assert.All(lines.Skip(1), l => Assert.Contains("Sys_Config", l));

            // The end date is set to the time of the earliest operate-log row, the config insert.
            // Only that insert remains under the keyword.
            Field<DateEdit>(form, "dteEndDate").DateTime = ServiceFactoty<ISys_OperateLogService>.Instance.First(l => true, "Id").CreateTime;
            Field<SimpleButton>(form, "btnSearch").PerformClick();
            Assert.Equal(new[] { "insert" }, Column(pager, "ActionType"));
        }

        private static T Field<T>(object owner, string name)
        {
            // Reads a non-public instance field declared on the owner's own type. A wrong name
            // leaves GetField returning null, and the read then throws.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>The texts the grid shows in a column, top to bottom.</summary>
        private static string[] Column(DevGridView pager, string field)
        {
            // FormattedValue is the text the cell shows, so dates come back already formatted.
            var grid = pager.GridView.GridControl;
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[field].FormattedValue)).ToArray();
        }
    }
}
