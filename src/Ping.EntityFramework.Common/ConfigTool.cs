/*
 * Looks up a system parameter by its code through the Sys_Config service, takes only a row that is
 * enabled and not deleted, and converts its stored text to the caller's type; when no such row
 * exists it returns the caller's default.
 */
using System;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils.Extension;

namespace Ping.EntityFramework.Common
{
    /// <summary>
    /// 系统参数（Sys_Config）读取
    /// </summary>
    public static class ConfigTool
    {
        /// <summary>
        /// 按编码读取启用且未删除的参数值，没有该参数时返回默认值
        /// </summary>
        public static T GetItemValue<T>(string itemCode, T defaultValue)
        {
            var config = ServiceFactoty<ISys_ConfigService>.Instance.First(
                c => c.ItemCode == itemCode && c.EnableMark == EnableMark.Enable.ToInt() && c.DeleteMark == DeleteMark.Normal.ToInt());
            // Convert.ChangeType does the conversion, so an ItemValue of "20" read as int gives
            // 20. Text that cannot convert to T throws instead of falling back to defaultValue.
            return config == null ? defaultValue : (T)Convert.ChangeType(config.ItemValue, typeof(T));
        }
    }
}
