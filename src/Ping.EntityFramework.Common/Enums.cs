/*
 * Defines the integer flags that entity columns store and queries compare, such as EnableMark and
 * DeleteMark. Callers turn them into int with a cast or ToInt before comparing with entity fields.
 * Many members share a value, so English and Chinese names act as interchangeable aliases of one
 * stored number.
 */
namespace Ping.EntityFramework.Common
{
    /// <summary>
    /// 启用标记（同值的各名称为别名）
    /// </summary>
    public enum EnableMark
    {
        /// <summary>
        /// Several names share 0 and 1, so parsing any alias gives the same value. Enum.ToString on
        /// such a value may return any one of its names, so code must compare numbers, not names.
        /// </summary>
        Disable = 0,
        Disabled = 0,
        禁用 = 0,
        Enable = 1,
        Enabled = 1,
        启用 = 1,
        可用 = 1,
        有效 = 1
    }

    /// <summary>
    /// 删除标记（同值的各名称为别名）
    /// </summary>
    public enum DeleteMark
    {
        Normal = 0,
        NotDelete = 0,
        NotDeleted = 0,
        Undeleted = 0,
        UnDeleted = 0,
        正常 = 0,
        未删除 = 0,
        Deleted = 1,
        删除 = 1
    }

    /// <summary>
    /// 是否允许编辑
    /// </summary>
    public enum AllowEdit
    {
        Forbid = 0,
        Deny = 0,
        禁止 = 0,
        不允许 = 0,
        禁止编辑 = 0,
        不允许发生变化 = 0,
        Allow = 1,
        允许 = 1,
        允许编辑 = 1,
        允许发生变化 = 1
    }

    /// <summary>
    /// 是否允许删除
    /// </summary>
    public enum AllowDelete
    {
        Forbid = 0,
        Deny = 0,
        禁止 = 0,
        不允许 = 0,
        禁止删除 = 0,
        不允许发生变化 = 0,
        Allow = 1,
        允许 = 1,
        允许删除 = 1,
        允许发生变化 = 1
    }

    /// <summary>
    /// 是/否
    /// </summary>
    public enum Whether
    {
        NO = 0,
        否 = 0,
        YES = 1,
        是 = 1
    }

    /// <summary>
    /// 模块类型；也是权限的项目类型（Sys_Permission.ItemType）
    /// </summary>
    public enum ModuleType
    {
        /// <summary>
        /// Menu, Module and Button are also the ItemType values in Sys_Permission, which
        /// InsertPermissions filters on when it replaces a set of permissions.
        /// </summary>
        Menu = 0,
        Module = 1,
        Button = 2
    }

    /// <summary>
    /// 权限对象类别
    /// </summary>
    public enum PermissionCatagory
    {
        /// <summary>
        /// Numbering starts at 1. The stored Category value 2 marks a role, and
        /// InsertUserRoleRelation uses it when it clears a user's role links.
        /// </summary>
        User = 1,
        Role = 2
    }

    /// <summary>
    /// 审核状态
    /// </summary>
    public enum AuditStatus
    {
        Unaudited = 0,
        Passed = 1
    }

    /// <summary>
    /// 字典项值类型；顺序即单选项顺序，第二项（字符串）为默认
    /// </summary>
    public enum ItemValueType
    {
        /// <summary>
        /// Each value has exactly one name, so the member names can serve as option text in
        /// declaration order.
        /// </summary>
        数值 = 0,
        字符串 = 1,
        布尔 = 2
    }

    /// <summary>
    /// 参数值类型；名称即界面上的文字，不可有别名
    /// </summary>
    public enum ConfigValueType
    {
        /// <summary>
        /// The names are shown on screen as they are. An alias would make ToString of the shared
        /// value ambiguous.
        /// </summary>
        字符串值 = 0,
        整型值 = 1,
        布尔值 = 2,
        单选值 = 3,
        多选值 = 4
    }

    /// <summary>
    /// 字典分类编码：名称即 Sys_DicItem.ItemCode
    /// </summary>
    public enum DicCategoryCode
    {
        /// <summary>
        /// Only the name matters here, so no explicit value is given. A new member simply adds
        /// another dictionary code.
        /// </summary>
        AuthorityType
    }

    /// <summary>
    /// 登录状态
    /// </summary>
    public enum LoginStatus
    {
        Fail = 0,
        Success = 1
    }

    /// <summary>
    /// 登录设备类型
    /// </summary>
    public enum LoginDeviceType
    {
        PC = 0,
        Web = 1,
        Mobile = 2
    }
}
