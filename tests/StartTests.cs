/*
 * Checks how the program starts and logs on, and the local settings window opened from its module
 * tree. Each test runs on a fresh copy of the shipped config and a fresh database, set up by the
 * base class. Success and failure paths are both checked against the login log table, so the
 * number of log rows each test expects is exact. Settings tests go from the grid of frmLocalSet
 * through its save button to the XML file and back into the static SystemInfo values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Ping.EntityFramework.BaseHost;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.BaseSystem.UI;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils.Extension;
using Ping.EntityFramework.Winform.GridRepositoryItem;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The start, the logon and its log, the main window, and the local settings opened from it.
    /// </summary>
    public class StartTests : ProgramTest
    {
        /// <summary>
        /// Reads a private instance field by reflection. It only looks at the runtime type itself,
        /// so fields declared on a base class are not found. A name that is not found makes
        /// GetField return null, and the call then throws NullReferenceException.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Searches depth first: a node's children are searched before its later siblings. The
        /// first node whose Tag is a Sys_Module with this FormName is returned, or null if none
        /// matches.
        /// </summary>
        private static TreeNode FindNode(TreeNodeCollection nodes, string formName)
        {
            foreach (TreeNode node in nodes)
            {
                var module = node.Tag as Sys_Module;
                if (module != null && module.FormName == formName) return node;
                var found = FindNode(node.Nodes, formName);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>
        /// Every test starts with a new database, so this list holds only the rows written during
        /// the current test.
        /// </summary>
        private static List<Sys_LoginLog> LoginLog()
        {
            return ServiceFactoty<ISys_LoginLogService>.Instance.QueryList(l => true);
        }

        /// <summary>
        /// Each setting keeps its value in the "type" attribute of its setting element. The file is
        /// read fresh from disk on each call, so it shows what was last saved. A setting name that
        /// is not present makes SelectSingleNode return null and the attribute access throw.
        /// </summary>
        private string ConfigValue(string name)
        {
            var doc = new XmlDocument();
            doc.Load(LocalConfigHelper.ConfigFile);
            return doc.SelectSingleNode("/configuration/setting[@name='" + name + "']").Attributes["type"].Value;
        }

        /// <summary>
        /// The whole document is loaded, changed and written back. It must run before Program.Main,
        /// which reads the file itself.
        /// </summary>
        private void SetConfigValue(string name, string value)
        {
            var doc = new XmlDocument();
            doc.Load(LocalConfigHelper.ConfigFile);
            doc.SelectSingleNode("/configuration/setting[@name='" + name + "']").Attributes["type"].Value = value;
            doc.Save(LocalConfigHelper.ConfigFile);
        }

        [Fact]
        public void StartWithShippedConfigListsSeededModulesAndLogsSuccess()
        {
            // The credentials come from the copied config, loaded into SystemInfo by the base
            // constructor.
            var main = Start(SystemInfo.UserName, SystemInfo.Password);
            var tree = (TreeView)main.Controls.Find("tvModule", true).Single();
            foreach (var form in new[] { "Forms.frmUser", "Forms.frmRole", "Forms.frmOrganization", "Forms.frmModule", "Forms.frmConfigEdit", "Forms.frmLoginLog", "Forms.frmOperateLog", "frmLocalSet" })
                Assert.NotNull(FindNode(tree.Nodes, "Ping.EntityFramework.BaseSystem.UI." + form));
            Assert.True(GlobaData.IsSuperAdmin);
            // Single also proves that exactly one log row was written for this logon.
            var log = LoginLog().Single();
            Assert.Equal(LoginStatus.Success.ToInt(), log.Status);
            Assert.Equal("admin", log.UserName);
        }

        [Fact]
        public void WrongPasswordSaysWhyLogsFailureAndShowsNoMainWindow()
        {
            // Program.Main connects with the connection string in the file, so the file is pointed
            // at this test's database first.
            SetConfigValue("DbConectionString", SystemInfo.DbConectionString);
            SetConfigValue("Password", "wrong");
            var texts = new List<string>();
            // Main's message box is answered and its text recorded. Handle fails the test if no
            // modal window opened.
            Modal.Handle(Program.Main, Modal.Answer(texts));
            Assert.Equal("密码错误！", texts.Single());
            Assert.Equal(LoginStatus.Fail.ToInt(), LoginLog().Single().Status);
            Assert.False(Application.OpenForms.OfType<frmMain>().Any());
        }

        [Fact]
        public void DisabledOrUnknownAccountIsRefused()
        {
            string message;
            Assert.False(Program.Logon("nobody", "admin", out message));
            Assert.Equal("用户不存在！", message);
            // Disables the admin account directly in the database, so the second logon reaches the
            // disabled-account check.
            ServiceFactoty<ISys_UserService>.Instance.Update(u => new Sys_User { EnableMark = 0 }, u => u.UserCode == "admin");
            Assert.False(Program.Logon("admin", "admin", out message));
            Assert.Equal("用户已禁用！", message);
            // Both refusals, the unknown account and the disabled one, must leave a failure row.
            Assert.Equal(2, LoginLog().Count(l => l.Status == LoginStatus.Fail.ToInt()));
        }

        [Fact]
        public void LocalSettingsOpenFromTheTreeWithOneRowPerSetting()
        {
            var main = Start();
            var form = OpenModule<frmLocalSet>(main);
            var view = Field<GridView>(form, "gridView1");
            Assert.Equal(LocalConfigHelper.GetNodeList().Count, view.RowCount);
            // Each grid row is a GridEditorItem whose RepositoryItem.Tag holds the setting name.
            // Single fails if the name is missing or appears twice.
            var dbType = Enumerable.Range(0, view.RowCount).Select(i => (GridEditorItem)view.GetRow(i)).Single(r => (string)r.RepositoryItem.Tag == "DbType");
            Assert.IsType<RepositoryItemComboBox>(dbType.RepositoryItem);
            Assert.Equal("Sqlite", dbType.Value);
            // the font picker edits the font's name, the size takes a number
            Func<string, object> editor = name => Enumerable.Range(0, view.RowCount).Select(i => (GridEditorItem)view.GetRow(i)).Single(r => (string)r.RepositoryItem.Tag == name).RepositoryItem;
            Assert.IsType<RepositoryItemFontEdit>(editor("FontStyle"));
            Assert.IsType<RepositoryItemSpinEdit>(editor("FontSize"));
        }

        [Fact]
        public void SavedSettingsReachConfigFileSystemInfoAndNextStart()
        {
            var main = Start();
            var form = OpenModule<frmLocalSet>(main);
            var view = Field<GridView>(form, "gridView1");
            // Maps a setting name to its row index, with the same Tag lookup as above.
            Func<string, int> row = name => Enumerable.Range(0, view.RowCount).Single(i => (string)((GridEditorItem)view.GetRow(i)).RepositoryItem.Tag == name);
            // Every setting's value is written into the same grid column, addressed by that field
            // name.
            view.SetRowCellValue(row("PageSize"), "下拉设置", "50");
            view.SetRowCellValue(row("FontStyle"), "下拉设置", "黑体");
            view.SetRowCellValue(row("CurrentStyle"), "下拉设置", "Office 2019 Black");
            // A blank user name is written here, yet the file is expected to keep "admin" after
            // the save.
            view.SetRowCellValue(row("UserName"), "下拉设置", "");
            var texts = new List<string>();
            // The save opens a message box, which is answered with OK. Its text is recorded but
            // not checked.
            Modal.Handle(() => Field<Button>(form, "btnSave").PerformClick(), Modal.Answer(texts));

            Assert.Equal("50", ConfigValue("PageSize"));
            Assert.Equal("黑体", ConfigValue("FontStyle"));
            Assert.Equal("Office 2019 Black", ConfigValue("CurrentStyle"));
            Assert.Equal("admin", ConfigValue("UserName"));
            Assert.Equal(50, SystemInfo.PageSize);
            Assert.Equal("Office 2019 Black", SystemInfo.CurrentStyle);

            // Overwrites the static value before reloading, so the later assert can only pass if
            // LoadConfig reads 50 back from the file.
            SystemInfo.PageSize = 20;
            LocalConfigHelper.LoadConfig();
            Assert.Equal(50, SystemInfo.PageSize);
            Assert.Equal("黑体", SystemInfo.FontStyle);
        }
    }
}
