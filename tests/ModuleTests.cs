/*
 * Drives the module window (frmModule) the way a user would. Reflection reaches its private
 * controls by field name, buttons are clicked with PerformClick, and the dialogs they open are
 * filled inside Modal.Handle callbacks. Each test seeds rows through the ServiceFactoty services,
 * starts the program, opens the module window and waits until its tree pager is bound. It then
 * acts and checks two things: the stored Sys_Module or Sys_Button rows read back through the
 * services, and what the tree or the button grid shows. Where a test checks the main window's
 * module tree, it builds a fresh frmMain, which stands for the next start.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;
using Ping.EntityFramework.BaseHost;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.BaseSystem.UI.Forms;
using Ping.EntityFramework.BaseSystem.UI.UserControls;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils;
using Ping.EntityFramework.Utils.Extension;
using Ping.EntityFramework.Winform.Pager;
using Strings;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Module management from the main window: the module tree, its buttons, the module and button dialogs.
    /// </summary>
    public class ModuleTests : ProgramTest
    {
        /// <summary>
        /// Must be the id of the seeded module coded User, because a button stored under it is
        /// expected in User's button grid.
        /// </summary>
        private static readonly Guid UserModuleId = new Guid("40000000-0000-0000-0000-000000000011");
        /// <summary>
        /// Must be the id of the module coded LogManage, because a module saved with this parent is
        /// expected under the LogManage node.
        /// </summary>
        private static readonly Guid LogManageId = new Guid("40000000-0000-0000-0000-000000000002");
        /// <summary>
        /// Parent given to the modules that AddModule creates and to the duplicate in
        /// DuplicateModuleCodeIsRefused.
        /// </summary>
        private static readonly Guid SystemManageId = new Guid("40000000-0000-0000-0000-000000000001");
        /// <summary>
        /// Module that the buttons and permissions of AddUser hang on, so a user added with
        /// "btnEdit" may use the module window's edit button.
        /// </summary>
        private static readonly Guid ModuleModuleId = new Guid("40000000-0000-0000-0000-000000000014");

        /// <summary>
        /// Only fields visible on owner's own runtime type are searched, so private fields declared
        /// on a base class are not found. A misspelt name makes GetField return null and GetValue
        /// then throws NullReferenceException. A wrong T throws InvalidCastException.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void Click(object owner, string button)
        {
            // The field must hold a DevExpress SimpleButton, and the cast fails for any other
            // button type.
            Field<SimpleButton>(owner, button).PerformClick();
        }

        private static DevTreeListPager Pager(frmModule form)
        {
            // The tree pager of frmModule; its TreeList holds one node per Sys_Module record.
            return Field<DevTreeListPager>(form, "pgModule");
        }

        /// <summary>Pumps messages until the tree is bound to a list other than the one it held.</summary>
        private static void WaitForTree(frmModule form, object before = null)
        {
            // The wait is bounded at ten seconds. Each pass pumps pending messages and then sleeps
            // 20 ms rather than spinning.
            var until = DateTime.Now.AddSeconds(10);
            // Object == compares references, so with before null the loop only waits for a first
            // binding. With before set, only a rebind to a different list object ends the wait,
            // and a reload into the same list instance would not.
            while ((Pager(form).DataSource == null || Pager(form).DataSource == before) && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // The same test is repeated after the deadline, so a timeout fails here with a message
            // instead of letting later node lookups return null.
            Assert.True(Pager(form).DataSource != null && Pager(form).DataSource != before, "the module tree was not bound");
        }

        private static IEnumerable<TreeNode> AllTreeNodes(TreeNodeCollection nodes)
        {
            // Pre-order depth-first flattening: each node comes before its children and subtrees,
            // so a match near the top is found before one in a deeper or later branch.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(AllTreeNodes(n.Nodes)));
        }

        private static IEnumerable<TreeListNode> AllNodes(IEnumerable<TreeListNode> nodes)
        {
            // Same pre-order flattening for DevExpress tree nodes, used to search the whole tree
            // rather than just its roots.
            return nodes.SelectMany(n => new[] { n }.Concat(AllNodes(n.Nodes)));
        }

        private static TreeListNode Node(frmModule form, string moduleCode)
        {
            // Returns null when no bound record has the code, which lets tests assert that a
            // deleted module has left the tree. Every record is cast to Sys_Module.
            return AllNodes(Pager(form).TreeList.Nodes).FirstOrDefault(n => ((Sys_Module)n.TreeList.GetDataRecordByNode(n)).ModuleCode == moduleCode);
        }

        private frmModule OpenModules(frmMain main)
        {
            // Waits for the first binding so that the Node and ButtonsOf lookups in the tests find
            // nodes.
            var form = OpenModule<frmModule>(main);
            WaitForTree(form);
            return form;
        }

        private static Sys_Module Module(string moduleCode)
        {
            // Reads the stored row, not the tree, so asserts check what was saved; soft-deleted
            // and disabled rows are still found here.
            return ServiceFactoty<ISys_ModuleService>.Instance.First(m => m.ModuleCode == moduleCode);
        }

        /// <summary>Fills the module dialog as a user would.</summary>
        private static void FillModule(Form form, Guid parentId, string code, string name, string formName)
        {
            // Parent chosen through the selector's SetValue rather than its drop-down.
            Field<ModuleSelector>(form, "ucModule").SetValue = parentId;
            Field<TextEdit>(form, "edtModuleCode").Text = code;
            Field<TextEdit>(form, "edtModuleName").Text = name;
            Field<TextEdit>(form, "edtFormName").Text = formName;
            // The assembly is the same for every module these tests create.
            Field<TextEdit>(form, "edtAssemblyName").Text = "Ping.EntityFramework.BaseSystem";
        }

        /// <summary>Clicks the buttons in turn from the dialog's own message loop, so that the windows they open are answered by the handlers that follow.</summary>
        private static void ClickLater(Form form, params string[] buttons)
        {
            // BeginInvoke queues the clicks on the dialog's message loop and returns at once, so
            // the caller's handler finishes before the clicks run. The message box raised by a
            // click is then met by the next handler given to Modal.Handle. A later button, such as
            // btnCancel after a refused save, then closes the dialog.
            form.BeginInvoke((Action)(() => { foreach (var button in buttons) Click(form, button); }));
        }

        /// <summary>Adds a user who may use the named buttons of the module window.</summary>
        private static Guid AddUser(string userCode, params string[] buttons)
        {
            // The password is stored as AESEncrypt of "pw", so the tests log the user on with
            // Start(userCode, "pw").
            var user = new Sys_User { UserCode = userCode, UserName = userCode, Password = CryptoUtil.AESEncrypt("pw", StringTable.GetString486()), EnableMark = EnableMark.Enable.ToInt(), CreateTime = DateTime.Now };
            // The tests rely on user.UserId holding the saved user's key after AddEntity, since
            // the permissions below and the return value use it.
            ServiceFactoty<ISys_UserService>.Instance.AddEntity(user);
            foreach (var code in buttons)
            {
                // Each code becomes a new button of the module window and a User-category
                // permission of item type Button linking the user to it. With no codes, the user
                // gets no button rights on that window.
                var button = new Sys_Button { ModuleId = ModuleModuleId, ButtonCode = code, ButtonName = code, CreateTime = DateTime.Now };
                ServiceFactoty<ISys_ButtonService>.Instance.AddEntity(button);
                ServiceFactoty<ISys_PermissionService>.Instance.AddEntity(new Sys_Permission { ObjectId = user.UserId, Category = PermissionCatagory.User.ToInt(), ItemType = ModuleType.Button.ToInt(), ItemId = button.ButtonId, ModuleId = ModuleModuleId, CreateTime = DateTime.Now });
            }
            return user.UserId;
        }

        private static Sys_Module AddModule(string code, Guid createUserId, int allowEdit)
        {
            // Every module made here sits under SystemManage and opens frmUser. IsAllowEdit and
            // CreateUserId are the two values the edit check in
            // ModuleThatForbidsEditingIsRefusedToOthersThanItsCreator turns on.
            var module = new Sys_Module { ParentModuleId = SystemManageId, ModuleCode = code, ModuleName = code, FormName = "Ping.EntityFramework.BaseSystem.UI.Forms.frmUser", AssemblyName = "Ping.EntityFramework.BaseSystem", IsAllowEdit = allowEdit, EnableMark = EnableMark.Enable.ToInt(), CreateUserId = createUserId, CreateTime = DateTime.Now };
            ServiceFactoty<ISys_ModuleService>.Instance.AddEntity(module);
            return module;
        }

        /// <summary>Focuses the module's node and turns to the Buttons tab, which lists its buttons.</summary>
        private static GridView ButtonsOf(frmModule form, string moduleCode)
        {
            // Focusing the node picks the module whose buttons the grid lists; a missing code sets
            // a null focus.
            Pager(form).TreeList.FocusedNode = Node(form, moduleCode);
            Field<XtraTabControl>(form, "xtraTabControl1").SelectedTabPage = Field<XtraTabPage>(form, "xtraTabPage2");
            // Tests keep this view and read it again after adding, editing or deleting a button,
            // to see the grid refreshed.
            return Field<DevGridView>(form, "dgButton").GridView;
        }

        [Fact]
        public void ListsModulesAsTreeAndButtonsOfTheSelectedModule()
        {
            // Stored before the window opens, so its first load already lists it.
            ServiceFactoty<ISys_ButtonService>.Instance.AddEntity(new Sys_Button { ModuleId = UserModuleId, ButtonCode = "btnAdd", ButtonName = "Add", CreateTime = DateTime.Now });
            var form = OpenModules(Start());

            var tree = Pager(form).TreeList;
            // Only the two top-level nodes are compared, in this order; children such as User are
            // found with Node.
            Assert.Equal(new[] { "SystemManage", "LogManage" }, tree.Nodes.Select(n => ((Sys_Module)tree.GetDataRecordByNode(n)).ModuleCode));
            var user = Node(form, "User");
            Assert.Equal("SystemManage", ((Sys_Module)tree.GetDataRecordByNode(user.ParentNode)).ModuleCode);

            var buttons = ButtonsOf(form, "User");
            // Exactly one row, so the seed must give User no buttons of its own.
            Assert.Equal(1, buttons.RowCount);
            Assert.Equal("btnAdd", ((Sys_Button)buttons.GetRow(0)).ButtonCode);
        }

        [Fact]
        public void AddsModuleUnderParentThatTheMainWindowOpensAtTheNextStart()
        {
            var form = OpenModules(Start());
            // Kept so that WaitForTree below waits for the reload after the save, not just for any
            // binding.
            var before = Pager(form).DataSource;

            Modal.Handle(() => Click(form, "btnAddNew"), dialog =>
            {
                FillModule(dialog, LogManageId, "Module2", "Modules", "Ping.EntityFramework.BaseSystem.UI.Forms.frmModule");
                Field<TextEdit>(dialog, "edtImageIndex").Text = "blank.png";
                Field<TextEdit>(dialog, "edtSelectedImageIndex").Text = "blank.png";
                Click(dialog, "btnSave");
            });

            // The stored row must carry the parent and both image values typed into the dialog.
            var added = Module("Module2");
            Assert.Equal(LogManageId, added.ParentModuleId);
            Assert.Equal("blank.png", added.ImageIndex);
            Assert.Equal("blank.png", added.SelectedImageIndex);
            // The tree is read only after it has been bound to a new list, so the new node is
            // present.
            WaitForTree(form, before);
            Assert.Equal("LogManage", ((Sys_Module)Pager(form).TreeList.GetDataRecordByNode(Node(form, "Module2").ParentNode)).ModuleCode);

            // A new main window reads the modules afresh and must offer the one just saved.
            var main = new frmMain();
            // Single throws if the parent's node title or the "Modules" child is missing or
            // appears twice.
            var node = Field<TreeView>(main, "tvModule").Nodes.Cast<TreeNode>().Single(n => n.Text == "日志管理").Nodes.Cast<TreeNode>().Single(n => n.Text == "Modules");
            // Opening the node's module must build a frmModule from the saved FormName and
            // assembly, and must record the module's id in GlobaData.SelectModuleId.
            Assert.IsType<frmModule>(main.OpenModule((Sys_Module)node.Tag));
            Assert.Equal(added.ModuleId, GlobaData.SelectModuleId);
        }

        [Fact]
        public void ExportsAllModules()
        {
            var form = OpenModules(Start());
            var file = Path.Combine(Folder, "modules.csv");

            // Writes the pager's modules to the CSV file under the test's Folder.
            Pager(form).Export(file);

            var lines = File.ReadAllLines(file);
            // The expected line count follows the seeded modules, so seeding another module
            // changes it.
            Assert.Equal(12, lines.Length);
            Assert.Contains(lines, l => l.Contains("Ping.EntityFramework.BaseSystem.UI.Forms.frmModule"));
        }

        [Fact]
        public void EditsModule()
        {
            var form = OpenModules(Start());
            var before = Pager(form).DataSource;
            // The edit dialog loads the focused module, as the code check in the handler shows.
            Pager(form).TreeList.FocusedNode = Node(form, "Role");

            Modal.Handle(() => Click(form, "btnEdit"), dialog =>
            {
                Assert.Equal("Role", Field<TextEdit>(dialog, "edtModuleCode").Text);
                Field<TextEdit>(dialog, "edtModuleName").Text = "Roles";
                Click(dialog, "btnSave");
            });

            // The renamed value is read from the store; the tree is checked only after it is
            // rebound.
            Assert.Equal("Roles", Module("Role").ModuleName);
            WaitForTree(form, before);
            Assert.Equal("Roles", ((Sys_Module)Pager(form).TreeList.GetDataRecordByNode(Node(form, "Role"))).ModuleName);

            // New, after an edit loaded a module, takes a code
            Pager(form).TreeList.FocusedNode = Node(form, "Role");
            Modal.Handle(() => Click(form, "btnEdit"), dialog =>
            {
                // Pressed after an edit has loaded Role; btnCancel then closes the dialog without
                // a save.
                Click(dialog, "btnNew");
                Assert.False(Field<TextEdit>(dialog, "edtModuleCode").ReadOnly);
                Click(dialog, "btnCancel");
            });
        }

        [Fact]
        public void DeletesModuleSoftlyAfterConfirmation()
        {
            var form = OpenModules(Start());
            Pager(form).TreeList.FocusedNode = Node(form, "Role");
            var texts = new List<string>();

            // OK answers the delete confirmation; the texts are collected but not checked.
            Modal.Handle(() => Click(form, "btnDelete"), Modal.Answer(texts, DialogResult.OK));

            // The delete is soft: the row is still found, now marked Deleted.
            Assert.Equal(DeleteMark.Deleted.ToInt(), Module("Role").DeleteMark);
            // The tree is reloaded without deleted rows, so Role's node is gone.
            Assert.Null(Node(form, "Role"));
        }

        [Fact]
        public void DisablesModuleWhichLeavesTheMainWindow()
        {
            var form = OpenModules(Start());
            Pager(form).TreeList.FocusedNode = Node(form, "Role");

            // The same button toggles: this first click disables Role, and the second click below
            // enables it again.
            Click(form, "btnSetEnableMark");

            Assert.Equal(EnableMark.Disable.ToInt(), Module("Role").EnableMark);
            // The node's EnableMark value changes as well, read from the current tree without
            // waiting for a rebind.
            Assert.Equal(EnableMark.Disable.ToInt(), Node(form, "Role").GetValue("EnableMark"));
            var main = new frmMain();
            // Every depth of the new main window's tree is searched for a node tagged with Role.
            Assert.DoesNotContain(AllTreeNodes(Field<TreeView>(main, "tvModule").Nodes), n => ((Sys_Module)n.Tag).ModuleCode == "Role");

            Click(form, "btnSetEnableMark");

            Assert.Equal(EnableMark.Enable.ToInt(), Module("Role").EnableMark);
        }

        [Fact]
        public void AddsButtonToModule()
        {
            var form = OpenModules(Start());
            // User is focused before the add, so the new button is stored with UserModuleId.
            var buttons = ButtonsOf(form, "User");

            Modal.Handle(() => Click(form, "btnAddButton"), dialog =>
            {
                Field<TextEdit>(dialog, "txtButtonCode").Text = "btnExport";
                Field<TextEdit>(dialog, "txtButtonName").Text = "Export";
                Click(dialog, "btnSave");
            });

            var saved = ServiceFactoty<ISys_ButtonService>.Instance.First(b => b.ButtonCode == "btnExport");
            Assert.Equal(UserModuleId, saved.ModuleId);
            // Row 0 is the new button because User starts with no buttons.
            Assert.Equal("btnExport", ((Sys_Button)buttons.GetRow(0)).ButtonCode);
        }

        [Fact]
        public void EditsButtonOfModule()
        {
            ServiceFactoty<ISys_ButtonService>.Instance.AddEntity(new Sys_Button { ModuleId = UserModuleId, ButtonCode = "btnExport", ButtonName = "Export", CreateTime = DateTime.Now });
            var form = OpenModules(Start());
            var buttons = ButtonsOf(form, "User");
            // The only button of User is focused so that the edit dialog loads it.
            buttons.FocusedRowHandle = 0;

            Modal.Handle(() => Click(form, "btnEditButton"), dialog =>
            {
                Field<TextEdit>(dialog, "txtButtonName").Text = "Export all";
                Click(dialog, "btnSave");
            });

            Assert.Equal("Export all", ServiceFactoty<ISys_ButtonService>.Instance.First(b => b.ButtonCode == "btnExport").ButtonName);
            // The grid shows the new name without the test refocusing the module.
            Assert.Equal("Export all", ((Sys_Button)buttons.GetRow(0)).ButtonName);
        }

        [Fact]
        public void DeletesButtonOfModuleSoftlyAfterConfirmation()
        {
            ServiceFactoty<ISys_ButtonService>.Instance.AddEntity(new Sys_Button { ModuleId = UserModuleId, ButtonCode = "btnExport", ButtonName = "Export", CreateTime = DateTime.Now });
            var form = OpenModules(Start());
            var buttons = ButtonsOf(form, "User");
            buttons.FocusedRowHandle = 0;

            Modal.Handle(() => Click(form, "btnDeleteButton"), Modal.Answer(new List<string>(), DialogResult.OK));

            // Soft delete: the stored row stays, marked Deleted, and the grid drops it.
            Assert.Equal(DeleteMark.Deleted.ToInt(), ServiceFactoty<ISys_ButtonService>.Instance.First(b => b.ButtonCode == "btnExport").DeleteMark);
            Assert.Equal(0, buttons.RowCount);
        }

        [Fact]
        public void DuplicateModuleCodeIsRefused()
        {
            var form = OpenModules(Start());
            var texts = new List<string>();

            Modal.Handle(() => Click(form, "btnAddNew"), dialog =>
            {
                // "User" is already a module code, so this save must be refused.
                FillModule(dialog, SystemManageId, "User", "Users again", "Ping.EntityFramework.BaseSystem.UI.Forms.frmUser");
                // The clicks are queued so that the refusal message goes to the Modal.Answer
                // handler; btnCancel then closes the dialog that the refusal leaves open.
                ClickLater(dialog, "btnSave", "btnCancel");
            }, Modal.Answer(texts));

            // Exactly one message is shown, the string table entry that the assert names.
            Assert.Equal(new[] { StringTable.GetString349() }, texts);
            // Still a single module coded User, so nothing was saved.
            Assert.Single(ServiceFactoty<ISys_ModuleService>.Instance.QueryList(m => m.ModuleCode == "User"));
        }

        [Fact]
        public void ModuleThatForbidsEditingIsRefusedToOthersThanItsCreator()
        {
            // bob may only use the edit button of the module window.
            var bobId = AddUser("bob", "btnEdit");
            // The creator id is the one RoleOrgPermissionTests names AdminId, so bob is not the
            // creator of this locked module.
            AddModule("AdminsLocked", new Guid("20000000-0000-0000-0000-000000000001"), AllowEdit.Deny.ToInt());
            AddModule("BobsLocked", bobId, AllowEdit.Deny.ToInt());
            var form = OpenModules(Start("bob", "pw"));
            var texts = new List<string>();

            Pager(form).TreeList.FocusedNode = Node(form, "AdminsLocked");
            // Editing someone else's locked module shows a single message, with this exact text,
            // and no edit dialog.
            Modal.Handle(() => Click(form, "btnEdit"), Modal.Answer(texts));
            Assert.Equal(new[] { "该模块不允许编辑！" }, texts);

            Pager(form).TreeList.FocusedNode = Node(form, "BobsLocked");
            // bob created BobsLocked, so its lock does not stop him and the dialog opens with its
            // code.
            Modal.Handle(() => Click(form, "btnEdit"), dialog =>
            {
                Assert.Equal("BobsLocked", Field<TextEdit>(dialog, "edtModuleCode").Text);
                Click(dialog, "btnCancel");
            });
        }

        [Fact]
        public void DeleteAnsweredWithCancelKeepsModule()
        {
            var form = OpenModules(Start());
            Pager(form).TreeList.FocusedNode = Node(form, "Role");

            // Cancel on the confirmation must leave the row at DeleteMark Normal and its node in
            // the tree.
            Modal.Handle(() => Click(form, "btnDelete"), Modal.Answer(new List<string>(), DialogResult.Cancel));

            Assert.Equal(DeleteMark.Normal.ToInt(), Module("Role").DeleteMark);
            Assert.NotNull(Node(form, "Role"));
        }
    }
}
