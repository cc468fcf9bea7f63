// Stand-in for SqlSugar's OrderByType (the SqlSugar ORM is not served by any registry here).
namespace SqlSugar
{
    /// <summary>
    /// 排序方向
    /// </summary>
    public enum OrderByType
    {
        Asc = 0,
        Desc = 1
    }
}
