/*
 * Turns a list into a DataTable by reflection. Each public instance property becomes one column,
 * typed through GetCoreType so that Nullable<T> becomes T. Each item then becomes one row holding
 * its property values in the same order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Utility.Common
{
    /// <summary>
    /// 列表生成析构表
    /// </summary>
    public class ListTranslateTable
    {
        /// <typeparam name="T">泛型</typeparam>
        /// <param name="items">需要转换的列表</param>
        public static DataTable ToDataTable<T>(List<T> items)
        {
            DataTable tb = new DataTable(typeof(T).Name);

            PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (PropertyInfo prop in props)
            {
                // DataColumn does not accept Nullable<T> as its data type, so int? is mapped to
                // int here.
                Type t = GetCoreType(prop.PropertyType);
                tb.Columns.Add(prop.Name, t);
            }
            //遍历转换为表格数据
            foreach (T item in items)
            {
                // Values are filled by property index, so each value lands in the column created
                // for that property above.
                var values = new object[props.Length];
                for (var i = 0; i < props.Length; i++)
                {
                    values[i] = props[i].GetValue(item, null);
                }

                // An empty list gives a table with columns and no rows; a null list throws at the
                // foreach.
                tb.Rows.Add(values);
            }
            return tb;
        }

        /// <summary>
        /// 是否为可空类型
        /// </summary>
        public static bool IsNullable(Type t)
        {
            return !t.IsValueType || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>));
        }
        /// <summary>
        /// 返回类型t和类型t的泛型不为空时的返回类型
        /// </summary>
        public static Type GetCoreType(Type t)
        {
            // A null type falls through and is returned as null, and reference types are returned
            // unchanged.
            if (t != null && IsNullable(t))
            {
                if (!t.IsValueType)
                {
                    return t;
                }
                else
                {
                    return Nullable.GetUnderlyingType(t);
                }
            }
            return t;
        }
    }
}
