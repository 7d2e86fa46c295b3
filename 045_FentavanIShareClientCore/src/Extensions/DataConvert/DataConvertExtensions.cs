/*
 * Extension helpers that turn loosely typed values into concrete ones. A list becomes a DataTable
 * through reflection over its public instance properties. Objects become float, string, int,
 * decimal or enum values: some conversions fall back to a default, others rethrow with the
 * property name.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Fentavan.IShare.Client.Core.Extensions.DataConvert
{
    public static class DataConvertExtensions
    {
        /// <summary>
        /// 将List集合转为DataTable
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="items">实体列表</param>
        /// <returns>对应的Datable</returns>
        public static System.Data.DataTable ToDataTable<T>(this List<T> items, string tableName)
        {
            var dataTable = new System.Data.DataTable(tableName);
            //获取类型
            Type type = typeof(T);
            //获取所有公共实例属性
            var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            //循环创建与属性名相同的列
            foreach (var property in properties)
            {
                // Columns are added by name only, so each takes DataTable's default string type,
                // and values are stored through that column type; an empty list gives a table with
                // columns but no rows.
                dataTable.Columns.Add(property.Name);
            }
            //循环创建行记录
            foreach (var item in items)
            {
                //创建行数组，属性列长度
                object[] rowData = new object[properties.Length];
                //循环列，从属性中取值
                for (int i = 0; i < properties.Length; i++)
                {
                    //获取属性值
                    rowData[i] = properties[i].GetValue(item, null);
                }
                //把行添加进Datable
                dataTable.Rows.Add(rowData);
            }

            return dataTable;
        }
        // 类型转换扩展方法
        public static float SafeConvertToFloat(this object value, float defaultValue = 0)
        {
            if (value == null) return defaultValue;

            // Null gives the default, and so does a value Convert.ToSingle cannot parse or cast;
            // an overflowing value is not caught here and propagates.
            try
            {
                return Convert.ToSingle(value);
            }
            catch (FormatException)
            {
                return defaultValue;
            }
            catch (InvalidCastException)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 安全获取字符串值
        /// </summary>
        /// <param name="value">object</param>
        /// <returns>string</returns>
        public static string GetSafeString(this object value)
        {
            if (value == null)
                return string.Empty;

            // Convert.ToString formats numbers and dates with the current culture.
            return Convert.ToString(value);
        }
        /// <summary>
        /// Converts to text first and then uses int.TryParse, so only whole-number text works: 12
        /// or "12" gives 12, but 3.7 becomes "3.7", fails to parse and yields the default of 180.
        /// </summary>
        public static int GetSafeInt(this object value, int defaultValue = 180)
        {
            // 如果值为null，直接返回默认值
            if (value == null)
            {
                return defaultValue;
            }

            // 尝试将值转换为int类型
            if (int.TryParse(Convert.ToString(value), out int result))
            {
                return result;
            }

            // 如果转换失败，返回默认值
            return defaultValue;
        }
        /// <summary>
        /// Null yields 0 from Convert.ToDecimal; format and cast failures are rethrown as
        /// InvalidCastException naming the property, with the original as inner exception.
        /// </summary>
        public static decimal ToDecimal(this object value, string propertyName)
        {
            try
            {
                return Convert.ToDecimal(value);
            }
            catch (FormatException ex)
            {
                throw new InvalidCastException(
                    $"Property {propertyName} contains invalid numeric format",
                    ex);
            }
            catch (InvalidCastException ex)
            {
                throw new InvalidCastException(
                    $"Cannot convert property {propertyName} to decimal",
                    ex);
            }
        }

        // 枚举转换扩展
        public static T ToEnum<T>(this object value, string propertyName) where T : struct, Enum
        {
            // A string passes when it names a member and is then parsed by name; other values are
            // cast directly; a value Enum.IsDefined reports as undefined raises ArgumentException
            // naming the property.
            if (Enum.IsDefined(typeof(T), value))
            {
                return value is string s ? (T)Enum.Parse(typeof(T), s) : (T)value;
            }

            throw new ArgumentException(
                $"Invalid enum value {value} for property {propertyName}",
                nameof(value));
        }
    }
}
