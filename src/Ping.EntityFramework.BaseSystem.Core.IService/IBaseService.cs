using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using SqlSugar;

namespace Ping.EntityFramework.BaseSystem.Core.IService
{
    /// <summary>
    /// 通用数据服务。where 为 null 时取全部行；orderBy 为 "字段" 或 "字段 desc"（逗号分隔多个）。
    /// 末尾的 object 参数为调用方保留的位置，总是传 null。isLog 为 true 时写一条操作日志（Sys_OperateLog）
    /// </summary>
    public interface IBaseService<T> where T : class, new()
    {
        /// <summary>
        /// 分页查询：pageIndex 从 1 开始；totalCount、pageCount 返回总行数与总页数，列表只含当前页
        /// </summary>
        List<T> QueryPageList(Expression<Func<T, bool>> where, string orderBy, int pageIndex, int pageSize, ref int totalCount, ref int pageCount, object db = null);

        List<T> QueryList(Expression<Func<T, bool>> where, string orderBy = null, object db = null);

        /// <summary>
        /// 不分页，返回所有符合条件的行（导出用）
        /// </summary>
        DataTable QueryDataTable(Expression<Func<T, bool>> where, string orderBy = null, object db = null);

        /// <summary>
        /// 第一条符合条件的行，没有时为 null
        /// </summary>
        T First(Expression<Func<T, bool>> where, string orderBy = null, OrderByType orderByType = OrderByType.Asc, object db = null);

        bool Any(Expression<Func<T, bool>> where);

        /// <summary>
        /// 新增；Guid 主键为空时自动生成，自增主键回写到实体。返回行数
        /// </summary>
        int AddEntity(T entity, bool isLog = false, object db = null);

        /// <summary>
        /// 按主键更新；columns（如 it =&gt; new { it.EnableMark }）给出时只写这些列，否则写全部列。
        /// isTran：每次调用本就在一个事务内完成，仅为兼容调用方保留
        /// </summary>
        int Update(T entity, Expression<Func<T, object>> columns = null, bool isLog = false, bool isTran = false, object db = null);

        /// <summary>
        /// 把 set（如 it =&gt; new T { DeleteMark = 1 }）中赋值的列写到每一条符合 where 的行
        /// </summary>
        int Update(Expression<Func<T, T>> set, Expression<Func<T, bool>> where, bool isLog = false, object db = null);

        int Delete(Expression<Func<T, bool>> where, bool isLog = false, object db = null);

        /// <summary>
        /// 字段名 → 列标题（实体属性上的 DisplayName）
        /// </summary>
        Dictionary<string, string> GetColumnNameAlias();
    }
}
