// Stand-in for SqlSugar's DiffType (the SqlSugar ORM is not served by any registry here).
namespace SqlSugar
{
    /// <summary>
    /// 数据变更类型（操作日志的 ActionType）
    /// </summary>
    public enum DiffType
    {
        insert = 0,
        update = 1,
        delete = 2
    }
}
