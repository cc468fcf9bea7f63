/*
 * Binds each Sys_ entity to BaseService through its service interface so that ServiceFactoty can
 * find it. On top of that it adds soft deletes that set DeleteMark to Deleted, a lookup of a
 * dictionary's enabled detail rows by dictionary code, and replace-style saves. Those saves delete
 * the old permission or user-role rows and insert the new ones in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;

namespace Ping.EntityFramework.SugarData
{
    public class Sys_UserService : BaseService<Sys_User>, ISys_UserService { }

    public class Sys_RoleService : BaseService<Sys_Role>, ISys_RoleService { }

    public class Sys_OrganizationService : BaseService<Sys_Organization>, ISys_OrganizationService
    {
        public bool DeleteOrgByKey(List<Guid> ids)
        {
            // A soft delete: rows stay in the table with DeleteMark set to Deleted. It returns
            // true if at least one row was updated.
            return Update(o => new Sys_Organization { DeleteMark = (int)DeleteMark.Deleted }, o => ids.Contains(o.OrgId)) > 0;
        }
    }

    public class Sys_ModuleService : BaseService<Sys_Module>, ISys_ModuleService { }

    public class Sys_ButtonService : BaseService<Sys_Button>, ISys_ButtonService { }

    public class Sys_DicItemService : BaseService<Sys_DicItem>, ISys_DicItemService
    {
        public bool DeleteDataItemByKey(List<Guid> ids)
        {
            int count = Update(d => new Sys_DicItem { DeleteMark = (int)DeleteMark.Deleted }, d => ids.Contains(d.DataItemId));
            // Details are marked by a separate Update call, which runs in its own transaction
            // after the parent rows have committed. The returned flag reflects only the parent
            // rows.
            ServiceFactoty<ISys_DicItemDetailService>.Instance.Update(d => new Sys_DicItemDetail { DeleteMark = (int)DeleteMark.Deleted }, d => ids.Contains(d.DataItemId));
            return count > 0;
        }
    }

    public class Sys_DicItemDetailService : BaseService<Sys_DicItemDetail>, ISys_DicItemDetailService
    {
        public List<Sys_DicItemDetail> GetDicDetailByDicCode(string dicCode)
        {
            // With no orderBy, the earliest-inserted matching dictionary wins, and an unknown code
            // yields an empty list.
            var item = ServiceFactoty<ISys_DicItemService>.Instance.First(d => d.ItemCode == dicCode && d.DeleteMark == (int)DeleteMark.Normal);
            if (item == null) return new List<Sys_DicItemDetail>();
            // The details come back sorted by SortCode ascending.
            return QueryList(d => d.DataItemId == item.DataItemId && d.DeleteMark == (int)DeleteMark.Normal && d.EnableMark == (int)EnableMark.Enable,
                nameof(Sys_DicItemDetail.SortCode));
        }
    }

    public class Sys_ConfigService : BaseService<Sys_Config>, ISys_ConfigService { }

    public class Sys_LoginLogService : BaseService<Sys_LoginLog>, ISys_LoginLogService { }

    public class Sys_OperateLogService : BaseService<Sys_OperateLog>, ISys_OperateLogService { }

    public class Sys_PermissionService : BaseService<Sys_Permission>, ISys_PermissionService
    {
        public bool InsertPermissions(List<Sys_Permission> rows, ModuleType itemType, PermissionCatagory category, Guid objectId)
        {
            return Execute((conn, tran) =>
            {
                // Clears only the rows for this object, category and item type, so permissions of
                // other item types are kept. The new rows are then inserted as given in the same
                // transaction.
                NonQuery(conn, tran, "DELETE FROM Sys_Permission WHERE ObjectId = @p0 AND Category = @p1 AND ItemType = @p2", objectId, (int)category, (int)itemType);
                foreach (var row in rows) Insert(conn, tran, row);
                return true;
            });
        }
    }

    public class Sys_UserRelationService : BaseService<Sys_UserRelation>, ISys_UserRelationService
    {
        public bool InsertUserRoleRelation(Guid userId, List<Sys_UserRelation> rows)
        {
            return Execute((conn, tran) =>
            {
                // Only the user's Role-category links are removed before the new ones are
                // inserted.
                NonQuery(conn, tran, "DELETE FROM Sys_UserRelation WHERE UserId = @p0 AND Category = @p1", userId, (int)PermissionCatagory.Role);
                foreach (var row in rows) Insert(conn, tran, row);
                return true;
            });
        }
    }
}
