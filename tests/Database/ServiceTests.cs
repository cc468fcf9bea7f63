/*
 * Tests the data services against a new SQLite file for each test. The constructor points
 * SystemInfo at a database in a unique temp folder, creates it, and sets the logged-in user and
 * the selected module in GlobaData. Dispose releases pooled connections and removes the folder.
 * Every test reaches the services through ServiceFactoty<T>.Instance, and most start from the five
 * roles AddRoles stores. SystemInfo and GlobaData are static, so the collection attribute runs
 * these tests one at a time with other members of the "SystemInfo" collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils;
using Ping.EntityFramework.Utils.Extension;
using SqlSugar;
using Xunit;

namespace Tests.Database
{
    /// <summary>
    /// 数据服务：每个用例一个新建的数据库文件。SystemInfo/GlobaData 为静态状态，同集合内串行
    /// </summary>
    [Collection("SystemInfo")]
    public class ServiceTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own folder and
        /// database file.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "bs-test-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The two organisations split the roles AddRoles creates: R1 and R2 get _org1, and R3 to
        /// R5 get _org2.
        /// </summary>
        private readonly Guid _org1 = Guid.NewGuid();
        private readonly Guid _org2 = Guid.NewGuid();

        public ServiceTests()
        {
            // The connection string names a file in this folder, so the folder must exist before
            // the database is opened.
            Directory.CreateDirectory(_folder);
            // The type and the connection string are set before the call that opens the database,
            // so that call works on this test's file.
            SystemInfo.DbType = DataBaseType.Sqlite;
            SystemInfo.DbConectionString = "Data Source=" + Path.Combine(_folder, "test.db");
            DbHelper.OpenOrCreateDatabase();
            // Logged writes copy this user's name: LogFlagWritesOperateLogRows expects "tester" on
            // each operate-log row.
            GlobaData.LoginUserInfo = new LoginUserInfo { UserId = Guid.NewGuid(), UserName = "tester" };
            // With this module selected, the logged role writes in LogFlagWritesOperateLogRows
            // carry the module name "角色管理".
            GlobaData.SelectModuleId = new Guid("40000000-0000-0000-0000-000000000012");
        }

        public void Dispose()
        {
            // Pooled SQLite connections can keep the file open. The folder delete could then fail,
            // so the pools are cleared first.
            Mono.Data.Sqlite.SqliteConnection.ClearAllPools();
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Shorthand for the role service that most tests use.
        /// </summary>
        private static ISys_RoleService Roles => ServiceFactoty<ISys_RoleService>.Instance;

        /// <summary>
        /// 五个角色：R1..R5，排序码 5..1；R1、R2 属 org1，其余属 org2；R4 已删除，R5 禁用
        /// </summary>
        private List<Sys_Role> AddRoles()
        {
            // Worked values: i=1 gives R1, "Clerk 1", _org1, SortCode 5, enabled and not deleted.
            // i=4 gives R4, "Manager 4", _org2, SortCode 2, DeleteMark 1. i=5 gives R5, "Clerk 5",
            // SortCode 1, EnableMark 0. Even numbers get "Manager" names, which the Contains
            // filters rely on.
            var roles = Enumerable.Range(1, 5).Select(i => new Sys_Role
            {
                RoleCode = "R" + i,
                RoleName = i % 2 == 0 ? "Manager " + i : "Clerk " + i,
                OrgId = i <= 2 ? _org1 : _org2,
                SortCode = 6 - i,
                EnableMark = i == 5 ? 0 : 1,
                DeleteMark = i == 4 ? 1 : 0,
                Memo = "memo" + i,
                CreateTime = DateTime.Now
            }).ToList();
            // Each insert must report one affected row. Later tests read RoleId from these same
            // objects.
            roles.ForEach(r => Assert.Equal(1, Roles.AddEntity(r)));
            return roles;
        }

        /// <summary>
        /// Turns roles into their codes in the order given, so assertions check both membership and
        /// order.
        /// </summary>
        private static string[] Codes(IEnumerable<Sys_Role> roles) => roles.Select(r => r.RoleCode).ToArray();

        [Fact]
        public void NewDatabaseHoldsSeed()
        {
            // A freshly created database already holds the seed data. The admin password is stored
            // encrypted, and it is compared with AES of "admin" under the key from the string
            // table.
            var admin = ServiceFactoty<ISys_UserService>.Instance.First(u => u.UserCode == "admin");
            Assert.Equal(CryptoUtil.AESEncrypt("admin", Strings.StringTable.GetString486()), admin.Password);
            Assert.True(ServiceFactoty<ISys_OrganizationService>.Instance.Any(o => o.OrgId == admin.OrgId && o.DeleteMark == 0));
            Assert.True(ServiceFactoty<ISys_DicItemDetailService>.Instance.GetDicDetailByDicCode(DicCategoryCode.AuthorityType.ToString()).Count >= 2);
            // Keeps the part of FormName after the last dot. If a name has no dot, LastIndexOf
            // returns -1 and Substring(0) keeps the whole name.
            var forms = ServiceFactoty<ISys_ModuleService>.Instance.QueryList(m => m.EnableMark == 1 && m.DeleteMark == 0 && m.FormName != null, "SortCode")
                .Select(m => m.FormName.Substring(m.FormName.LastIndexOf('.') + 1)).ToList();
            foreach (var form in new[] { "frmUser", "frmRole", "frmOrganization", "frmModule", "DictionaryForm", "frmConfigEdit", "frmLoginLog", "frmOperateLog", "frmLocalSet" })
                Assert.Contains(form, forms);

            // 相对的 Data Source 落在程序目录
            string name = "bs-test-" + Guid.NewGuid().ToString("N") + ".db";
            // A relative Data Source is resolved against the program's base directory, not the
            // working directory.
            SystemInfo.DbConectionString = "Data Source=" + name;
            DbHelper.OpenOrCreateDatabase();
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
            // Pools are cleared before the file is checked and deleted, so no pooled connection
            // still holds it.
            Mono.Data.Sqlite.SqliteConnection.ClearAllPools();
            Assert.True(File.Exists(file));
            File.Delete(file);
        }

        [Fact]
        public void FiltersWithEveryExpressionShape()
        {
            // With no order given, the lists come back in insertion order, so expected codes are
            // written R1 first.
            var roles = AddRoles();
            string org1Upper = _org1.ToString().ToUpper();
            string org2Lower = _org2.ToString().ToLower();
            string keyword = "Manager";
            var ids = new List<Guid> { roles[0].RoleId, roles[2].RoleId };

            // R4 (deleted) and R5 (disabled) drop out. The enum and int conversions inside the
            // lambda must still translate.
            Assert.Equal(new[] { "R1", "R2", "R3" }, Codes(Roles.QueryList(r => r.DeleteMark == DeleteMark.Normal.ToInt() && r.EnableMark == 1)));
            Assert.Equal(new[] { "R1", "R2" }, Codes(Roles.QueryList(r => r.OrgId == _org1)));
            Assert.Equal(new[] { "R3", "R4", "R5" }, Codes(Roles.QueryList(r => r.OrgId != _org1)));
            Assert.Equal(new[] { "R2", "R3", "R4", "R5" }, Codes(Roles.QueryList(r => r.RoleCode != "R1")));
            // "Manager" matches the even roles R2 and R4, and "1" matches R1, so the result is R1,
            // R2, R4.
            Assert.Equal(new[] { "R1", "R2", "R4" }, Codes(Roles.QueryList(r => r.RoleName.Contains(keyword) || r.RoleCode.Contains("1"))));
            // A captured list's Contains filters by membership: roles[0] and roles[2] give R1 and
            // R3.
            Assert.Equal(new[] { "R1", "R3" }, Codes(Roles.QueryList(r => ids.Contains(r.RoleId))));
            // Guid.ToString() gives lower-case hex. Both sides are upper-cased, so the comparison
            // matches even though org1Upper differs in case from the stored text.
            Assert.Equal(new[] { "R1", "R2" }, Codes(Roles.QueryList(r => r.OrgId.ToString().ToUpper() == org1Upper.ToUpper())));
            Assert.Equal(new[] { "R3", "R4", "R5" }, Codes(Roles.QueryList(r => r.OrgId.ToString().ToLower() == org2Lower)));
            // Only R4 is deleted. R5 is the only disabled role, so EnableMark != 0 keeps R4.
            Assert.Equal(new[] { "R4" }, Codes(Roles.QueryList(r => r.DeleteMark != (int)DeleteMark.Normal && r.EnableMark != 0.ToInt())));

            // True() starts a predicate that accepts every row, and each And narrows it. Org1
            // roles that are not deleted are R1 and R2. Of these, only R2's name contains
            // "Manager", so the result is R2.
            var where = LinqExtensions.True<Sys_Role>();
            where = where.And(r => r.DeleteMark == 0.ToInt() && r.OrgId.ToString().ToUpper() == org1Upper);
            where = where.And(r => r.RoleName.Contains(keyword) || r.RoleCode.Contains(keyword));
            Assert.Equal(new[] { "R2" }, Codes(Roles.QueryList(where)));
            // The same combined predicate with a null order gives one DataTable row, matching the
            // list query.
            Assert.Single(Roles.QueryDataTable(where, null).Rows.Cast<System.Data.DataRow>());

            var logs = ServiceFactoty<ISys_LoginLogService>.Instance;
            // Login-log rows dated 1, 10 and 20 March serve the Between filter below.
            foreach (var day in new[] { 1, 10, 20 })
                logs.AddEntity(new Sys_LoginLog { UserName = "user" + day, CreateTime = new DateTime(2024, 3, day), LoginTime = new DateTime(2024, 3, day) });
            Expression<Func<Sys_LoginLog, bool>> filter = LinqExtensions.True<Sys_LoginLog>();
            // Between is inclusive at both ends: the 10th and 20th lie within 5–25 March, and the
            // 1st does not.
            filter = filter.And(x => SqlFunc.Between(x.CreateTime, new DateTime(2024, 3, 5), new DateTime(2024, 3, 25)));
            Assert.Equal(new[] { "user10", "user20" }, logs.QueryList(filter, "Id").Select(l => l.UserName).ToArray());
        }

        [Fact]
        public void OrdersPagesAndFindsFirst()
        {
            // SortCode runs 5 down to 1 from R1 to R5, so ordering by it reverses the codes.
            AddRoles();
            // An order given as a bare column sorts ascending: R5 (1) first, R1 (5) last.
            Assert.Equal(new[] { "R5", "R4", "R3", "R2", "R1" }, Codes(Roles.QueryList(null, Sys_Role._.SortCode)));
            Assert.Equal(new[] { "R1", "R2", "R3", "R4", "R5" }, Codes(Roles.QueryList(null, "SortCode desc")));

            int total = 0, pages = 0;
            // R5 is excluded, leaving 4 rows. RoleCode desc orders them R4, R3, R2, R1. Page 2 at
            // 3 rows per page holds only R1, and pages = ceil(4/3) = 2.
            var page = Roles.QueryPageList(r => r.RoleCode != "R5", "RoleCode desc", 2, 3, ref total, ref pages);
            Assert.Equal(new[] { "R1" }, Codes(page));
            Assert.Equal(4, total);
            Assert.Equal(2, pages);
            Assert.Equal(5, Roles.QueryDataTable(null, "SortCode").Rows.Count);

            // The org1 roles are R1 (5) and R2 (4), so descending SortCode puts R1 first.
            Assert.Equal("R1", Roles.First(r => r.OrgId == _org1, "SortCode", OrderByType.Desc).RoleCode);
            // First returns null when no row matches; it does not throw.
            Assert.Null(Roles.First(r => r.RoleCode == "none"));
            Assert.False(Roles.Any(r => r.RoleCode == "none"));
            Assert.True(Roles.Any(r => r.RoleCode == "R3"));
        }

        [Fact]
        public void UpdatesOnlyTheNamedColumns()
        {
            var roles = AddRoles();
            var role = roles[0];
            // Both fields change in memory, but only the column named by the selector may reach
            // the database.
            role.EnableMark = 0;
            role.RoleName = "changed in memory";
            // The anonymous type names EnableMark alone. The stored RoleName stays "Clerk 1" while
            // EnableMark becomes 0.
            Assert.Equal(1, Roles.Update(role, it => new { it.EnableMark }));
            var stored = Roles.First(r => r.RoleId == role.RoleId);
            Assert.Equal(0, stored.EnableMark);
            Assert.Equal("Clerk 1", stored.RoleName);

            role.Memo = null;
            // Columns can be named with explicit member names. A null Memo is written as null, and
            // SortCode, which is not named, keeps 5.
            Assert.Equal(1, Roles.Update(role, u => new { RoleName = u.RoleName, u.Memo }, true, true, null));
            stored = Roles.First(r => r.RoleId == role.RoleId);
            Assert.Equal("changed in memory", stored.RoleName);
            Assert.Null(stored.Memo);
            Assert.Equal(5, stored.SortCode);

            stored.Category = Guid.NewGuid();
            // With a null column selector, Category, which no selector names, is still written.
            Assert.Equal(1, Roles.Update(stored, null));
            Assert.Equal(stored.Category, Roles.First(r => r.RoleId == role.RoleId).Category);

            var ids = new List<Guid> { roles[1].RoleId, roles[2].RoleId };
            // The expression form sets DeleteMark on R2 and R3 only, and returns 2. R4 was already
            // deleted, so three rows now have DeleteMark 1. RoleName is left as it was.
            Assert.Equal(2, Roles.Update(r => new Sys_Role { DeleteMark = DeleteMark.Deleted.ToInt() }, r => ids.Contains(r.RoleId)));
            Assert.Equal(new[] { "R2", "R3", "R4" }, Codes(Roles.QueryList(r => r.DeleteMark == 1)));
            Assert.Equal("Manager 2", Roles.First(r => r.RoleCode == "R2").RoleName);

            // Deleting with false removes the two org1 rows. QueryList(null) still counts the rows
            // marked deleted (R3, R4) together with R5, which gives 3.
            Assert.Equal(2, Roles.Delete(r => r.OrgId == _org1, false, null));
            Assert.Equal(3, Roles.QueryList(null).Count);
        }

        [Fact]
        public void DeletesOrganizationsAndDictionaryItemsByKey()
        {
            var orgs = ServiceFactoty<ISys_OrganizationService>.Instance;
            var parent = new Sys_Organization { OrgName = "parent" };
            // parent.OrgId is read after the add and becomes the child's parent key.
            orgs.AddEntity(parent);
            var child = new Sys_Organization { OrgName = "child", ParentOrgId = parent.OrgId };
            orgs.AddEntity(child);
            // Deleting by key marks both rows with DeleteMark 1. The seeded organisation stays the
            // only live one.
            Assert.True(orgs.DeleteOrgByKey(new List<Guid> { parent.OrgId, child.OrgId }));
            Assert.Equal(new[] { "parent", "child" }, orgs.QueryList(o => o.DeleteMark == 1).Select(o => o.OrgName).ToArray());
            Assert.Single(orgs.QueryList(o => o.DeleteMark == 0));
            // A key that matches no organisation makes DeleteOrgByKey return false.
            Assert.False(orgs.DeleteOrgByKey(new List<Guid> { Guid.NewGuid() }));

            var items = ServiceFactoty<ISys_DicItemService>.Instance;
            var details = ServiceFactoty<ISys_DicItemDetailService>.Instance;
            var item = items.First(i => i.ItemCode == DicCategoryCode.AuthorityType.ToString());
            var other = new Sys_DicItem { ItemCode = "Other", ItemName = "other", EnableMark = 1 };
            items.AddEntity(other);
            details.AddEntity(new Sys_DicItemDetail { DataItemId = other.DataItemId, ItemName = "kept", EnableMark = 1 });
            // Deleting the seeded AuthorityType category leaves "Other" as the only category not
            // marked deleted. Its detail lookup then returns nothing, while the details of "Other"
            // are kept.
            Assert.True(items.DeleteDataItemByKey(new List<Guid> { item.DataItemId }));
            Assert.Equal(new[] { "Other" }, items.QueryList(i => i.DeleteMark == 0).Select(i => i.ItemCode).ToArray());
            Assert.Empty(details.GetDicDetailByDicCode(DicCategoryCode.AuthorityType.ToString()));
            Assert.Equal(new[] { "kept" }, details.GetDicDetailByDicCode("Other").Select(d => d.ItemName).ToArray());
        }

        [Fact]
        public void InsertsReplaceTheOwnersRows()
        {
            var relations = ServiceFactoty<ISys_UserRelationService>.Instance;
            Guid user = Guid.NewGuid(), otherUser = Guid.NewGuid();
            Func<Guid, Guid, Sys_UserRelation> relation = (u, role) => new Sys_UserRelation { UserId = u, ObjectId = role, Category = (int)PermissionCatagory.Role };
            Guid roleA = Guid.NewGuid(), roleB = Guid.NewGuid(), roleC = Guid.NewGuid();
            // Each insert replaces all role relations of the given user: after the roleC call,
            // only roleC remains for user. otherUser's single row is untouched.
            Assert.True(relations.InsertUserRoleRelation(user, new List<Sys_UserRelation> { relation(user, roleA), relation(user, roleB) }));
            relations.InsertUserRoleRelation(otherUser, new List<Sys_UserRelation> { relation(otherUser, roleA) });
            Assert.True(relations.InsertUserRoleRelation(user, new List<Sys_UserRelation> { relation(user, roleC) }));
            Assert.Equal(new[] { roleC }, relations.QueryList(r => r.UserId == user && r.Category == PermissionCatagory.Role.ToInt()).Select(r => r.ObjectId).ToArray());
            Assert.Single(relations.QueryList(r => r.UserId == otherUser));

            var permissions = ServiceFactoty<ISys_PermissionService>.Instance;
            Guid role = Guid.NewGuid();
            Func<ModuleType, Guid, Sys_Permission> right = (type, item) => new Sys_Permission
            { ObjectId = role, Category = PermissionCatagory.Role.ToInt(), ItemType = type.ToInt(), ItemId = item };
            Guid m1 = Guid.NewGuid(), m2 = Guid.NewGuid(), b1 = Guid.NewGuid();
            // Permissions are replaced per owner and item type. The module insert for m2 replaces
            // m1 and leaves the button row b1 in place.
            permissions.InsertPermissions(new List<Sys_Permission> { right(ModuleType.Module, m1) }, ModuleType.Module, PermissionCatagory.Role, role);
            permissions.InsertPermissions(new List<Sys_Permission> { right(ModuleType.Button, b1) }, ModuleType.Button, PermissionCatagory.Role, role);
            Assert.True(permissions.InsertPermissions(new List<Sys_Permission> { right(ModuleType.Module, m2) }, ModuleType.Module, PermissionCatagory.Role, role));
            var rows = permissions.QueryList(p => p.ObjectId == role && p.Category == PermissionCatagory.Role.ToInt(), null, null);
            // Both sides are sorted, so the check does not depend on row order.
            Assert.Equal(new[] { m2, b1 }.OrderBy(g => g), rows.Select(p => p.ItemId).OrderBy(g => g));

            // Deleting the button rows of this role leaves only the module right m2.
            permissions.Delete(p => p.ObjectId == role && p.ItemType == ModuleType.Button.ToInt(), false, null);
            Assert.Equal(new[] { m2 }, permissions.QueryList(p => p.ObjectId == role).Select(p => p.ItemId).ToArray());
        }

        [Fact]
        public void LogFlagWritesOperateLogRows()
        {
            var log = ServiceFactoty<ISys_OperateLogService>.Instance;
            var role = new Sys_Role { RoleCode = "X" };
            // Without the log flag, an insert writes no operate-log row.
            Roles.AddEntity(role);
            Assert.Empty(log.QueryList(null));

            // Four logged writes follow: an insert, two kinds of update and a delete. The log is
            // then read back newest first.
            Roles.AddEntity(new Sys_Role { RoleCode = "Y" }, true);
            Roles.Update(role, it => new { it.EnableMark }, true, true);
            Roles.Update(r => new Sys_Role { DeleteMark = 1 }, r => r.RoleId == role.RoleId, true);
            Roles.Delete(r => r.RoleCode == "Y", true);

            // Ordered by Id descending, the rows come back in reverse call order: delete,
            // expression update, entity update, insert.
            var rows = log.QueryList(l => l.TableName.Contains("Role"), "Id desc");
            Assert.Equal(new[] { DiffType.delete, DiffType.update, DiffType.update, DiffType.insert },
                rows.Select(l => EnumUtil.IntToEnum<DiffType>(l.ActionType)).ToArray());
            Assert.All(rows, l => Assert.Equal("Sys_Role", l.TableName));
            Assert.All(rows, l => Assert.Equal("tester", l.UserName));
            Assert.All(rows, l => Assert.Equal("角色管理", l.ModuleName));
            // Every row gets its CreateTime when it is written, so each must be under a minute
            // old.
            Assert.All(rows, l => Assert.True((DateTime.Now - l.CreateTime).TotalMinutes < 1));
        }
    }
}
