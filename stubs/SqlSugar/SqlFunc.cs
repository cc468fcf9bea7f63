// Stand-in for SqlSugar's SqlFunc (the SqlSugar ORM is not served by any registry here).
using System;

namespace SqlSugar
{
    /// <summary>
    /// 查询表达式中使用的函数；这里可直接求值，供内存中编译执行的表达式使用
    /// </summary>
    public static class SqlFunc
    {
        /// <summary>
        /// start &lt;= value &lt;= end
        /// </summary>
        public static bool Between(object value, object start, object end)
        {
            var comparable = (IComparable)value;
            return comparable.CompareTo(start) >= 0 && comparable.CompareTo(end) <= 0;
        }
    }
}
