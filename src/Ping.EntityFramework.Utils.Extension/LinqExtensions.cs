/*
 * Builds query predicates step by step. True supplies a starting condition, and And joins another
 * condition with a short-circuit AND. And rewrites the second lambda to use the first one's
 * parameter, so the result is one valid lambda that BaseService can compile.
 */
using System;
using System.Linq.Expressions;

namespace Ping.EntityFramework.Utils.Extension
{
    /// <summary>
    /// 查询条件拼接
    /// </summary>
    public static class LinqExtensions
    {
        /// <summary>
        /// 恒真条件，作为拼接的起点
        /// </summary>
        public static Expression<Func<T, bool>> True<T>()
        {
            // Starting from x => true, each And adds one condition, so a chain with no added
            // conditions matches every row.
            return x => true;
        }

        /// <summary>
        /// first &amp;&amp; second（second 的参数换成 first 的参数）
        /// </summary>
        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> first, Expression<Func<T, bool>> second)
        {
            // second has its own parameter object. Without the swap, the combined body would refer
            // to a parameter the new lambda does not declare, and compiling it would fail. For
            // example, True<T>().And(x => x.A == 1) becomes x => true && x.A == 1 over the first
            // lambda's parameter.
            var body = new ParameterReplacer(second.Parameters[0], first.Parameters[0]).Visit(second.Body);
            return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(first.Body, body), first.Parameters);
        }

        private class ParameterReplacer : ExpressionVisitor
        {
            private readonly ParameterExpression _from;
            private readonly ParameterExpression _to;

            public ParameterReplacer(ParameterExpression from, ParameterExpression to)
            {
                _from = from;
                _to = to;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                // Parameters are compared by reference, so only second's exact parameter is
                // replaced.
                return node == _from ? _to : base.VisitParameter(node);
            }
        }
    }
}
