/*
 * Drives user management through the real forms: the user list, its edit dialog, and the role
 * selection dialog. Each test seeds users, organizations or roles directly through the services,
 * logs on, and opens frmUser from the main window. It then presses buttons by reflection and
 * answers any modal windows through Modal.Handle. Results are checked both in the grid rows of the
 * list's pager and in the database, read again with User.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Ping.EntityFramework.BaseHost;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.BaseSystem.UI.Forms;
using Ping.EntityFramework.BaseSystem.UI.UserControls;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils;
using Ping.EntityFramework.Winform.Pager;
using Strings;
using Xunit;

namespace Tests
{
    /// <summary>
    /// User management (frmUser, frmUserEdit, frmSelectRole) driven from the main window.
    /// </summary>
    public class UserTests : ProgramTest
    {
        /// <summary>
        /// The seeded admin account and the seeded root organization. AddUser uses them as the
        /// default creator and organization, and the asserts compare against them.
        /// </summary>
        private static readonly Guid AdminId = new Guid("20000000-0000-0000-0000-000000000001");
        private static readonly Guid RootOrgId = new Guid("10000000-0000-0000-0000-000000000001");

        /// <summary>The password a new or reset account gets (the configured default, encrypted).</summary>
        private static string DefaultPassword => CryptoUtil.AESEncrypt(ConfigTool.GetItemValue<string>(StringTable.GetString485(), StringTable.GetString61()), StringTable.GetString486());

        /// <summary>
        /// Walks up from the runtime type through its base types. This is needed because reflection
        /// does not return private fields that are declared on a base class. A name found nowhere
        /// throws ArgumentException carrying that name.
        /// </summary>
        private static T F<T>(object form, string name)
        {
            for (var type = form.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null) return (T)field.GetValue(form);
            }
            throw new ArgumentException(name);
        }

        /// <summary>
        /// DoEvents lets the messages queued by the click run before the test reads the form's
        /// state.
        /// </summary>
        private static void Click(object form, string button)
        {
            F<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        private static DevGridViewPager Pager(frmUser list) => F<DevGridViewPager>(list, "devGridViewPager1");

        /// <summary>
        /// Reads only the rows of the page currently shown, through row handles 0 to RowCount-1.
        /// </summary>
        private static List<Sys_User> Rows(DevGridView grid) =>
            Enumerable.Range(0, grid.GridView.RowCount).Select(i => (Sys_User)grid.GridView.GetRow(i)).ToList();

        /// <summary>Focuses the grid row of the user with this code.</summary>
        private static void Focus(frmUser list, string userCode)
        {
            // The index from Rows is used directly as a row handle, since Rows read each row by
            // that same handle. FindIndex gives -1 when the code is not on the page, and the
            // assert turns that into a clear failure.
            var grid = Pager(list).GridView;
            grid.FocusedRowHandle = Rows(Pager(list)).FindIndex(u => u.UserCode == userCode);
            Assert.True(grid.FocusedRowHandle >= 0, userCode + " is not listed");
        }

        /// <summary>
        /// The tests rely on this returning null when no user has that code.
        /// </summary>
        private static Sys_User User(string userCode) =>
            ServiceFactoty<ISys_UserService>.Instance.First(u => u.UserCode == userCode);

        /// <summary>Adds a user through the services, as the seed does (password encrypted with the forms' key).</summary>
        private static Sys_User AddUser(string code, string name, Guid? createUserId = null, string password = "pw")
        {
            // A user added this way is enabled, not deleted, belongs to the root organization, and
            // was created by the admin unless a creator is given.
            var user = new Sys_User
            {
                UserCode = code, UserName = name, OrgId = RootOrgId, Password = CryptoUtil.AESEncrypt(password, StringTable.GetString486()),
                EnableMark = 1, DeleteMark = 0, CreateTime = DateTime.Now, CreateUserId = createUserId ?? AdminId
            };
            ServiceFactoty<ISys_UserService>.Instance.AddEntity(user);
            return user;
        }

        /// <summary>Fills the edit dialog as a user types.</summary>
        private static void Fill(frmUserEdit edit, string code, string name, bool pickOrg = true, string email = "", string mobile = "", string telephone = "")
        {
            F<TextEdit>(edit, "txtUserCode").Text = code;
            F<TextEdit>(edit, "txtUserName").Text = name;
            // Index 1 selects an organization, which AddsUser expects to be the root one. Index 0
            // is the choice that RefusesBadInput expects to be rejected.
            F<OrganizationSelector>(edit, "organizationSelector1").Controls.OfType<ComboBox>().Single().SelectedIndex = pickOrg ? 1 : 0;
            F<TextEdit>(edit, "txtEmail").Text = email;
            F<TextEdit>(edit, "txtMobile").Text = mobile;
            F<TextEdit>(edit, "txtTelephone").Text = telephone;
        }

        [Fact]
        public void ListsUsersPageByPage()
        {
            // Codes u00 to u11. Together with the seeded admin that makes 13 users before one is
            // marked deleted.
            for (int i = 0; i < 12; i++) AddUser("u" + i.ToString("00"), "用户" + i);
            ServiceFactoty<ISys_UserService>.Instance.Update(u => new Sys_User { DeleteMark = 1 }, u => u.UserCode == "u11");
            SystemInfo.PageSize = 5;
            var list = OpenModule<frmUser>(Start());
            var pager = Pager(list);

            // 13 users less the deleted one: 12 rows, pages of 5, 5, 2
            Assert.Equal(5, pager.PagerInfo.PageSize);
            Assert.Equal(12, pager.PagerInfo.RecordCount);
            Assert.Equal(3, pager.PagerInfo.PageCount);
            Assert.Equal(5, pager.GridView.RowCount);
            // OrderBy makes the check independent of the row order within the page.
            pager.GoToPage(3);
            Assert.Equal(new[] { "u09", "u10" }, Rows(pager).Select(u => u.UserCode).OrderBy(c => c));
            Assert.DoesNotContain(Rows(pager), u => u.UserCode == "u11");

            // a search from the last page with fewer matches: the pager moves back and shows them
            F<TextEdit>(list, "txtKeywords").Text = "u05";
            Click(list, "btnSearch");
            // A single match fits on page 1, so the pager must leave page 3 to show it.
            Assert.Equal(1, pager.PagerInfo.CurrenetPageIndex);
            Assert.Equal(new[] { "u05" }, Rows(pager).Select(u => u.UserCode));
        }

        [Fact]
        public void SearchesByCodeOrName()
        {
            AddUser("zhang", "张三");
            AddUser("li", "李四");
            AddUser("wang", "王五张");
            var list = OpenModule<frmUser>(Start());

            // Both users whose names contain this character match, which also needs the
            // surrounding spaces to be ignored.
            F<TextEdit>(list, "txtKeywords").Text = " 张 ";
            Click(list, "btnSearch");
            Assert.Equal(new[] { "zhang", "wang" }, Rows(Pager(list)).Select(u => u.UserCode));

            // "zha" only appears in a user code, so the match is on the code.
            F<TextEdit>(list, "txtKeywords").Text = "zha";
            Click(list, "btnSearch");
            Assert.Equal(new[] { "zhang" }, Rows(Pager(list)).Select(u => u.UserCode));

            // typing filters with the text as it now reads
            F<TextEdit>(list, "txtKeywords").Text = "li";
            // No search click here: changing the text alone is expected to refilter the rows.
            Assert.Equal(new[] { "li" }, Rows(Pager(list)).Select(u => u.UserCode));
        }

        [Fact]
        public void ExportsAllMatchingUsers()
        {
            // exp0 to exp6, of which exp6 is then marked deleted. "other" does not match the
            // keyword. With pages of 5, the six matching users need two pages.
            for (int i = 0; i < 7; i++) AddUser("exp" + i, "导出" + i);
            AddUser("other", "其他");
            ServiceFactoty<ISys_UserService>.Instance.Update(u => new Sys_User { DeleteMark = 1 }, u => u.UserCode == "exp6");
            SystemInfo.PageSize = 5;
            var list = OpenModule<frmUser>(Start());
            F<TextEdit>(list, "txtKeywords").Text = "exp";
            Click(list, "btnSearch");

            var file = Path.Combine(Folder, "users.csv");
            Pager(list).Export(file);
            var lines = File.ReadAllLines(file);
            Assert.Equal(7, lines.Length); // header + exp0..exp5, beyond the page of 5
            // The commas on both sides make the code a field of its own in the line, so, for
            // example, "exp1" cannot match inside another value.
            for (int i = 0; i < 6; i++) Assert.Contains(lines, l => l.Contains(",exp" + i + ","));
            Assert.DoesNotContain(lines, l => l.Contains("exp6") || l.Contains("other"));
        }

        [Fact]
        public void AddsUser()
        {
            var list = OpenModule<frmUser>(Start());
            Modal.Handle(() => Click(list, "btnAdd"), form =>
            {
                var edit = (frmUserEdit)form;
                // The code is typed with spaces around it, yet the user is then found as "wu".
                Fill(edit, " wu ", "吴六", email: "wu@example.com", mobile: "13800138000", telephone: "010-12345678");
                // The quick code is expected to be filled in from the name before OK is pressed.
                Assert.Equal("WL", F<TextEdit>(edit, "txtQuickCode").Text);
                Click(edit, "sbtnOk");
                Assert.Equal(DialogResult.OK, edit.DialogResult);
            });

            var user = User("wu");
            Assert.Equal("吴六", user.UserName);
            Assert.Equal("WL", user.QuickCode);
            Assert.Equal(RootOrgId, user.OrgId);
            Assert.Equal("总公司", user.OrgName);
            Assert.Equal("wu@example.com", user.Email);
            Assert.Equal(DefaultPassword, user.Password);
            // The admin is the logged-on user, so the admin becomes the creator.
            Assert.Equal(AdminId, user.CreateUserId);
            Assert.Equal(1, user.EnableMark);
            Assert.Contains(Rows(Pager(list)), u => u.UserCode == "wu");
        }

        [Fact]
        public void AddContinueKeepsDialogOpenAndRefreshesList()
        {
            var list = OpenModule<frmUser>(Start());
            Modal.Handle(() => Click(list, "btnAdd"), form =>
            {
                var edit = (frmUserEdit)form;
                // With this checked, OK saves but keeps the dialog open, and the list behind it
                // must already show the new row.
                F<CheckEdit>(edit, "chkOnce").Checked = true;
                Fill(edit, "c1", "连续一");
                Click(edit, "sbtnOk");
                Assert.True(edit.Visible);
                Assert.Contains(Rows(Pager(list)), u => u.UserCode == "c1");

                // New clears the fields for the next user. Cancel then closes the dialog so that
                // the outer Handle can return.
                Click(edit, "sbtnNew");
                Assert.Equal("", F<TextEdit>(edit, "txtUserCode").Text);
                Fill(edit, "c2", "连续二");
                Click(edit, "sbtnOk");
                Assert.Contains(Rows(Pager(list)), u => u.UserCode == "c2");
                Click(edit, "sbtnCancel");
            });
            Assert.NotNull(User("c1"));
            Assert.NotNull(User("c2"));
        }

        [Fact]
        public void EditsUser()
        {
            AddUser("ed", "编辑前");
            // The user is disabled before the edit, and the assert further down shows that editing
            // leaves EnableMark alone.
            ServiceFactoty<ISys_UserService>.Instance.Update(u => new Sys_User { EnableMark = 0 }, u => u.UserCode == "ed");
            var list = OpenModule<frmUser>(Start());
            Focus(list, "ed");
            Modal.Handle(() => Click(list, "btnEdit"), form =>
            {
                var edit = (frmUserEdit)form;
                Assert.Equal("ed", F<TextEdit>(edit, "txtUserCode").Text);
                // The code cannot be changed once the user exists.
                Assert.True(F<TextEdit>(edit, "txtUserCode").ReadOnly);
                Assert.Equal(RootOrgId, F<OrganizationSelector>(edit, "organizationSelector1").SelectValue);
                F<TextEdit>(edit, "txtUserName").Text = "编辑后";
                F<TextEdit>(edit, "txtMobile").Text = "13912345678";
                Click(edit, "sbtnOk");
            });

            var user = User("ed");
            Assert.Equal("编辑后", user.UserName);
            Assert.Equal("13912345678", user.Mobile);
            Assert.Equal("总公司", user.OrgName);
            Assert.Equal(AdminId, user.ModifyUserId);
            Assert.Equal(0, user.EnableMark);
            Assert.Equal("编辑后", Rows(Pager(list)).Single(u => u.UserCode == "ed").UserName);
        }

        [Fact]
        public void DeletesUserAfterConfirmation()
        {
            AddUser("del", "删除");
            var list = OpenModule<frmUser>(Start());
            var texts = new List<string>();

            Focus(list, "del");
            // Answering Cancel must leave the user undeleted. This first confirmation's text goes
            // into texts[0].
            Modal.Handle(() => Click(list, "btnDelete"), Modal.Answer(texts, DialogResult.Cancel));
            Assert.Equal(0, User("del").DeleteMark);

            Focus(list, "del");
            Modal.Handle(() => Click(list, "btnDelete"), Modal.Answer(texts, DialogResult.OK));
            // The second confirmation names the user being deleted.
            Assert.Contains("del", texts[1]);
            // A delete only sets DeleteMark, so the row is still read back and is hidden from the
            // list.
            Assert.Equal(1, User("del").DeleteMark);
            Assert.DoesNotContain(Rows(Pager(list)), u => u.UserCode == "del");
        }

        [Fact]
        public void EnablesAndDisablesUser()
        {
            AddUser("en", "启停");
            var list = OpenModule<frmUser>(Start());

            Focus(list, "en");
            // One button toggles EnableMark and switches its caption between the two StringTable
            // texts. A disabled user can no longer log on.
            Click(list, "magBtnEnable");
            Assert.Equal(0, User("en").EnableMark);
            Assert.Equal(0, Rows(Pager(list)).Single(u => u.UserCode == "en").EnableMark);
            Assert.Equal(StringTable.GetString185(), F<Button>(list, "magBtnEnable").Text);
            string message;
            Assert.False(Program.Logon("en", "pw", out message));

            Click(list, "magBtnEnable");
            Assert.Equal(1, User("en").EnableMark);
            Assert.Equal(StringTable.GetString184(), F<Button>(list, "magBtnEnable").Text);
        }

        [Fact]
        public void ResetsPassword()
        {
            AddUser("pwd", "重置");
            var list = OpenModule<frmUser>(Start());
            var texts = new List<string>();

            Focus(list, "pwd");
            // The reset reports through one message box.
            Modal.Handle(() => Click(list, "magBtnResetPassword"), Modal.Answer(texts));
            Assert.Equal(StringTable.GetString487(), texts.Single());
            Assert.Equal(DefaultPassword, User("pwd").Password);
            string message;
            // Logs on with the same string that DefaultPassword passes as the second argument to
            // GetItemValue.
            Assert.True(Program.Logon("pwd", StringTable.GetString61(), out message), message);
        }

        [Fact]
        public void AssignsRoles()
        {
            // Two roles are in the root organization and one in a child organization. The user
            // starts with only r0 assigned.
            var otherOrg = new Sys_Organization { OrgCode = "B", OrgName = "分公司", ParentOrgId = RootOrgId, SortCode = 2, EnableMark = 1, CreateTime = DateTime.Now };
            ServiceFactoty<ISys_OrganizationService>.Instance.AddEntity(otherOrg);
            var roles = new[] { RootOrgId, RootOrgId, otherOrg.OrgId }.Select((org, i) => new Sys_Role { RoleCode = "r" + i, RoleName = "角色" + i, OrgId = org, SortCode = i, EnableMark = 1, CreateTime = DateTime.Now }).ToList();
            foreach (var role in roles) ServiceFactoty<ISys_RoleService>.Instance.AddEntity(role);
            var user = AddUser("ro", "分配");
            ServiceFactoty<ISys_UserRelationService>.Instance.AddEntity(new Sys_UserRelation { UserId = user.UserId, ObjectId = roles[0].RoleId, ObjectName = roles[0].RoleName, Category = (int)PermissionCatagory.Role, CreateTime = DateTime.Now });
            var list = OpenModule<frmUser>(Start());
            var texts = new List<string>();

            Focus(list, "ro");
            Modal.Handle(() => Click(list, "magBtnSelectRole"), form =>
            {
                var tree = F<TreeList>(form, "tlOrg");
                var grid = F<DevGridView>(form, "gvDisplay");
                // The grid shows the roles of the focused organization. The check states below
                // show that choices are kept per role while switching between organizations.
                var root = tree.Nodes.Single();
                tree.FocusedNode = root;
                Assert.Equal(new[] { "角色0", "角色1" }, Enumerable.Range(0, grid.GridView.RowCount).Select(i => ((Sys_Role)grid.GridView.GetRow(i)).RoleName));
                Assert.True(grid.GetRowCheckState(0));
                Assert.False(grid.GetRowCheckState(1));
                // r0 is unchecked and r1 checked in the root organization, and then r2 is checked
                // in the child organization.
                grid.GridView.FocusedRowHandle = 0;
                grid.SetRowCheckState(0, false);
                grid.SetRowCheckState(1, true); // not the focused row

                tree.FocusedNode = root.Nodes.Single();
                Assert.Equal("角色2", ((Sys_Role)grid.GridView.GetRow(0)).RoleName);
                grid.GridView.FocusedRowHandle = 0;
                grid.SetRowCheckState(0, true);

                tree.FocusedNode = root;
                // Back in the root organization, the earlier changes are still shown.
                Assert.False(grid.GetRowCheckState(0));
                Assert.True(grid.GetRowCheckState(1));
                // a message box opened from a handler is answered by a nested Handle
                Modal.Handle(() => Click(form, "btnOK"), Modal.Answer(texts));
                Click(form, "btnCancel");
            });

            Assert.Equal("保存成功！", texts.Single());
            var saved = ServiceFactoty<ISys_UserRelationService>.Instance.QueryList(r => r.UserId == user.UserId);
            // The saved relations are replaced by exactly r1 and r2, so r0's relation is gone.
            Assert.Equal(new[] { roles[1].RoleId, roles[2].RoleId }.OrderBy(g => g), saved.Select(r => r.ObjectId).OrderBy(g => g));
            Assert.All(saved, r => Assert.Equal((int)PermissionCatagory.Role, r.Category));
        }

        [Fact]
        public void OnlySuperAdminOrCreatorMayEdit()
        {
            // The clerk is not a super admin. "mine" was created by the clerk and "theirs" by the
            // admin.
            var clerk = AddUser("clerk", "职员");
            AddUser("mine", "我建的", clerk.UserId);
            AddUser("theirs", "别人建的");
            var list = OpenModule<frmUser>(Start("clerk", "pw"));
            var menu = F<ContextMenuStrip>(Pager(list), "_menu");
            // The context menu items are found by the texts the pager gives them.
            var edit = menu.Items.Cast<ToolStripItem>().Single(i => i.Text == Pager(list).EditMenuText);
            var delete = menu.Items.Cast<ToolStripItem>().Single(i => i.Text == Pager(list).DeleteMenuText);
            var texts = new List<string>();

            Focus(list, "theirs");
            // On a user the clerk did not create, edit and delete each show the same refusal
            // message, and the user stays undeleted.
            Modal.Handle(() => edit.PerformClick(), Modal.Answer(texts));
            Modal.Handle(() => delete.PerformClick(), Modal.Answer(texts));
            Assert.Equal(new[] { StringTable.GetString187(), StringTable.GetString187() }, texts);
            Assert.Equal(0, User("theirs").DeleteMark);

            Focus(list, "mine");
            // On a user the clerk created, the edit dialog opens and the change is saved.
            Modal.Handle(() => edit.PerformClick(), form =>
            {
                F<TextEdit>(form, "txtUserName").Text = "我改的";
                Click(form, "sbtnOk");
            });
            Assert.Equal("我改的", User("mine").UserName);
        }

        [Fact]
        public void RefusesBadInput()
        {
            AddUser("dup", "重名");
            var list = OpenModule<frmUser>(Start());
            var texts = new List<string>();
            // Each case fills the same open dialog again. "dup" is an existing code, and the name
            // in the fourth case is the existing user's name.
            var cases = new Action<frmUserEdit>[]
            {
                e => Fill(e, "", "空编号"),
                e => Fill(e, "nn", ""),
                e => Fill(e, "dup", "新名"),
                e => Fill(e, "nn", "重名"),
                e => Fill(e, "nn", "新名", pickOrg: false),
                e => Fill(e, "nn", "新名", email: "a@b"),
                e => Fill(e, "nn", "新名", mobile: "2380013800"),
                e => Fill(e, "nn", "新名", telephone: "12-34"),
            };
            Modal.Handle(() => Click(list, "btnAdd"), form =>
            {
                var edit = (frmUserEdit)form;
                foreach (var fill in cases)
                {
                    fill(edit);
                    // The nested Handle fails if OK opens no message box. The dialog must also
                    // stay open after each refusal.
                    Modal.Handle(() => Click(edit, "sbtnOk"), Modal.Answer(texts));
                    Assert.True(edit.Visible);
                }
                Click(edit, "sbtnCancel");
            });

            Assert.Equal(new[] { "必填项不能为空！", "必填项不能为空！", "编号已存在！", "名称已存在！", "用户所属部分不能为空！", "邮箱格式不正确！", "手机号码格式不正确！", "座机号码格式不正确！" }, texts);
            // None of the refused inputs, including the blank code, may have created a user.
            Assert.Null(User("nn"));
            Assert.Null(User(""));
        }
    }
}
