/*
 * Holds prompt texts shown when an organization must be chosen or a role code or name is already
 * taken.
 */
namespace Ping.EntityFramework.BaseSystem.Core
{
    /// <summary>
    /// 系统提示常量
    /// </summary>
    public static class SysConstKey
    {
        public static string Organize = "请选择所属机构";
        public static string OrganizePrompt = "所属机构不能为空！";
        public static string RoleCodePromptExist = "角色编码已存在！";
        public static string RoleNamePromptExist = "角色名称已存在！";
    }
}
