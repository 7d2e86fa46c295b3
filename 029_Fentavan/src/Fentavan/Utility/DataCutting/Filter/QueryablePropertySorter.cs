/*
 * Sorts an IQueryable<T> by a property whose name is given only at run time, optionally as a
 * dotted path. It builds the same expression tree that a typed OrderBy or ThenBy call would
 * produce, so the query provider can translate it. Both public methods get their key selector from
 * GetExpression. GetExpression builds each path once and keeps it in a static cache that every
 * thread shares for that T.
 */
using Fentavan.Utility.DataCutting.Exceptions;
using Fentavan.Utility.DataCutting.Properties;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Fentavan.Utility.DataCutting.Filter
{
    public static class QueryablePropertySorter<T>
    {
        /// <summary>
        /// Holds finished key-selector lambdas keyed by type name plus path, so reflection and tree
        /// building run once per path.
        /// </summary>
        private static readonly ConcurrentDictionary<string, LambdaExpression> CachedExpressions = new ConcurrentDictionary<string, LambdaExpression>();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IOrderedQueryable<T> OrderBy(IQueryable<T> source, string propertyName, ListSortDirection sortDirection)
        {
            var keySelector = GetExpression(propertyName);
            // Builds a call to Queryable.OrderBy or OrderByDescending on top of the source's
            // expression, with T and the key type as generic arguments. The lambda is quoted
            // because the Queryable methods expect an Expression<Func<T, TKey>>, not a delegate.
            return source.Provider.CreateQuery<T>(Expression.Call(typeof(Queryable),
                sortDirection == ListSortDirection.Ascending ? "OrderBy" : "OrderByDescending", new[] { typeof(T), keySelector.ReturnType }, source.Expression,
                Expression.Quote(keySelector))) as IOrderedQueryable<T>;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IOrderedQueryable<T> ThenBy(IOrderedQueryable<T> source, string propertyName, ListSortDirection sortDirection)
        {
            var keySelector = GetExpression(propertyName);
            // Appends a secondary key to a source that is already ordered, so it has to follow
            // OrderBy or an earlier ThenBy.
            return source.Provider.CreateQuery<T>(Expression.Call(typeof(Queryable),
                sortDirection == ListSortDirection.Ascending ? "ThenBy" : "ThenByDescending", new[] { typeof(T), keySelector.ReturnType },
                source.Expression, Expression.Quote(keySelector))) as IOrderedQueryable<T>;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static LambdaExpression GetExpression(string propertyPath)
        {
            var type = typeof(T);

            // Each T already gets its own dictionary because the class is generic, so the
            // type-name prefix only adds to the key.
            var cachedExpressionKey = type.FullName + "." + propertyPath;
            if (CachedExpressions.ContainsKey(cachedExpressionKey))
            {
                return CachedExpressions[cachedExpressionKey];
            }

            var parameter = Expression.Parameter(type);
            Expression expression = parameter;
            // Each segment is resolved against the type of the one before it. For "Customer.Name"
            // the loop yields p => p.Customer.Name, and ReturnType becomes the type of Name.
            var properties = propertyPath.Split('.');
            for (var i = 0; i < properties.Length; i++)
            {
                var propertyName = properties[i];

                // Finds public properties by exact, case-sensitive name; fields do not match.
                var propertyInfo = type.GetProperty(propertyName);
                if (propertyInfo == null)
                {
                    // An unknown segment anywhere in the path stops the build, and nothing is
                    // cached for that path.
                    throw new ELTATOException(string.Format(Resources.ExceptPropertyNotExist, propertyName));
                }

                type = propertyInfo.PropertyType;

                expression = Expression.MakeMemberAccess(expression, propertyInfo);
            }

            var l = Expression.Lambda(expression, parameter);
            // If two threads miss the cache at the same time, both build an equal lambda and the
            // later store stays.
            CachedExpressions[cachedExpressionKey] = l;
            return l;
        }
    }
}
