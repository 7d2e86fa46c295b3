/*
 * Turns each DataRow of a DataTable into a new T by copying column values into the writable public
 * properties whose names match a column; T needs a parameterless constructor, and properties
 * without a matching column keep their defaults.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Fentavan.iShare.Client.Forms.Shared.Helpers
{
    public class ConvertHelper<T> where T : new()
    {
        /// <summary>
        /// 把DataTable转换为List类
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static List<T> ConvertToList(DataTable dt)
        {
            var resultList = new List<T>();
            string name = string.Empty;
            foreach (DataRow item in dt.Rows)
            {
                //创建模型对象
                T t = new T();
                foreach (var prop in t.GetType().GetProperties())
                {
                    //判断数据表中是否包含字段
                    name = prop.Name;
                    // DataColumnCollection.Contains matches names case-insensitively; the cell
                    // value is assigned without conversion, so a column whose type differs from
                    // the property type makes SetValue throw, while DBNull cells leave the
                    // property at its default.
                    if (dt.Columns.Contains(name) && prop.CanWrite)
                    {
                        var value = item[name];
                        if (value != DBNull.Value)
                            prop.SetValue(t, value, null);
                    }
                }
                resultList.Add(t);
            }
            return resultList;
        }
    }
}
