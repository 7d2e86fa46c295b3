/*
 * Maps between ADO.NET data and instances of T by matching T's public property names to column
 * names through reflection, and also turns T instances or rows into dictionaries and
 * ExpandoObjects. The DataSet and DataTable FillModel overloads narrow down to one table and call
 * FillModel(DataRow) once per row. FillDataSet wraps FillDataTable, which takes its schema from
 * CreateData and then copies values row by row. Every member is static and no state is shared
 * between calls. Most methods return null for null or empty input, but FilldynamicDataTable
 * returns an empty table instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;

namespace Fentavan.iShare.Client.Forms.CustomizeProject.Jobs
{
    /// <summary>
    /// T is used only through new() and reflection over its public properties, so no instance of
    /// ModelHandler is ever needed.
    /// </summary>
    public class ModelHandler<T> where T : new()
    {
        /// <summary>
        /// 根据DataSet填充实体类
        /// </summary>
        /// <param name="ds">DataSet</param>
        /// <returns></returns>
        public static List<T> FillModel(DataSet ds)
        {
            //判断ds是否为空
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0] == null || ds.Tables[0].Rows.Count == 0)
            {
                // Returns null, not an empty list, for a null DataSet, a DataSet with no tables,
                // or an empty first table, so callers must null-check.
                return null;
            }
            else
            {
                // Only the first table is read; any other tables in the DataSet are ignored.
                return FillModel(ds.Tables[0]);
            }
        }

        /// <summary>
        /// 根据DataSet填充实体类
        /// </summary>
        /// <param name="ds">DataSet</param>
        /// <param name="index">DataSet索引</param>
        /// <returns></returns>
        public static List<T> FillModel(DataSet ds, int index)
        {
            //判断ds是否为空
            if (ds == null||ds.Tables.Count<= index || ds.Tables[index].Rows.Count == 0)
            {
                // Only indexes at or beyond Tables.Count are screened here; a selected table with
                // no rows also yields null.
                return null;
            }
            else
            {
                return FillModel(ds.Tables[index]);
            }
        }
        /// <summary>
        /// 根据DataTable填充实体类
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns></returns>
        public static List<T> FillModel(DataTable dt)
        {
            //判断dt是否为空
            if (dt == null || dt.Rows.Count == 0)
            {
                // A null table and a table with no rows both give null rather than an empty list.
                return null;
            }
            // Yields one T per DataRow, in the order of dt.Rows.
            List<T> ls = new List<T>();//创建实体类集合
            foreach (DataRow dr in dt.Rows)
            {
                //调用FillModel方法，完成赋值
                ls.Add(FillModel(dr));
            }
            return ls;
        }

        /// <summary>
        /// 根据DataRow填充实体类
        /// </summary>
        /// <param name="dt">DataRow</param>
        /// <returns></returns>
        public static T FillModel(DataRow dr)
        {
            //判断dr是否为空
            if (dr == null)
            {
                // default(T) is null for a reference type and a zeroed value for a struct.
                return default(T);
            }
            //type为T所对应的类型
            Type type = typeof(T);
            //创建T类型的实例对象
            var model = new T();

            // Every public property of T needs a same-named column in the row, because the DataRow
            // indexer throws ArgumentException for an unknown column name; extra columns are
            // simply ignored.
            foreach (System.Reflection.PropertyInfo pro in type.GetProperties())
            {
                // A DBNull cell becomes null; any other value goes on to conversion by property
                // type.
                object value = dr[pro.Name].GetType() == typeof(System.DBNull) ? null : dr[pro.Name];
                if (value != null)
                {
                    // Values are converted through their string form, so a string column holding
                    // "12" still fills an int property, while text that doesn't parse throws
                    // FormatException. Any type not listed below, such as string or long, is
                    // passed to SetValue unchanged and must already match the property type.
                    Type proType = pro.PropertyType;
                    if (proType == typeof(Guid) || proType == typeof(Guid?))
                    {
                        value = Guid.Parse(value.ToString());
                    }
                    else if (proType == typeof(int) || proType == typeof(int?))
                    {
                        value = int.Parse(value.ToString());
                    }
                    else if (proType == typeof(float) || proType == typeof(float?))
                    {
                        value = float.Parse(value.ToString());
                    }
                    else if (proType == typeof(decimal) || proType == typeof(decimal?))
                    {
                        value = decimal.Parse(value.ToString());
                    }
                    else if (proType == typeof(double) || proType == typeof(double?))
                    {
                        value = double.Parse(value.ToString());
                    }
                    else if (proType == typeof(DateTime) || proType == typeof(DateTime?))
                    {
                        // A DateTime value passes through untouched; only other cell types go
                        // through DateTime.Parse.
                        value = value is DateTime ? value : DateTime.Parse(value.ToString());
                    }
                    else if (proType == typeof(bool) || proType == typeof(bool?))
                    {
                        // bool.Parse accepts only the text "True" or "False" (case-insensitive),
                        // so an integer column holding 1 gives "1" and throws FormatException.
                        value = bool.Parse(value.ToString());
                    }
                }
                else if (pro.PropertyType == typeof(string))
                {
                    // Only string properties get string.Empty for DBNull; every other property
                    // type receives null.
                    value = string.Empty;
                }
                //赋值
                model.GetType().GetProperty(pro.Name).SetValue(model, value, null);

            }
            return model;
        }

        /// <summary>
        /// 将集合类转换成DataSet
        /// </summary>
        /// <param name="modelList">实体类列表</param>
        /// <returns></returns>
        public static DataSet FillDataSet(List<T> modelList)
        {
            //判断dt是否为空
            if (modelList is null || modelList.Count == 0)
            {
                // Returns null for a null or empty list.
                return null;
            }
            // The DataSet holds exactly one table, named after T by CreateData.
            DataSet ds = new DataSet()
            {
                Tables = { FillDataTable(modelList) },
            };
            return ds;


        }

        /// <summary>
        /// 将集合类转换成DataTable
        /// </summary>
        /// <param name="modelList">实体类列表</param>
        /// <returns></returns>
        public static DataTable FillDataTable(List<T> modelList)
        {
            //判断dt是否为空
            if (modelList is null || modelList.Count == 0)
            {
                return null;
            }
            // The schema comes from T's declared property types; the first item is passed to
            // CreateData but its values are never read.
            DataTable dt = CreateData(modelList[0]);

            foreach (T model in modelList)
            {
                DataRow dataRow = dt.NewRow();
                foreach (System.Reflection.PropertyInfo propertyInfo in typeof(T).GetProperties())
                {
                    // A null property value is skipped, so that cell stays DBNull.
                    if (propertyInfo.GetValue(model, null) != null)
                    {
                        // A nullable value is boxed as its underlying type, which matches the
                        // non-nullable column type that CreateData picked.
                        dataRow[propertyInfo.Name] = propertyInfo.GetValue(model, null);
                    }
                }
                dt.Rows.Add(dataRow);
            }
            return dt;
        }

        /// <summary>
        /// 将集合类转换成动态DataTable
        /// </summary>
        /// <param name="modelList">实体类列表</param>
        /// <returns></returns>
        public static DataTable FilldynamicDataTable(List<object> modelList,string visible = "",string split = "")
        {
            // The table is created before the empty check, so the result is never null, unlike
            // FillDataTable.
            DataTable dt = new DataTable();
            //判断dt是否为空
            if (modelList is null || modelList.Count == 0)
            {
                return dt;
            }

            // Each item must be an IDictionary<string, object>, such as an ExpandoObject from
            // ToExpandoObject; otherwise the cast below throws InvalidCastException.
            foreach (dynamic model in modelList)
            {
                DataRow dataRow = dt.NewRow();
                // A key is hidden when it appears in visible as a whole token between split
                // delimiters. For example, with visible "A,B" and split ",", the test is
                // ",A,B,".Contains(",B,"), so B is dropped while a key "AB" is kept. With both
                // arguments left empty, every non-empty key is kept.
                foreach (string proper in ((IDictionary<string, object>)model).Keys)
                {
                    //需要隐藏的就不加进去
                    if (!(split + visible + split).Contains(split + proper + split))
                    {
                        //判断是否存在列,不存在就添加列
                        if (!dt.Columns.Contains(proper))
                        {
                            // A column is added the first time its key appears, always typed as
                            // string, so items may carry different keys and columns follow
                            // first-seen order.
                            DataColumn column1 = new DataColumn(proper, typeof(String));
                            dt.Columns.Add(column1);
                        }
                        // Every value is stored as text; a null value is stored as DBNull.
                        dataRow[proper] = ((IDictionary<string, object>)model)[proper]?.ToString() ?? (object)DBNull.Value;

                    }

                }
                dt.Rows.Add(dataRow);
            }
            return dt;
        }




        /// <summary>
        /// 根据实体类得到表结构
        /// </summary>
        /// <typeparam name="T">实体类</typeparam>
        /// <param name="model">实体类列表</param>
        /// <returns></returns>
        public static DataTable CreateData(T model)
        {
            // The table is named after T, and its columns are built only from T's properties; the
            // model argument is unused.
            DataTable dataTable = new DataTable(typeof(T).Name);
            foreach (System.Reflection.PropertyInfo propertyInfo in typeof(T).GetProperties())
            {
                Type proType = propertyInfo.PropertyType;
                // Nullable types are reduced to their underlying type because DataColumn does not
                // accept Nullable<T> as a DataType; missing values are held as DBNull instead.
                if (proType == typeof(Guid) || proType == typeof(Guid?))
                {
                    proType = typeof(Guid);
                }
                else if (proType == typeof(int) || proType == typeof(int?))
                {
                    proType = typeof(int);
                }
                else if (proType == typeof(float) || proType == typeof(float?))
                {
                    proType = typeof(float);
                }
                else if (proType == typeof(decimal) || proType == typeof(decimal?))
                {
                    proType = typeof(decimal);
                }
                else if (proType == typeof(double) || proType == typeof(double?))
                {
                    proType = typeof(double);
                }
                else if (proType == typeof(DateTime) || proType == typeof(DateTime?))
                {
                    proType = typeof(DateTime);
                }
                else if (proType == typeof(bool) || proType == typeof(bool?))
                {
                    proType = typeof(bool);
                }
                // string and any type not listed above become the column type unchanged.
                dataTable.Columns.Add(new DataColumn(propertyInfo.Name, proType));
            }
            return dataTable;
        }

        /// <summary>
        /// 将泛型集合类转换成字典集合
        /// </summary>
        /// <param name="modelList">实体类列表</param>
        /// <returns></returns>
        public static List<Dictionary<string, object>> ToDictionaryList(List<T> modelList)
        {
            if (modelList == null || modelList.Count == 0)
            {
                // Returns null for a null or empty list.
                return null;
            }
            else
            {
                List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
                foreach (T model in modelList)
                {
                    list.Add(ToDictionary(model));
                }
                return list;
            }
        }

        /// <summary>
        /// 将泛型类转换成字典类
        /// </summary>
        /// <param name="modelList">实体类列表</param>
        /// <returns></returns>
        public static Dictionary<string, object> ToDictionary(T model)
        {
            // Keys are property names. A null string property is stored as string.Empty, while
            // other null values stay null.
            Dictionary<string, object> dic = new Dictionary<string, object>();
            foreach (System.Reflection.PropertyInfo propertyInfo in typeof(T).GetProperties())
            {
                if (propertyInfo.PropertyType == typeof(string))
                {
                    object str = propertyInfo.GetValue(model, null);
                    if (str == null)
                    {
                        str = string.Empty;
                    }
                    dic.Add(propertyInfo.Name, str);
                }
                else
                {
                    dic.Add(propertyInfo.Name, propertyInfo.GetValue(model, null));
                }
            }
            return dic;
        }

        /// <summary>
        /// 将泛型类转换成expando动态对象
        /// </summary>
        /// <param name="modelList">实体类列表</param>
        /// <returns></returns>
        public static dynamic ToExpandoObject(T model)
        {
            try
            {
                dynamic dyn = new ExpandoObject();
                // Adding entries through the IDictionary view creates members on the ExpandoObject
                // by name.
                var dic = dyn as IDictionary<string, object>;
                foreach (System.Reflection.PropertyInfo propertyInfo in typeof(T).GetProperties())
                {
                    // Strings get the same null-to-empty rule as ToDictionary. Other properties
                    // are left out when their declared type is exactly ICollection<> or their
                    // direct base class is named EntityBase`1, so a List<> property or a deeper
                    // subclass is still included.
                    if (propertyInfo.PropertyType == typeof(string))
                    {
                        object str = propertyInfo.GetValue(model, null);
                        if (str == null)
                        {
                            str = string.Empty;
                        }
                        dic.Add(propertyInfo.Name, str);
                    }
                    else
                    {
                        //排除自定义字段
                        if(propertyInfo.PropertyType.Name != "ICollection`1"
                            && propertyInfo.PropertyType.BaseType?.Name != "EntityBase`1")
                            dic.Add(propertyInfo.Name, propertyInfo.GetValue(model, null));
                    }
                }
                return dyn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 将DataRow转换成expando动态对象
        /// </summary>
        /// <param name="modelList">实体类列表</param>
        /// <returns></returns>
        public static dynamic ToExpandoObject(DataRow dr, dynamic obj = null)
        {
            // A caller can pass an existing ExpandoObject to refill it instead of allocating a new
            // one.
            if (obj == null)
            {
                obj = new ExpandoObject();
            }
            // obj must implement IDictionary<string, object>; for any other object the as-cast
            // gives null and the Clear call below throws NullReferenceException.
            var dic = obj as IDictionary<string, object>;

            // Clearing first means a reused object ends up holding only this row's columns, with
            // nothing left over from an earlier row.
            dic.Clear();
            foreach (DataColumn dc in dr.Table.Columns)
            {
                object value = dr[dc.ColumnName];
                // DBNull becomes string.Empty whatever the column type, unlike FillModel, which
                // uses null for non-string properties.
                if (value == null || value.GetType() == typeof(System.DBNull))
                {
                    value = string.Empty;
                }
                dic.Add(dc.ColumnName, value);

            }
            return obj;
        }

        /// <summary>
        /// 将dataRow转换成字典
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static Dictionary<string, object> ToDictionary(DataRow dr)
        {
            // Uses the same mapping as ToExpandoObject(DataRow) but fills a new plain dictionary,
            // so a DBNull int column reads as "" rather than null.
            Dictionary<string, object> dic = new Dictionary<string, object>();

            foreach (DataColumn dc in dr.Table.Columns)
            {
                object value = dr[dc.ColumnName];
                if (value == null || value.GetType() == typeof(System.DBNull))
                {
                    value = string.Empty;
                }
                dic.Add(dc.ColumnName, value);
            }
            return dic;
        }
    }
}
