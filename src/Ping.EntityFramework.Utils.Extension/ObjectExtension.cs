/*
 * Converts loosely typed values to int, bool, float, Guid and enum-free numbers, and tests strings
 * against fixed patterns for money, email, mobile and telephone formats. Null and unparsable input
 * give a fallback (0, false, 0f or Guid.Empty) instead of an exception. ToInt can still throw when
 * a boxed number or parsed decimal is outside the int range. The string checks share no state and
 * each handles null by returning false, except IsNoInt.
 */
using System;
using System.Text.RegularExpressions;

namespace Ping.EntityFramework.Utils.Extension
{
    /// <summary>
    /// 对象转换扩展方法
    /// </summary>
    public static class ObjectExtension
    {
        /// <summary>
        /// 转为整数，无法转换时为0（枚举取其数值）
        /// </summary>
        public static int ToInt(this object value)
        {
            if (value == null) return 0;
            // Enums are taken by their underlying number, so a member with value 3 gives 3 rather
            // than a failed parse of its name.
            if (value is Enum) return Convert.ToInt32(value);
            // Boxed numbers go through Convert.ToInt32, which rounds doubles, floats and decimals
            // to the nearest even value on a .5 tie (2.5 gives 2, 3.5 gives 4) and throws
            // OverflowException outside the int range.
            if (value is int || value is decimal || value is long || value is short || value is byte || value is double || value is float)
                return Convert.ToInt32(value);
            int result;
            // Anything else is parsed from its trimmed text, so " 42 " gives 42; a boxed bool
            // fails both parses and gives 0.
            if (int.TryParse(value.ToString().Trim(), out result)) return result;
            decimal dec;
            // Text with a fraction reaches the decimal parse, and the cast truncates toward zero
            // ("3.9" gives 3, "-3.9" gives -3), unlike the rounding used for boxed numbers.
            return decimal.TryParse(value.ToString().Trim(), out dec) ? (int)dec : 0;
        }

        /// <summary>
        /// 转为布尔值：true/1/是 为真
        /// </summary>
        public static bool ToBool(this object value)
        {
            if (value == null) return false;
            // A boxed bool is returned as is; every other value is judged by its trimmed text.
            if (value is bool) return (bool)value;
            var text = value.ToString().Trim();
            // Only "1", "是" and "true" in any letter case count as true, so "0", "yes" and empty
            // text all give false.
            return text == "1" || text == "是" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 转为单精度数，无法转换时为0
        /// </summary>
        public static float ToFloat(this object value)
        {
            float result;
            // Parsing uses the current culture, so whether "1.5" parses depends on the decimal
            // separator in use.
            return value != null && float.TryParse(value.ToString().Trim(), out result) ? result : 0f;
        }
    }

    /// <summary>
    /// 字符串校验与转换扩展方法
    /// </summary>
    public static class StringExtension
    {
        public static Guid ToGuid(this string value)
        {
            Guid result;
            // Null or malformed text gives Guid.Empty instead of throwing.
            return Guid.TryParse(value, out result) ? result : Guid.Empty;
        }

        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// 是否金额（非负数，最多两位小数）
        /// </summary>
        public static bool IsMoney(this string value)
        {
            // "12", "12.5" and "0.05" pass; "-1", ".5", "12." and "1.234" fail.
            return value != null && Regex.IsMatch(value, @"^\d+(\.\d{1,2})?$");
        }

        public static bool IsEamil(this string value)
        {
            return value != null && Regex.IsMatch(value, @"^[\w\.\-+]+@[\w\-]+(\.[\w\-]+)+$");
        }

        /// <summary>
        /// 是否手机号（11位，1开头）
        /// </summary>
        public static bool IsMobile(this string value)
        {
            // Exactly 11 digits with nothing else, so spaces, dashes or a leading plus sign make
            // it fail.
            return value != null && Regex.IsMatch(value, @"^1\d{10}$");
        }

        /// <summary>
        /// 是否固定电话（区号-号码-分机，区号与分机可省略）
        /// </summary>
        public static bool IsTelephone(this string value)
        {
            // "010-12345678-123", "12345678" and "0101234567" all pass; the extension needs its
            // dash.
            return value != null && Regex.IsMatch(value, @"^(\d{3,4}-?)?\d{7,8}(-\d{1,6})?$");
        }

        public static bool IsInt(this string value)
        {
            int result;
            // int.TryParse returns false for null and allows surrounding whitespace and a sign, so
            // " -5 " passes.
            return int.TryParse(value, out result);
        }

        public static bool IsNoInt(this string value)
        {
            // Null gives true here, since IsInt returns false for it.
            return !value.IsInt();
        }

        public static bool IsBoolean(this string value)
        {
            bool result;
            // Only "True" or "False" in any case pass, so "1" and "是" fail here even though ToBool
            // treats them as true.
            return bool.TryParse(value, out result);
        }
    }
}
