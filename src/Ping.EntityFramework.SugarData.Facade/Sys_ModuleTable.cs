/*
 * Provides column names for Sys_Module and Sys_Button as compile-time constants built with nameof.
 * Renaming an entity property therefore updates these strings, or fails to compile, instead of
 * leaving stale text. Each DisplayColumns string joins the chosen names with commas and no spaces,
 * for the columns a module tree or button list shows.
 */
using Ping.EntityFramework.BaseSystem.Entity;

namespace Ping.EntityFramework.SugarData.Facade
{
    /// <summary>
    /// Sys_Module 的字段名
    /// </summary>
    public static class Sys_ModuleTable
    {
        public const string ModuleId = nameof(Sys_Module.ModuleId);
        /// <summary>
        /// Several constants resolve to a property with a different name: ParentId gives
        /// "ParentModuleId", FormUrl "AssemblyName", SortIndex "SortCode", AllowDelete and
        /// AllowEdit the IsAllow properties, Status "IsExpand" and Remark "Memo". Match grid
        /// columns against the resolved value, not the constant's name.
        /// </summary>
        public const string ParentId = nameof(Sys_Module.ParentModuleId);
        public const string ModuleName = nameof(Sys_Module.ModuleName);
        public const string ModuleType = nameof(Sys_Module.ModuleType);
        public const string FormName = nameof(Sys_Module.FormName);
        public const string FormUrl = nameof(Sys_Module.AssemblyName);
        public const string SortIndex = nameof(Sys_Module.SortCode);
        public const string EnableMark = nameof(Sys_Module.EnableMark);
        public const string CreateTime = nameof(Sys_Module.CreateTime);
        public const string AllowDelete = nameof(Sys_Module.IsAllowDelete);
        public const string AllowEdit = nameof(Sys_Module.IsAllowEdit);
        public const string Status = nameof(Sys_Module.IsExpand);
        public const string Remark = nameof(Sys_Module.Memo);
        public const string CreateUserId = nameof(Sys_Module.CreateUserId);

        /// <summary>
        /// 模块树显示的列
        /// </summary>
        public const string DisplayColumns = ModuleName + "," + ModuleType + "," + FormName + "," + FormUrl + "," + SortIndex + ","
            + EnableMark + "," + AllowEdit + "," + AllowDelete + "," + Status + "," + Remark;
    }

    /// <summary>
    /// Sys_Button 的字段名
    /// </summary>
    public static class Sys_ButtonTable
    {
        /// <summary>
        /// Follows the same pattern; AllowDelete, AllowEdit and Remark resolve to IsAllowDelete,
        /// IsAllowEdit and Memo.
        /// </summary>
        public const string ButtonCode = nameof(Sys_Button.ButtonCode);
        public const string ButtonName = nameof(Sys_Button.ButtonName);
        public const string AllowDelete = nameof(Sys_Button.IsAllowDelete);
        public const string AllowEdit = nameof(Sys_Button.IsAllowEdit);
        public const string Remark = nameof(Sys_Button.Memo);

        /// <summary>
        /// 按钮列表显示的列
        /// </summary>
        public const string DisplayColumns = ButtonCode + "," + ButtonName + "," + AllowEdit + "," + AllowDelete + "," + Remark;
    }
}
