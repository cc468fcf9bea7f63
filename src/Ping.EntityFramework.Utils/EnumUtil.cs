/*
 * Converts ints and case-insensitive names into members of a caller-chosen enum type.
 */
using System;

namespace Ping.EntityFramework.Utils
{
    /// <summary>
    /// 枚举转换
    /// </summary>
    public static class EnumUtil
    {
        public static T IntToEnum<T>(int value)
        {
            // Any int is accepted, including numbers with no named member; a T that is not an enum
            // throws.
            return (T)Enum.ToObject(typeof(T), value);
        }

        /// <summary>
        /// 按名称（不区分大小写）转为枚举，无法转换时取默认值
        /// </summary>
        public static T StringToEnum<T>(string text, T defaultValue) where T : struct
        {
            T result;
            // IsDefined makes numeric text such as "99" fall back to defaultValue when 99 is not a
            // member.
            return Enum.TryParse(text, true, out result) && Enum.IsDefined(typeof(T), result) ? result : defaultValue;
        }
    }
}
