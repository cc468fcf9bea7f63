/*
 * Declares one service contract per Sys_ entity, each inheriting IBaseService<T> for querying,
 * adding, updating and deleting. Six add nothing more. Five add one batch method each: deleting
 * organizations or dictionary categories by an id list that already includes descendants, reading
 * dictionary details by category code, and replacing a user's permission rows or role relations in
 * one call.
 */
using System;
using System.Collections.Generic;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;

namespace Ping.EntityFramework.BaseSystem.Core.IService
{
    /// <summary>
    /// Program.Logon finds the account with First on UserCode and DeleteMark.
    /// </summary>
    public interface ISys_UserService : IBaseService<Sys_User> { }

    public interface ISys_RoleService : IBaseService<Sys_Role> { }

    public interface ISys_OrganizationService : IBaseService<Sys_Organization>
    {
        /// <summary>
        /// 删除（标记删除）所给的机构，ids 已含其下级
        /// </summary>
        bool DeleteOrgByKey(List<Guid> ids);
    }

    /// <summary>
    /// frmMain loads the module tree through QueryList with a SortCode order string.
    /// </summary>
    public interface ISys_ModuleService : IBaseService<Sys_Module> { }

    public interface ISys_ButtonService : IBaseService<Sys_Button> { }

    public interface ISys_DicItemService : IBaseService<Sys_DicItem>
    {
        /// <summary>
        /// 删除（标记删除）所给的字典分类及其明细，ids 已含其下级
        /// </summary>
        bool DeleteDataItemByKey(List<Guid> ids);
    }

    public interface ISys_DicItemDetailService : IBaseService<Sys_DicItemDetail>
    {
        /// <summary>
        /// 编码为 dicCode 的字典分类下有效、未删除的明细，按排序码
        /// </summary>
        List<Sys_DicItemDetail> GetDicDetailByDicCode(string dicCode);
    }

    public interface ISys_ConfigService : IBaseService<Sys_Config> { }

    /// <summary>
    /// Program.Logon adds one row here per logon attempt.
    /// </summary>
    public interface ISys_LoginLogService : IBaseService<Sys_LoginLog> { }

    public interface ISys_OperateLogService : IBaseService<Sys_OperateLog> { }

    /// <summary>
    /// frmMain reads rows by ObjectId and ItemType to decide which modules a non-admin user sees.
    /// </summary>
    public interface ISys_PermissionService : IBaseService<Sys_Permission>
    {
        /// <summary>
        /// 以 rows 替换对象 objectId 在该类别、该项目类型下的全部权限行
        /// </summary>
        bool InsertPermissions(List<Sys_Permission> rows, ModuleType itemType, PermissionCatagory category, Guid objectId);
    }

    /// <summary>
    /// Callers pass the complete role set for the user, since existing rows are replaced rather
    /// than merged.
    /// </summary>
    public interface ISys_UserRelationService : IBaseService<Sys_UserRelation>
    {
        /// <summary>
        /// 以 rows 替换用户的全部角色关系行
        /// </summary>
        bool InsertUserRoleRelation(Guid userId, List<Sys_UserRelation> rows);
    }
}
