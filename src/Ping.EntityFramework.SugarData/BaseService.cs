/*
 * Gives each entity type T generic reads and writes over a SQLite connection from DbHelper, with
 * the table name and column list worked out once per T by reflection. Reads go through Read, which
 * selects every row in rowid order and filters in memory; Order and paging then work on that list.
 * Writes go through Execute, which opens a connection and a transaction, runs the step and
 * commits, so a write and its optional operation log succeed or fail together. ToDb and FromDb
 * convert between CLR values and stored values, keeping Guids and DateTimes as text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using SqlSugar;

namespace Ping.EntityFramework.SugarData
{
    /// <summary>
    /// 通用数据服务：表名即实体类名，列即可读写、未标 NotMapped 的属性，主键为标 Key 的属性（int 主键为自增）。
    /// 查询读出整表后在内存中用编译后的表达式过滤、排序、分页；写入用参数化 SQL
    /// </summary>
    public class BaseService<T> : IBaseService<T> where T : class, new()
    {
        /// <summary>
        /// This is the storage format for DateTime values, with milliseconds. ToDb writes it and
        /// FromDb parses it back with the invariant culture, and the fixed-width text sorts in time
        /// order when compared as strings.
        /// </summary>
        private const string TimeFormat = "yyyy-MM-dd HH:mm:ss.fff";

        /// <summary>
        /// The class name is used as is, so Sys_User maps to table Sys_User; an entity must be
        /// named after its table.
        /// </summary>
        protected static readonly string TableName = typeof(T).Name;

        /// <summary>
        /// Computed once per T. Read builds its SELECT list from this array and reads reader column
        /// i into Columns[i] from the same array, so the two orders always match.
        /// </summary>
        protected static readonly PropertyInfo[] Columns = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && !p.IsDefined(typeof(NotMappedAttribute)))
            .ToArray();

        /// <summary>
        /// Takes the first property marked Key. If T has none, First throws inside the type
        /// initializer, and every BaseService member for that T then throws
        /// TypeInitializationException.
        /// </summary>
        protected static readonly PropertyInfo Key = Columns.First(p => p.IsDefined(typeof(KeyAttribute)));

        /// <summary>
        /// Pages in memory after reading the full filtered, sorted list. With 45 rows and pageSize
        /// 20, pageCount is (45 + 19) / 20 = 3, and pageIndex 3 skips 40 rows and returns 5. A
        /// pageIndex below 1 counts as 1, and a pageSize of 0 or less returns all rows with
        /// pageCount 1.
        /// </summary>
        public List<T> QueryPageList(Expression<Func<T, bool>> where, string orderBy, int pageIndex, int pageSize, ref int totalCount, ref int pageCount, object db = null)
        {
            var rows = QueryList(where, orderBy);
            totalCount = rows.Count;
            pageCount = pageSize > 0 ? (totalCount + pageSize - 1) / pageSize : 1;
            if (pageSize <= 0) return rows;
            return rows.Skip((Math.Max(pageIndex, 1) - 1) * pageSize).Take(pageSize).ToList();
        }

        /// <summary>
        /// Opens and disposes its own connection. Fields in orderBy sort ascending unless marked
        /// desc.
        /// </summary>
        public List<T> QueryList(Expression<Func<T, bool>> where, string orderBy = null, object db = null)
        {
            using (var conn = DbHelper.CreateConnection())
            {
                return Order(Read(conn, null, where), orderBy, false).ToList();
            }
        }

        public DataTable QueryDataTable(Expression<Func<T, bool>> where, string orderBy = null, object db = null)
        {
            var table = new DataTable(TableName);
            foreach (var p in Columns)
            {
                // DataTable columns cannot have a Nullable type, so int? becomes an int column,
                // and null values are stored as DBNull below.
                var column = table.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
                var caption = p.GetCustomAttribute<DisplayNameAttribute>();
                if (caption != null) column.Caption = caption.DisplayName;
            }
            foreach (var row in QueryList(where, orderBy))
            {
                // Values are added in Columns order, which matches the columns created above.
                table.Rows.Add(Columns.Select(p => p.GetValue(row) ?? DBNull.Value).ToArray());
            }
            return table;
        }

        /// <summary>
        /// With orderByType Desc every field in orderBy flips direction, including fields written
        /// with desc. Without orderBy the earliest-inserted match is returned, and with no match
        /// the result is null.
        /// </summary>
        public T First(Expression<Func<T, bool>> where, string orderBy = null, OrderByType orderByType = OrderByType.Asc, object db = null)
        {
            using (var conn = DbHelper.CreateConnection())
            {
                return Order(Read(conn, null, where), orderBy, orderByType == OrderByType.Desc).FirstOrDefault();
            }
        }

        public bool Any(Expression<Func<T, bool>> where)
        {
            using (var conn = DbHelper.CreateConnection())
            {
                return Read(conn, null, where).Any();
            }
        }

        /// <summary>
        /// Insert may write a generated key back into the passed entity. With isLog, the log row is
        /// written in the same transaction.
        /// </summary>
        public int AddEntity(T entity, bool isLog = false, object db = null)
        {
            return Execute((conn, tran) =>
            {
                int count = Insert(conn, tran, entity);
                if (isLog) WriteLog(conn, tran, DiffType.insert, new[] { entity });
                return count;
            });
        }

        /// <summary>
        /// columns chooses which fields to write; for example it =&gt; new { it.Name, it.SortCode }
        /// writes only those two, and null writes every non-key column. The key is only matched,
        /// never set.
        /// </summary>
        public int Update(T entity, Expression<Func<T, object>> columns = null, bool isLog = false, bool isTran = false, object db = null)
        {
            var names = columns == null ? null : MemberNames(columns.Body);
            var props = Columns.Where(p => p != Key && (names == null || names.Contains(p.Name))).ToArray();
            return Execute((conn, tran) =>
            {
                int count = UpdateRow(conn, tran, entity, props);
                if (isLog) WriteLog(conn, tran, DiffType.update, new[] { entity });
                return count;
            });
        }

        public int Update(Expression<Func<T, T>> set, Expression<Func<T, bool>> where, bool isLog = false, object db = null)
        {
            // set must be a member-initializer lambda such as o => new T { DeleteMark = 1 }; any
            // other shape fails this cast with InvalidCastException. Only the bound members are
            // written.
            var init = (MemberInitExpression)set.Body;
            var names = init.Bindings.Select(b => b.Member.Name).ToList();
            var props = Columns.Where(p => names.Contains(p.Name)).ToArray();
            var setter = set.Compile();
            return Execute((conn, tran) =>
            {
                var rows = Read(conn, tran, where).ToList();
                int count = 0;
                foreach (var row in rows)
                {
                    // setter builds a new T for each row, and its key is copied from the row so
                    // UpdateRow targets the right record. Unbound properties of the new object are
                    // not written.
                    var values = setter(row);
                    Key.SetValue(values, Key.GetValue(row));
                    count += UpdateRow(conn, tran, values, props);
                }
                // A log is written only when something matched.
                if (isLog && rows.Count > 0) WriteLog(conn, tran, DiffType.update, rows);
                return count;
            });
        }

        public int Delete(Expression<Func<T, bool>> where, bool isLog = false, object db = null)
        {
            return Execute((conn, tran) =>
            {
                // Matching rows are read first, so each one is deleted by its key and the deleted
                // keys can be logged.
                var rows = Read(conn, tran, where).ToList();
                int count = rows.Sum(row => NonQuery(conn, tran,
                    "DELETE FROM " + TableName + " WHERE " + Key.Name + " = @p0", Key.GetValue(row)));
                if (isLog && rows.Count > 0) WriteLog(conn, tran, DiffType.delete, rows);
                return count;
            });
        }

        /// <summary>
        /// Only properties with a DisplayName appear, mapped from property name to caption.
        /// </summary>
        public Dictionary<string, string> GetColumnNameAlias()
        {
            var alias = new Dictionary<string, string>();
            foreach (var p in Columns)
            {
                var caption = p.GetCustomAttribute<DisplayNameAttribute>();
                if (caption != null) alias[p.Name] = caption.DisplayName;
            }
            return alias;
        }

        #region 数据访问

        /// <summary>
        /// 在一个连接与事务内执行写操作
        /// </summary>
        protected static TResult Execute<TResult>(Func<DbConnection, DbTransaction, TResult> action)
        {
            // If action throws, Commit is skipped and disposing the transaction discards its
            // changes, so callers see all-or-nothing writes.
            using (var conn = DbHelper.CreateConnection())
            using (var tran = conn.BeginTransaction())
            {
                var result = action(conn, tran);
                tran.Commit();
                return result;
            }
        }

        /// <summary>
        /// 读出整表（按插入顺序）并以 where 过滤
        /// </summary>
        protected static IEnumerable<T> Read(DbConnection conn, DbTransaction tran, Expression<Func<T, bool>> where)
        {
            var rows = new List<T>();
            var cmd = conn.CreateCommand();
            cmd.Transaction = tran;
            // rowid is SQLite's implicit row id and gives insertion order. The column names come
            // straight from Columns.
            cmd.CommandText = "SELECT " + string.Join(", ", Columns.Select(p => p.Name)) + " FROM " + TableName + " ORDER BY rowid";
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    var row = new T();
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        Columns[i].SetValue(row, FromDb(reader.GetValue(i), Columns[i].PropertyType));
                    }
                    rows.Add(row);
                }
            }
            // The reader is closed and the rows fully loaded at this point, so callers may
            // enumerate the result after disposing the connection. The where expression is
            // compiled on every call.
            return where == null ? rows : rows.Where(where.Compile());
        }

        protected static int Insert(DbConnection conn, DbTransaction tran, T entity)
        {
            // An int key is treated as auto-increment and left out of the INSERT. A Guid key left
            // empty gets a new Guid, and a key of any other type is inserted as given.
            bool identity = Key.PropertyType == typeof(int);
            if (Key.PropertyType == typeof(Guid) && (Guid)Key.GetValue(entity) == Guid.Empty)
            {
                Key.SetValue(entity, Guid.NewGuid());
            }
            var props = Columns.Where(p => !(identity && p == Key)).ToArray();
            string sql = "INSERT INTO " + TableName + " (" + string.Join(", ", props.Select(p => p.Name)) + ") VALUES ("
                + string.Join(", ", props.Select((p, i) => "@p" + i)) + ")";
            int count = NonQuery(conn, tran, sql, props.Select(p => p.GetValue(entity)).ToArray());
            if (identity)
            {
                var cmd = conn.CreateCommand();
                cmd.Transaction = tran;
                cmd.CommandText = "SELECT last_insert_rowid()";
                // last_insert_rowid on the same connection returns the id just created, and it is
                // written back to the entity.
                Key.SetValue(entity, Convert.ToInt32(cmd.ExecuteScalar()));
            }
            return count;
        }

        /// <summary>
        /// 按主键把 props 列写回
        /// </summary>
        private static int UpdateRow(DbConnection conn, DbTransaction tran, T entity, PropertyInfo[] props)
        {
            // With no columns to set, no statement runs and the count is 0.
            if (props.Length == 0) return 0;
            // For props [Name, SortCode] and key Id, this builds UPDATE T SET Name = @p0, SortCode
            // = @p1 WHERE Id = @p2, with the key value passed last.
            string sql = "UPDATE " + TableName + " SET " + string.Join(", ", props.Select((p, i) => p.Name + " = @p" + i))
                + " WHERE " + Key.Name + " = @p" + props.Length;
            return NonQuery(conn, tran, sql, props.Select(p => p.GetValue(entity)).Concat(new[] { Key.GetValue(entity) }).ToArray());
        }

        protected static int NonQuery(DbConnection conn, DbTransaction tran, string sql, params object[] values)
        {
            var cmd = conn.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                var parameter = cmd.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = ToDb(values[i]);
                cmd.Parameters.Add(parameter);
            }
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 写一条操作日志：操作类型、表名、主键、当前用户与模块、时间
        /// </summary>
        private static void WriteLog(DbConnection conn, DbTransaction tran, DiffType type, IEnumerable<T> rows)
        {
            var cmd = conn.CreateCommand();
            cmd.Transaction = tran;
            // Looks up the name of the currently selected module; if none matches, ModuleName
            // stays null.
            cmd.CommandText = "SELECT ModuleName FROM Sys_Module WHERE ModuleId = @id";
            var id = cmd.CreateParameter();
            id.ParameterName = "@id";
            id.Value = ToDb(GlobaData.SelectModuleId);
            cmd.Parameters.Add(id);
            var now = DateTime.Now;
            // GlobaData.LoginUserInfo must be set before any logged write, or reading UserName
            // throws NullReferenceException. Msg lists the keys, for example "OrgId: " followed by
            // the ids joined with commas.
            var log = new Sys_OperateLog
            {
                EventName = type.ToString(),
                TableName = TableName,
                ActionType = (int)type,
                UserName = GlobaData.LoginUserInfo.UserName,
                ModuleName = cmd.ExecuteScalar() as string,
                Msg = Key.Name + ": " + string.Join(",", rows.Select(r => Key.GetValue(r))),
                LogTime = now,
                CreateTime = now
            };
            // The log goes through BaseService<Sys_OperateLog>.Insert on the same connection and
            // transaction, so a failed log also rolls back the data change.
            BaseService<Sys_OperateLog>.Insert(conn, tran, log);
        }

        #endregion

        #region 转换

        /// <summary>
        /// 列名：anonymous new { it.A, B = it.B } 中取到的属性名
        /// </summary>
        private static List<string> MemberNames(Expression body)
        {
            // A selector that returns a value type, such as it => it.SortCode for an int, is
            // wrapped in a conversion to object; unwrapping it reaches the member access.
            if (body is UnaryExpression unary) body = unary.Operand;
            // An anonymous-type selector yields one argument per chosen property. Each must be a
            // plain member access, or the cast throws.
            if (body is NewExpression anonymous)
                return anonymous.Arguments.Select(a => ((MemberExpression)a).Member.Name).ToList();
            return new List<string> { ((MemberExpression)body).Member.Name };
        }

        /// <summary>
        /// 按 "字段[ desc], 字段2" 排序；不是属性的字段名略过
        /// </summary>
        private static IEnumerable<T> Order(IEnumerable<T> rows, string orderBy, bool descending)
        {
            if (string.IsNullOrWhiteSpace(orderBy)) return rows;
            IOrderedEnumerable<T> ordered = null;
            // Each comma-separated part is a field name, optionally followed by desc. Names ignore
            // case and need not be mapped columns.
            foreach (var part in orderBy.Split(','))
            {
                var words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                var prop = words.Length == 0 ? null : typeof(T).GetProperty(words[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (prop == null) continue;
                // The XOR lets descending flip each part: for "SortCode desc, ModuleName" with
                // descending true, SortCode sorts ascending and ModuleName descending.
                bool desc = descending ^ (words.Length > 1 && words[1].Equals("desc", StringComparison.OrdinalIgnoreCase));
                Func<T, object> key = r => prop.GetValue(r);
                // The first usable part starts the ordering, and later parts break ties. If no
                // part names a property, the rows come back unsorted.
                ordered = ordered == null
                    ? (desc ? rows.OrderByDescending(key) : rows.OrderBy(key))
                    : (desc ? ordered.ThenByDescending(key) : ordered.ThenBy(key));
            }
            return ordered ?? rows;
        }

        private static object ToDb(object value)
        {
            if (value == null) return DBNull.Value;
            // Guids are stored as lowercase hyphenated text, DateTimes as text in TimeFormat and
            // enums as their integer value; everything else passes through unchanged.
            if (value is Guid) return ((Guid)value).ToString("D");
            if (value is DateTime) return ((DateTime)value).ToString(TimeFormat, CultureInfo.InvariantCulture);
            if (value is Enum) return Convert.ToInt32(value);
            return value;
        }

        private static object FromDb(object value, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            // NULL, or an empty string for a non-string property, becomes the type's default: 0 or
            // Guid.Empty for plain value types, and null for nullable and reference types.
            if (value == null || value is DBNull || (value is string && ((string)value).Length == 0 && target != typeof(string)))
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (target == typeof(Guid)) return value is Guid ? value : Guid.Parse(value.ToString());
            if (target == typeof(DateTime)) return value is DateTime ? value : DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture);
            // Other values are converted with the invariant culture; for example, a SQLite 64-bit
            // integer 1 becomes int 1 or bool true.
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
