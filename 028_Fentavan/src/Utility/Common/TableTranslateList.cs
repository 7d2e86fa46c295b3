/*
 * Maps the rows of a DataTable onto new objects of type T by matching each column name to a
 * property name. The DataTable overload copies the rows into a list and passes it to the row-list
 * overload. That overload calls CreateItem once per row, so the result keeps row order and has one
 * item per row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Utility.Common
{
    /// <summary>
    /// 将数据表DataTable转换为对象集合，或者将对象集合转换为DataTable
    /// </summary>
    public class TableTranslateList
    {
        /// <summary>
        /// 将DataTable转换为对象类型的集合
        /// </summary>
        /// <typeparam name="T">对象类型泛型</typeparam>
        /// <param name="table">数据表DataTable</param>
        /// <returns>对象集合</returns>
        public static IList<T> ConvertTo<T>(DataTable table)
        {
            // A null table gives null, not an empty list.
            if (table == null)
            {
                return null;
            }
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow row in table.Rows)
            {
                rows.Add(row);
            }
            return ConvertTo<T>(rows);
        }

        /// <summary>
        /// 将DataRow集合转换为对象类型的集合
        /// </summary>
        /// <typeparam name="T">对象类型泛型</typeparam>
        /// <param name="rows">数据行DataRow集合</param>
        /// <returns>对象集合</returns>
        public static IList<T> ConvertTo<T>(IList<DataRow> rows)
        {
            // Null rows also give null, while an empty list gives an empty list.
            IList<T> list = null;
            if (rows != null)
            {
                list = new List<T>();
                foreach (DataRow row in rows)
                {
                    T item = CreateItem<T>(row);
                    list.Add(item);
                }
            }

            return list;
        }

        /// <summary>
        /// 将DataRow转换为对象
        /// </summary>
        /// <typeparam name="T">对象类型泛型</typeparam>
        /// <param name="row">数据行DataRow对象</param>
        /// <returns>对象</returns>
        public static T CreateItem<T>(DataRow row)
        {
            T t = default(T);//t先设置为空
            if (row != null)
            {
                // Creating T requires a parameterless constructor, and a failure here is not
                // caught.
                t = Activator.CreateInstance<T>();
                foreach (DataColumn column in row.Table.Columns)
                {
                    // The property lookup uses the exact, case-sensitive column name. When no
                    // property matches, prop is null. That exception, like a type mismatch such as
                    // DBNull assigned to a value-type property, is swallowed, so the column is
                    // simply skipped and the property keeps its default.
                    PropertyInfo prop = t.GetType().GetProperty(column.ColumnName);
                    try
                    {
                        object value = row[column.ColumnName];
                        prop.SetValue(t, value, null);
                    }
                    catch
                    {
                    }
                }
            }

            return t;
        }
    }  
}
