/*
 * Holds shared strings: the time format used for display, and the prompt texts shown when an
 * entered value does not fit the selected value type or when a code or name is already taken.
 */
namespace Ping.EntityFramework.Common
{
    /// <summary>
    /// 常量
    /// </summary>
    public static class Constant
    {
        /// <summary>
        /// 时间显示格式
        /// </summary>
        public static string TimeFormat = "yyyy-MM-dd HH:mm:ss";
    }

    /// <summary>
    /// 提示信息
    /// </summary>
    public static class ResStr
    {
        /// <summary>
        /// These are public static fields rather than const, so any code can replace a message at
        /// run time and every later reader sees the change.
        /// </summary>
        public static string SelectedValueTypeIsNumeric = "所选值类型为数值，请输入整数！";
        public static string SelectedValueTypeIsBoolean = "所选值类型为布尔，请输入 true 或 false！";
        public static string CodeAlreadyExists = "编码已存在！";
        public static string NameAlreadyExists = "名称已存在！";
    }
}
