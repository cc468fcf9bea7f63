/*
 * Exercises the role, organization and permission windows end to end. Rows are seeded through the
 * ServiceFactoty services, and the program is started with Start, either bare (whose user RoleAdd
 * records as AdminId) or as a seeded user with "pw". Windows are opened with OpenModule, and their
 * private controls are reached by reflection and clicked. Asserts read both the stored rows and
 * the grids, trees and buttons the windows show. The permission tests follow a grant made in the
 * permission dialog through to a later Start as a member, so the order is: seed, grant, then a new
 * logon.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Ping.EntityFramework.BaseHost;
using Ping.EntityFramework.BaseSystem.Core;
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
    /// Roles, organizations and permissions (frmRole, frmRoleEdit, frmOrganization, frmOrgEdit,
    /// frmSetPermission, UcPermission) driven from the main window.
    /// </summary>
    public class RoleOrgPermissionTests : ProgramTest
    {
        /// <summary>
        /// AdminId must match the user that a bare Start logs on as, since RoleAdd expects it as
        /// the creator of a role it saves.
        /// </summary>
        private static readonly Guid AdminId = new Guid("20000000-0000-0000-0000-000000000001");
        /// <summary>
        /// Organization at index 1 of the organization selectors, as RoleAdd and OrgAddAndEdit
        /// expect it as the saved org and parent.
        /// </summary>
        private static readonly Guid RootOrgId = new Guid("10000000-0000-0000-0000-000000000001");
        /// <summary>
        /// Parent of the role module: it is stored with the role module's rights without being
        /// ticked, and it is shown above it in the main window.
        /// </summary>
        private static readonly Guid SystemMenuId = new Guid("40000000-0000-0000-0000-000000000001");
        /// <summary>
        /// Module that the buttons of AddRoleButtons hang on and that the grants tick.
        /// </summary>
        private static readonly Guid RoleModuleId = new Guid("40000000-0000-0000-0000-000000000012");
        private static readonly Guid OrgModuleId = new Guid("40000000-0000-0000-0000-000000000013");

        /// <summary>
        /// Climbs from the runtime type through every base type, so private fields declared on a
        /// base form or control are found. A name missing on every type throws ArgumentException
        /// carrying the name.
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

        private static void Click(object form, string button)
        {
            // The field must be a WinForms Button. DoEvents afterwards runs the messages the click
            // posted before the test reads the window.
            F<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Paged grid of the role window; its GridView shows only the current page.
        /// </summary>
        private static DevGridViewPager Pager(frmRole list) => F<DevGridViewPager>(list, "dgvPager");

        /// <summary>
        /// The roles of the current page in row order; RoleListing shows that a page holds at most
        /// 20 rows.
        /// </summary>
        private static List<Sys_Role> Rows(frmRole list) =>
            Enumerable.Range(0, Pager(list).GridView.RowCount).Select(i => (Sys_Role)Pager(list).GridView.GetRow(i)).ToList();

        private static void Focus(frmRole list, string roleCode)
        {
            var grid = Pager(list).GridView;
            // FindIndex gives -1 for a role not listed, which the assert turns into a failure
            // naming the code. Row handles are taken to be the same indexes that Rows reads.
            grid.FocusedRowHandle = Rows(list).FindIndex(r => r.RoleCode == roleCode);
            Assert.True(grid.FocusedRowHandle >= 0, roleCode + " is not listed");
        }

        /// <summary>Picks an organization in the role window's tree.</summary>
        private static void PickOrg(frmRole list, Guid orgId)
        {
            // Single throws unless exactly one node carries the id. DoEvents lets the focus change
            // refresh the role grid before Rows is read.
            var tree = F<TreeList>(list, "tlOrg");
            tree.FocusedNode = All(tree).Single(n => (Guid)n.GetValue("OrgId") == orgId);
            Application.DoEvents();
        }

        /// <summary>
        /// Pre-order flattening of a DevExpress tree, each node before its subtree.
        /// </summary>
        private static IEnumerable<TreeListNode> All(IEnumerable<TreeListNode> nodes) =>
            nodes.SelectMany(n => new[] { n }.Concat(All(n.Nodes)));

        private static IEnumerable<TreeListNode> All(TreeList tree) => All(tree.Nodes);

        /// <summary>
        /// Reads the stored row by code, including soft-deleted and disabled roles.
        /// </summary>
        private static Sys_Role Role(string code) => ServiceFactoty<ISys_RoleService>.Instance.First(r => r.RoleCode == code);

        private static Sys_Role AddRole(string code, string name, Guid? orgId = null, int sortCode = 1, Guid? createUserId = null)
        {
            // Defaults: root organization, sort code 1, created by AdminId, enabled and not
            // deleted. The tests later read EnableMark 0 as disabled and DeleteMark 1 as deleted.
            var role = new Sys_Role
            {
                RoleCode = code, RoleName = name, OrgId = orgId ?? RootOrgId, OrgName = "org", SortCode = sortCode,
                EnableMark = 1, DeleteMark = 0, CreateTime = DateTime.Now, CreateUserId = createUserId ?? AdminId
            };
            ServiceFactoty<ISys_RoleService>.Instance.AddEntity(role);
            // The role is read back from the store, so callers get the stored row with its RoleId.
            return Role(code);
        }

        private static Sys_Organization AddOrg(string code, string name, Guid parentId, Guid? createUserId = null)
        {
            // Every organization made here has sort code 2 and is enabled and not deleted.
            var org = new Sys_Organization
            {
                OrgCode = code, OrgName = name, ParentOrgId = parentId, SortCode = 2,
                EnableMark = 1, DeleteMark = 0, CreateTime = DateTime.Now, CreateUserId = createUserId ?? AdminId
            };
            ServiceFactoty<ISys_OrganizationService>.Instance.AddEntity(org);
            return ServiceFactoty<ISys_OrganizationService>.Instance.First(o => o.OrgCode == code);
        }

        private static Sys_User AddUser(string code, string password = "pw")
        {
            // The password is AES-encrypted with the same string-table key as in ModuleTests, so
            // Start(code, password) can log the user on.
            ServiceFactoty<ISys_UserService>.Instance.AddEntity(new Sys_User
            {
                UserCode = code, UserName = code, OrgId = RootOrgId, Password = CryptoUtil.AESEncrypt(password, StringTable.GetString486()),
                EnableMark = 1, DeleteMark = 0, CreateTime = DateTime.Now, CreateUserId = AdminId
            });
            return ServiceFactoty<ISys_UserService>.Instance.First(u => u.UserCode == code);
        }

        private static void PutInRole(Sys_User user, Sys_Role role)
        {
            // A Role-category relation makes the user a member of the role, and RoleGrant relies
            // on it to pass the role's rights on at logon.
            ServiceFactoty<ISys_UserRelationService>.Instance.AddEntity(new Sys_UserRelation
            {
                UserId = user.UserId, ObjectId = role.RoleId, ObjectName = role.RoleName,
                Category = PermissionCatagory.Role.ToInt(), CreateTime = DateTime.Now, CreateUserId = AdminId
            });
        }

        /// <summary>The buttons of the role module that permissions can grant (ButtonCode = the form's button name).</summary>
        private static void AddRoleButtons()
        {
            // Five buttons in this order, which SuperAdministrator expects back from
            // VisibleButtons in the same order.
            foreach (var code in new[] { "btnAdd", "btnEdit", "btnDelete", "btnTurnOut", "btnModule" })
                ServiceFactoty<ISys_ButtonService>.Instance.AddEntity(new Sys_Button
                {
                    ModuleId = RoleModuleId, ButtonCode = code, ButtonName = code, DeleteMark = 0, CreateTime = DateTime.Now, CreateUserId = AdminId
                });
        }

        /// <summary>Fills the role dialog as a user types and saves it.</summary>
        private static Action<Form> FillRole(string code, string name, int orgIndex = 1)
        {
            return form =>
            {
                // The selector holds a single WinForms ComboBox. Index 1 selects the organization
                // that RoleAdd expects as RootOrgId.
                F<OrganizationSelector>(form, "organizationSelector").Controls.OfType<ComboBox>().Single().SelectedIndex = orgIndex;
                // Skipped while the code box is read-only, so edit tests pass "ignored" without it
                // reaching the role.
                if (!F<TextEdit>(form, "txtRoleCode").ReadOnly) F<TextEdit>(form, "txtRoleCode").Text = code;
                F<TextEdit>(form, "txtName").Text = name;
                // Category is always the first entry.
                F<ComboBoxEdit>(form, "comboCategory").SelectedIndex = 0;
                Click(form, "btnSave");
            };
        }

        /// <summary>
        /// Names of every node in the main window's only TreeView, parents before children; Single
        /// throws if there is not exactly one TreeView.
        /// </summary>
        private static List<string> ModuleNames(frmMain main) =>
            All(main.Controls.OfType<TreeView>().Single().Nodes.Cast<TreeNode>()).Select(n => n.Text).ToList();

        /// <summary>
        /// Same pre-order flattening for WinForms tree nodes.
        /// </summary>
        private static IEnumerable<TreeNode> All(IEnumerable<TreeNode> nodes) =>
            nodes.SelectMany(n => new[] { n }.Concat(All(n.Nodes.Cast<TreeNode>())));

        /// <summary>
        /// ToggleCheck is a non-public TreeList method found by reflection. If GetMethod finds
        /// none, the first Invoke throws NullReferenceException.
        /// </summary>
        private static readonly MethodInfo Toggle = typeof(TreeList).GetMethod("ToggleCheck", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>A click on a node's check box.</summary>
        private static void Tick(TreeList tree, Guid moduleId)
        {
            // Invoking it on the node changes its check as the tree's own handling does, unlike
            // writing CheckState directly. Single throws unless one node has the id.
            Toggle.Invoke(tree, new object[] { All(tree).Single(n => (Guid)n.GetValue("ModuleId") == moduleId) });
        }

        /// <summary>
        /// In the permission dialog: ticks the modules, saves them, then on the button tab ticks the
        /// buttons of the role module and saves those.
        /// </summary>
        private static Action<Form> Grant(Guid[] modules, string[] buttons)
        {
            return form =>
            {
                // The dialog holds exactly one UcPermission among its top-level controls.
                var uc = form.Controls.OfType<UcPermission>().Single();
                var tree = F<TreeList>(uc, "treeList_parent");
                // Only the listed modules are ticked; saving stores their parents as well, as the
                // permission tests show.
                foreach (var id in modules) Tick(tree, id);
                // Shared by both saves; the message texts are collected but never asserted here.
                var texts = new List<string>();
                // Saves the module rights before the tab changes, so the button grid below works
                // on a saved module grant.
                Modal.Handle(() => Click(uc, "btn_Add"), Modal.Answer(texts));
                var tabs = F<XtraTabControl>(uc, "tabControl");
                tabs.SelectedTabPage = F<XtraTabPage>(uc, "tab_ModulePermission");
                var moduleTree = F<TreeList>(uc, "treeList_modulegrid");
                // Focusing the role module makes the grid list that module's buttons.
                moduleTree.FocusedNode = All(moduleTree).Single(n => (Guid)n.GetValue("ModuleId") == RoleModuleId);
                var grid = F<DevGridView>(uc, "DevGridView");
                for (int i = 0; i < grid.GridView.RowCount; i++)
                    if (buttons.Contains(((Sys_Button)grid.GridView.GetRow(i)).ButtonCode)) grid.SetRowCheckState(i, true);
                Modal.Handle(() => Click(uc, "btn_Button_Add"), Modal.Answer(texts));
                // Setting DialogResult on the modal form closes it, so the call that opened the
                // dialog returns and the test goes on.
                form.DialogResult = DialogResult.Cancel;
            };
        }

        /// <summary>
        /// Every stored right of the role or user, whatever its item type.
        /// </summary>
        private static List<Sys_Permission> Permissions(Guid objectId) =>
            ServiceFactoty<ISys_PermissionService>.Instance.QueryList(p => p.ObjectId == objectId);

        /// <summary>
        /// Names of the visible buttons in the panel's order, which the tests compare with the
        /// granted codes.
        /// </summary>
        private static List<string> VisibleButtons(frmRole list) =>
            F<FlowLayoutPanel>(list, "flowLayoutPanel1").Controls.OfType<Button>().Where(b => b.Visible).Select(b => b.Name).ToList();

        #region 角色

        [Fact]
        public void RoleList_PagesTheRolesOfThePickedOrganization()
        {
            // 25 roles in the root and one in a branch. Page one shows R01–R20 sorted by sort
            // code, RecordCount counts 25, and the branch role is not counted.
            var branch = AddOrg("B1", "Branch", RootOrgId);
            for (int i = 1; i <= 25; i++) AddRole("R" + i.ToString("00"), "Role " + i, sortCode: i);
            AddRole("BR", "Branch role", branch.OrgId);
            var list = OpenModule<frmRole>(Start());

            Assert.Equal(Enumerable.Range(1, 20).Select(i => "R" + i.ToString("00")), Rows(list).Select(r => r.RoleCode));
            Assert.Equal(25, Pager(list).PagerInfo.RecordCount);
            // Picking the branch lists only its own role.
            PickOrg(list, branch.OrgId);
            Assert.Equal(new[] { "BR" }, Rows(list).Select(r => r.RoleCode));

            PickOrg(list, RootOrgId);
            // Page 2 of the root's 25 roles holds R21–R25, the 5 left after 20.
            Pager(list).GoToPage(2);
            Assert.Equal(Enumerable.Range(21, 5).Select(i => "R" + i.ToString("00")), Rows(list).Select(r => r.RoleCode));
            // from page 2, an organization with one page of roles shows them
            PickOrg(list, branch.OrgId);
            Assert.Equal(new[] { "BR" }, Rows(list).Select(r => r.RoleCode));
        }

        [Fact]
        public void RoleSearch_MatchesNameOrCode()
        {
            // Codes and names are chosen so that one search text can only hit a name and the other
            // only a code.
            AddRole("SALES", "Seller");
            AddRole("BUY", "Buyer");
            AddRole("ADM", "Sales admin");
            var list = OpenModule<frmRole>(Start());

            F<TextEdit>(list, "txtKeyWord").Text = "Sales";
            Click(list, "btnQuery");
            // "Sales" hits only ADM's name "Sales admin". SALES's code differs in case and
            // "Seller" does not contain it, so the match is case-sensitive.
            Assert.Equal(new[] { "ADM" }, Rows(list).Select(r => r.RoleCode));
            F<TextEdit>(list, "txtKeyWord").Text = "SAL";
            Click(list, "btnQuery");
            // "SAL" hits only the code SALES, because "Sales admin" does not contain it in that
            // case.
            Assert.Equal(new[] { "SALES" }, Rows(list).Select(r => r.RoleCode));
            // typing filters with the text as it now reads
            F<TextEdit>(list, "txtKeyWord").Text = "BU";
            Assert.Equal(new[] { "BUY" }, Rows(list).Select(r => r.RoleCode));
        }

        [Fact]
        public void RoleExport_WritesEveryRoleOfTheOrganization()
        {
            // 22 roles fill more than one 20-row page, so E22 in the file proves that the export
            // goes beyond the page shown.
            for (int i = 1; i <= 22; i++) AddRole("E" + i.ToString("00"), "Export " + i, sortCode: i);
            AddRole("OTHER", "Other org", AddOrg("B2", "Branch", RootOrgId).OrgId);
            var list = OpenModule<frmRole>(Start());
            var file = Path.Combine(Folder, "roles.csv");

            Pager(list).Export(file);

            var text = File.ReadAllText(file);
            Assert.Contains("E01", text);
            Assert.Contains("E22", text);
            // A role of another organization must not be exported.
            Assert.DoesNotContain("OTHER", text);
        }

        [Fact]
        public void RoleAdd_SavesTheRoleAndRefusesADuplicateCodeOrName()
        {
            var list = OpenModule<frmRole>(Start());
            // A bare Start logs on as AdminId, which the saved role must record as its creator.
            Modal.Handle(() => Click(list, "btnAdd"), FillRole("NEW", "New role"));

            var role = Role("NEW");
            Assert.Equal("New role", role.RoleName);
            Assert.Equal(RootOrgId, role.OrgId);
            Assert.Equal(AdminId, role.CreateUserId);
            // The list shows only NEW, so the seed holds no roles of the root organization.
            Assert.Equal(new[] { "NEW" }, Rows(list).Select(r => r.RoleCode));

            var texts = new List<string>();
            Modal.Handle(() => Click(list, "btnAdd"), f =>
            {
                // Both saves run in one dialog. The first repeats the code and the second repeats
                // the name, and each shows one message answered by Modal.Answer.
                Modal.Handle(() => FillRole("NEW", "Another name")(f), Modal.Answer(texts));
                Modal.Handle(() => FillRole("NEW2", "New role")(f), Modal.Answer(texts));
                // The refused saves leave the dialog open, so it is closed with Cancel.
                f.DialogResult = DialogResult.Cancel;
            });
            // The messages arrive in save order: the code prompt first, then the name prompt.
            Assert.Equal(new[] { SysConstKey.RoleCodePromptExist, SysConstKey.RoleNamePromptExist }, texts);
            // Only NEW is stored, so neither refused save wrote a row.
            Assert.Single(ServiceFactoty<ISys_RoleService>.Instance.QueryList(r => r.DeleteMark == 0));
        }

        [Fact]
        public void RoleEdit_OnlyForTheSuperAdministratorOrTheCreator()
        {
            var clerk = AddUser("clerk");
            AddRole("MINE", "Mine", createUserId: clerk.UserId);
            AddRole("THEIRS", "Theirs");
            var list = OpenModule<frmRole>(Start());
            Focus(list, "THEIRS");
            // The logged-on AdminId may edit a role that another user created.
            Modal.Handle(() => Click(list, "btnEdit"), FillRole("ignored", "Theirs renamed"));
            Assert.Equal("Theirs renamed", Role("THEIRS").RoleName);

            // Buttons and clerk's single button right are seeded only now, so the admin part above
            // runs without them.
            AddRoleButtons();
            var edit = ServiceFactoty<ISys_ButtonService>.Instance.First(b => b.ButtonCode == "btnEdit");
            ServiceFactoty<ISys_PermissionService>.Instance.AddEntity(new Sys_Permission { ObjectId = clerk.UserId, Category = PermissionCatagory.User.ToInt(), ItemType = ModuleType.Button.ToInt(), ItemId = edit.ButtonId, ModuleId = RoleModuleId });
            var main = Start("clerk", "pw");
            list = OpenModule<frmRole>(main);
            Focus(list, "THEIRS");
            var texts = new List<string>();
            // THEIRS was created by AdminId, so clerk is refused with one message and no dialog.
            Modal.Handle(() => Click(list, "btnEdit"), Modal.Answer(texts));
            Assert.Single(texts);
            Focus(list, "MINE");
            Modal.Handle(() => Click(list, "btnEdit"), FillRole("ignored", "Mine renamed"));
            Assert.Equal("Mine renamed", Role("MINE").RoleName);
            // The edit records the logged-on clerk as the modifier.
            Assert.Equal(clerk.UserId, Role("MINE").ModifyUserId);
        }

        [Fact]
        public void RoleDelete_MarksTheRoleDeleted()
        {
            AddRole("KEEP", "Keep");
            AddRole("GONE", "Gone");
            var list = OpenModule<frmRole>(Start());
            Focus(list, "GONE");
            var texts = new List<string>();
            // OK answers the delete confirmation.
            Modal.Handle(() => Click(list, "btnDelete"), Modal.Answer(texts, DialogResult.OK));

            // Soft delete: the row stays with DeleteMark 1, and the list drops it.
            Assert.Equal(1, Role("GONE").DeleteMark);
            Assert.Equal(new[] { "KEEP" }, Rows(list).Select(r => r.RoleCode));
        }

        [Fact]
        public void RoleTurnOut_DisablesAndEnablesTheRole()
        {
            AddRole("ONOFF", "On and off");
            var list = OpenModule<frmRole>(Start());
            Focus(list, "ONOFF");

            // First click: EnableMark 1 becomes 0, in the store and in the listed row.
            Click(list, "btnTurnOut");
            Assert.Equal(0, Role("ONOFF").EnableMark);
            Assert.Equal(0, Rows(list)[0].EnableMark);
            // an edit keeps the role disabled
            Modal.Handle(() => Click(list, "btnEdit"), FillRole("ignored", "Renamed"));
            Assert.Equal(0, Role("ONOFF").EnableMark);
            // Focused again before the second toggle.
            Focus(list, "ONOFF");
            Click(list, "btnTurnOut");
            // The second click sets EnableMark back to 1.
            Assert.Equal(1, Role("ONOFF").EnableMark);
        }

        #endregion

        #region 组织机构

        /// <summary>
        /// Tree of the organization window's pager; its nodes are bound to Sys_Organization
        /// records.
        /// </summary>
        private static TreeList OrgTree(frmOrganization list) => F<DevTreeListPager>(list, "DevTreeListPager").TreeList;

        /// <summary>
        /// Codes in pre-order, parents before their children.
        /// </summary>
        private static List<string> OrgCodes(frmOrganization list) =>
            All(OrgTree(list)).Select(n => ((Sys_Organization)OrgTree(list).GetDataRecordByNode(n)).OrgCode).ToList();

        private static Action<Form> FillOrg(string code, string name, int parentIndex)
        {
            return form =>
            {
                // Index 1 of the parent selector is RootOrgId, as OrgAddAndEdit asserts.
                F<OrganizationSelector>(form, "ocOrgSelector").Controls.OfType<ComboBox>().Single().SelectedIndex = parentIndex;
                // Skipped while the code box is read-only, so edits keep the stored code.
                if (!F<TextEdit>(form, "txtOrgCode").ReadOnly) F<TextEdit>(form, "txtOrgCode").Text = code;
                F<TextEdit>(form, "txtOrgName").Text = name;
                Click(form, "btnOk");
            };
        }

        /// <summary>KeyFieldName/ParentFieldName are hidden strings, so the list shows the organizations without nesting.</summary>
        [Fact]
        public void OrgList_ShowsTheOrganizationsNotDeleted()
        {
            AddOrg("B1", "Branch", RootOrgId);
            var gone = AddOrg("B2", "Closed", RootOrgId);
            // Deleted through the service before the window opens, so the first load must leave B2
            // out.
            ServiceFactoty<ISys_OrganizationService>.Instance.DeleteOrgByKey(new List<Guid> { gone.OrgId });
            var list = OpenModule<frmOrganization>(Start());
            // Exactly ROOT then B1, so the seed has no other organizations.
            Assert.Equal(new[] { "ROOT", "B1" }, OrgCodes(list));
        }

        [Fact]
        public void OrgAddAndEdit_SaveTheOrganizationUnderItsParent()
        {
            var list = OpenModule<frmOrganization>(Start());
            // A new organization is saved with parent index 1, which is the root.
            Modal.Handle(() => Click(list, "AddButton"), FillOrg("NEWORG", "New org", 1));
            var org = ServiceFactoty<ISys_OrganizationService>.Instance.First(o => o.OrgCode == "NEWORG");
            Assert.Equal(RootOrgId, org.ParentOrgId);
            Assert.Contains("NEWORG", OrgCodes(list));

            // The node is found by its OrgCode column value; Single throws unless exactly one node
            // matches.
            OrgTree(list).FocusedNode = All(OrgTree(list)).Single(n => (string)n.GetValue("OrgCode") == "NEWORG");
            Modal.Handle(() => Click(list, "EditButton"), FillOrg("ignored", "Renamed org", 1));
            Assert.Equal("Renamed org", ServiceFactoty<ISys_OrganizationService>.Instance.First(o => o.OrgCode == "NEWORG").OrgName);
        }

        [Fact]
        public void OrgExport_WritesEveryOrganization()
        {
            AddOrg("B1", "Branch", RootOrgId);
            var list = OpenModule<frmOrganization>(Start());
            var file = Path.Combine(Folder, "orgs.csv");
            // Written from the organization pager, which must include the root and the added
            // branch.
            F<DevTreeListPager>(list, "DevTreeListPager").Export(file);
            var text = File.ReadAllText(file);
            Assert.Contains("ROOT", text);
            Assert.Contains("B1", text);
        }

        #endregion

        #region 权限

        [Fact]
        public void RolePermission_TickSaveReloadAndClear()
        {
            AddRoleButtons();
            var solo = new Sys_Module { ModuleCode = "Solo", ModuleName = "Solo", EnableMark = 1, CreateTime = DateTime.Now }; // top level, no children
            ServiceFactoty<ISys_ModuleService>.Instance.AddEntity(solo);
            var role = AddRole("CLERKS", "Clerks");
            var list = OpenModule<frmRole>(Start());
            Focus(list, "CLERKS");

            // Ticks the role module and Solo, then grants btnAdd on the role module.
            Modal.Handle(() => Click(list, "btnModule"), Grant(new[] { RoleModuleId, solo.ModuleId }, new[] { "btnAdd" }));

            var saved = Permissions(role.RoleId);
            // Three module rights: the two ticked modules plus SystemMenuId, the role module's
            // parent. Both sides are sorted because the store's order is not compared.
            Assert.Equal(new[] { RoleModuleId, SystemMenuId, solo.ModuleId }.OrderBy(g => g), saved.Where(p => p.ItemType == ModuleType.Module.ToInt()).Select(p => p.ItemId).OrderBy(g => g));
            // Exactly one button right, on the role module, pointing at btnAdd.
            var button = saved.Single(p => p.ItemType == ModuleType.Button.ToInt());
            Assert.Equal(RoleModuleId, button.ModuleId);
            Assert.Equal("btnAdd", ServiceFactoty<ISys_ButtonService>.Instance.First(b => b.ButtonId == button.ItemId).ButtonCode);
            // Every right saved from frmRole's dialog is of the Role category.
            Assert.All(saved, p => Assert.Equal(PermissionCatagory.Role.ToInt(), p.Category));

            // Reopened, the saved ticks are back; clearing the menu rights keeps the button rights.
            var texts = new List<string>();
            Modal.Handle(() => Click(list, "btnModule"), form =>
            {
                var uc = form.Controls.OfType<UcPermission>().Single();
                var tree = F<TreeList>(uc, "treeList_parent");
                // The reopened tree has the three saved modules checked, in pre-order:
                // SystemMenuId, then its child, then Solo.
                Assert.Equal(new[] { SystemMenuId, RoleModuleId, solo.ModuleId }, All(tree).Where(n => n.CheckState == CheckState.Checked).Select(n => (Guid)n.GetValue("ModuleId")));
                // Two Answer handlers are passed for the clear, one per message box in turn.
                Modal.Handle(() => Click(uc, "btn_Delete"), Modal.Answer(texts), Modal.Answer(texts));
                // No node is left checked or partly checked after the clear.
                Assert.DoesNotContain(All(tree), n => n.CheckState != CheckState.Unchecked);
                form.DialogResult = DialogResult.Cancel;
            });
            // Only the button right is left, so clearing module rights leaves button rights alone.
            Assert.Equal(new[] { ModuleType.Button.ToInt() }, Permissions(role.RoleId).Select(p => p.ItemType));
        }

        [Fact]
        public void RolePermission_ButtonTabReloadAndClearShowTheSavedButtons()
        {
            AddRoleButtons();
            var role = AddRole("CLERKS", "Clerks");
            var list = OpenModule<frmRole>(Start());
            Focus(list, "CLERKS");
            // After this grant the role has btnAdd and btnModule on the role module.
            Modal.Handle(() => Click(list, "btnModule"), Grant(new[] { RoleModuleId }, new[] { "btnAdd", "btnModule" }));
            var menuButton = new Sys_Button { ModuleId = SystemMenuId, ButtonCode = "btnMenu", ButtonName = "btnMenu", CreateTime = DateTime.Now };
            ServiceFactoty<ISys_ButtonService>.Instance.AddEntity(menuButton);
            // A right on a button of SystemMenuId, stored without the dialog, so the reload has to
            // read it from the store.
            ServiceFactoty<ISys_PermissionService>.Instance.AddEntity(new Sys_Permission { ObjectId = role.RoleId, Category = PermissionCatagory.Role.ToInt(), ItemType = ModuleType.Button.ToInt(), ItemId = menuButton.ButtonId, ModuleId = SystemMenuId });

            var texts = new List<string>();
            Modal.Handle(() => Click(list, "btnModule"), form =>
            {
                var uc = form.Controls.OfType<UcPermission>().Single();
                F<XtraTabControl>(uc, "tabControl").SelectedTabPage = F<XtraTabPage>(uc, "tab_ModulePermission");
                var moduleTree = F<TreeList>(uc, "treeList_modulegrid");
                var grid = F<DevGridView>(uc, "DevGridView");
                // the module focused on entering the tab shows its saved button ticked
                Assert.Equal(SystemMenuId, (Guid)moduleTree.FocusedNode.GetValue("ModuleId"));
                // Row 0 is btnMenu, the only button of SystemMenuId, and it is ticked from the
                // stored right.
                Assert.True(grid.GetRowCheckState(0));
                moduleTree.FocusedNode = All(moduleTree).Single(n => (Guid)n.GetValue("ModuleId") == RoleModuleId);
                // Row index of a button code in the grid; Single throws unless the code is listed
                // once.
                Func<string, int> row = code => Enumerable.Range(0, grid.GridView.RowCount).Single(i => ((Sys_Button)grid.GridView.GetRow(i)).ButtonCode == code);
                // Codes of the ticked rows in grid order.
                Func<string[]> ticked = () => Enumerable.Range(0, grid.GridView.RowCount).Where(grid.GetRowCheckState).Select(i => ((Sys_Button)grid.GridView.GetRow(i)).ButtonCode).ToArray();

                // unsaved changes (btnModule unticked, btnDelete ticked) are dropped by the reload
                grid.SetRowCheckState(row("btnModule"), false);
                grid.SetRowCheckState(row("btnDelete"), true);
                // The reload reads the stored rights, discarding the two unsaved changes made
                // above.
                Click(uc, "btn_Button_Refresh");
                Assert.Equal(new[] { "btnAdd", "btnModule" }, ticked());

                // the clear, after OK, leaves nothing ticked
                Modal.Handle(() => Click(uc, "btn_Button_Delete"), Modal.Answer(texts), Modal.Answer(texts));
                // The grid of the focused role module is left with nothing ticked.
                Assert.Empty(ticked());
                form.DialogResult = DialogResult.Cancel;
            });
            // All three button rights are gone, btnMenu on SystemMenuId included, so the clear is
            // not limited to the focused module.
            Assert.DoesNotContain(Permissions(role.RoleId), p => p.ItemType == ModuleType.Button.ToInt());
        }

        [Fact]
        public void RoleGrant_AMemberSeesOnlyTheGrantedModulesAndButtons()
        {
            AddRoleButtons();
            var role = AddRole("CLERKS", "Clerks");
            // clerk gets rights only through membership of CLERKS.
            PutInRole(AddUser("clerk"), role);
            var list = OpenModule<frmRole>(Start());
            Focus(list, "CLERKS");
            // Grants the role module and two of its five buttons to the role.
            Modal.Handle(() => Click(list, "btnModule"), Grant(new[] { RoleModuleId }, new[] { "btnAdd", "btnModule" }));

            var main = Start("clerk", "pw");
            // clerk's tree holds just two nodes: the role module's parent, then the role module.
            Assert.Equal(new[] { "系统管理", "角色管理" }, ModuleNames(main));
            // Only the two granted buttons of frmRole are visible, in panel order.
            Assert.Equal(new[] { "btnAdd", "btnModule" }, VisibleButtons(OpenModule<frmRole>(main)));

            // the role disabled, it grants nothing at the next logon
            ServiceFactoty<ISys_RoleService>.Instance.Update(r => new Sys_Role { EnableMark = 0 }, r => r.RoleId == role.RoleId);
            main = Start("clerk", "pw");
            // After a new logon, the disabled role's rights give clerk no modules and no buttons.
            Assert.Empty(ModuleNames(main));
            Assert.Empty(VisibleButtons(OpenModule<frmRole>(main)));
        }

        [Fact]
        public void UserGrant_TheUserSeesOnlyTheGrantedModulesAndButtons()
        {
            AddRoleButtons();
            var clerk = AddUser("clerk");
            // The program is started as AdminId before the permission dialog is built directly for
            // a user rather than a role.
            Start();
            Modal.Handle(() => new frmSetPermission(PermissionCatagory.User, clerk.UserId, "clerk").ShowDialog(),
                Grant(new[] { RoleModuleId, OrgModuleId }, new[] { "btnEdit" }));
            // Rights granted from this dialog are of the User category.
            Assert.All(Permissions(clerk.UserId), p => Assert.Equal(PermissionCatagory.User.ToInt(), p.Category));

            var main = Start("clerk", "pw");
            // Three nodes: the shared parent, then the role and organization modules in tree
            // order.
            Assert.Equal(new[] { "系统管理", "角色管理", "组织机构" }, ModuleNames(main));
            Assert.Equal(new[] { "btnEdit" }, VisibleButtons(OpenModule<frmRole>(main)));
        }

        [Fact]
        public void SuperAdministrator_SeesEveryModuleAndButton()
        {
            AddRoleButtons();
            var main = Start();
            // The expected names come from every enabled, not-deleted module in the store; both
            // lists are sorted so that tree order is not compared.
            var modules = ServiceFactoty<ISys_ModuleService>.Instance.QueryList(m => m.EnableMark == 1 && m.DeleteMark == 0);
            Assert.Equal(modules.Select(m => m.ModuleName).OrderBy(n => n), ModuleNames(main).OrderBy(n => n));
            // The administrator sees all five seeded buttons in their seeding order, without
            // holding any right.
            Assert.Equal(new[] { "btnAdd", "btnEdit", "btnDelete", "btnTurnOut", "btnModule" }, VisibleButtons(OpenModule<frmRole>(main)));
        }

        #endregion
    }
}
