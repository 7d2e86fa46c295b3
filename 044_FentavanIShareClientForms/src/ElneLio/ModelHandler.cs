/*
 * Converts between ADO.NET data containers and plain objects by reflection over the public
 * properties of T, matching property names to column names. Reading goes from DataSet to DataTable
 * to DataRow: each FillModel overload checks its input and hands on to the next, and the row-level
 * one builds and fills a new T. Writing goes the other way: FillDataSet wraps FillDataTable, which
 * takes its columns from CreateData and then copies values row by row. The dictionary and
 * ExpandoObject helpers flatten one model or row into name/value pairs, turning null strings or
 * DBNull cells into empty strings. The file also declares two all-string record types, one holding
 * an array of the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Reflection;

namespace ElneLio
{
    /// <summary>
    /// T needs a public parameterless constructor because FillModel(DataRow) creates each instance
    /// with new T(); every member is static, so the class is used only through its type argument.
    /// </summary>
    public class ModelHandler<T> where T : new()
    {
        #region DataSet转ModelList
        /// <summary>
        /// 根据模型获取数据集(只取第一个表)
        /// </summary>
        /// <param name="ds">源数据集</param>
        /// <returns>模型实体对象</returns>
        public static List<T> FillModel(DataSet ds)
        {
            // Empty input of any kind yields null, not an empty list, so callers must check for
            // null; a first table with zero rows counts as empty too.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0] == null || ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            return FillModel(ds.Tables[0]);
        }

        /// <summary>
        /// 根据模型取数据集
        /// </summary>
        /// <param name="ds">源数据集</param>
        /// <param name="index">表索引</param>
        /// <returns>模型实体对象</returns>
        public static List<T> FillModel(DataSet ds, int index)
        {
            // An index at or past the table count returns null, but a negative index passes this
            // check and the table lookup then throws.
            if (ds == null || ds.Tables.Count <= index || ds.Tables[index].Rows.Count == 0)
            {
                return null;
            }
            return FillModel(ds.Tables[index]);
        }

        /// <summary>
        /// 根据模型取数据集
        /// </summary>
        /// <param name="dt">表对象</param>
        /// <returns>模型实体对象</returns>
        public static List<T> FillModel(DataTable dt)
        {
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }
            // One T per row, in row order; the list returned here is never empty, since an empty
            // table already returned null above.
            List<T> modelList = new List<T>();
            foreach (DataRow dr in dt.Rows)
            {
                T model = FillModel(dr);
                modelList.Add(model);
            }

            return modelList;
        }

        /// <summary>
        /// 根据模型取数据集
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>模型实体对象</returns>
        public static T FillModel(DataRow dr)
        {
            if (dr == null)
            {
                // default(T) is null for a reference type but a zero-initialised value for a
                // struct.
                return default(T);
            }

            T model = new T();
            // Every public property of T must have a column of the same name: dr[name] throws
            // ArgumentException for a missing column, so extra columns are ignored but a missing
            // one aborts the whole conversion.
            foreach (PropertyInfo info in typeof(T).GetProperties())
            {
                object _value = dr[info.Name].GetType() == typeof(System.DBNull) ? null : dr[info.Name];
                Type propertyType = info.PropertyType;
                if (_value != null)
                {
                    // Each cast unboxes the cell value, so it succeeds only when the cell holds
                    // exactly that type; for example, an int property fed from a column of long
                    // values throws InvalidCastException. Types not listed, such as string, pass
                    // through unchanged and rely on SetValue accepting them.
                    if (propertyType == typeof(Guid) || propertyType == typeof(Guid?))
                    {
                        _value = (Guid)_value;
                    }
                    else if (propertyType == typeof(int) || propertyType == typeof(int?))
                    {
                        _value = (int)_value;
                    }
                    else if (propertyType == typeof(float) || propertyType == typeof(float?))
                    {
                        _value = (float)_value;
                    }
                    else if (propertyType == typeof(decimal) || propertyType == typeof(decimal?))
                    {
                        _value = (decimal)_value;
                    }
                    else if (propertyType == typeof(double) || propertyType == typeof(double?))
                    {
                        _value = (double)_value;
                    }
                    else if (propertyType == typeof(DateTime) || propertyType == typeof(DateTime?))
                    {
                        _value = (DateTime)_value;
                    }
                    else if (propertyType == typeof(bool) || propertyType == typeof(bool?))
                    {
                        _value = (bool)_value;
                    }
                }
                else
                {
                    // A DBNull cell becomes an empty string for a string property; for any other
                    // type null is passed on to SetValue.
                    if (propertyType == typeof(string))
                    {
                        _value = string.Empty;
                    }
                }
                model.GetType().GetProperty(info.Name).SetValue(model, _value, null);
            }
            return model;
        }
        #endregion!

        #region ModelList转DataSet
        /// <summary>
        /// 根据模型获取数据集(只取第一个表)
        /// </summary>
        /// <param name="modelList">模型列表</param>
        /// <returns>数据集</returns>
        public static DataSet FillDataSet(List<T> modelList)
        {
            if (modelList == null || modelList.Count == 0)
            {
                return null;
            }
            // The DataSet holds exactly one table, named after T by CreateData.
            DataSet ds = new DataSet
            {
                Tables = { FillDataTable(modelList) }
            };
            return ds;
        }

        /// <summary>
        /// 根据模型获取数据集(只取第一个表)
        /// </summary>
        /// <param name="modelList">模型列表</param>
        /// <returns>数据表</returns>
        public static DataTable FillDataTable(List<T> modelList)
        {
            if (modelList == null || modelList.Count == 0)
            {
                return null;
            }
            // The columns come only from typeof(T); the first model is passed in but CreateData
            // reads none of its values.
            DataTable dt = CreateData(modelList[0]);
            foreach (T model in modelList)
            {
                DataRow dataRow = dt.NewRow();
                foreach (PropertyInfo info in typeof(T).GetProperties())
                {
                    // A null property is skipped, so that cell stays DBNull in the new row.
                    if (info.GetValue(model, null) != null)
                    {
                        dataRow[info.Name] = info.GetValue(model, null);
                    }
                }
                dt.Rows.Add(dataRow);
            }
            return dt;
        }
        /// <summary>
        /// 根据动态对象列表获取数据表
        /// </summary>
        /// <param name="modelList">动态对象列表</param>
        /// <returns>数据表</returns>
        public static DataTable FilldynamicDataTable(List<dynamic> modelList, string visible = "", string split = "")
        {
            // Unlike the typed methods, empty input returns an empty table, not null.
            DataTable dt = new DataTable();
            if (modelList == null || modelList.Count == 0)
            {
                return dt;
            }
            foreach (dynamic model in modelList)
            {
                DataRow dataRow = dt.NewRow();
                // Each element must cast to IDictionary<string, object>, as an ExpandoObject does,
                // or the cast throws. A column is created the first time its key appears, always
                // typed string, so a key found only in later objects gets a column whose earlier
                // rows stay DBNull.
                foreach (string key in ((IDictionary<string, object>)model).Keys)
                {
                    // visible lists keys to leave out, joined by split, and is wrapped in split so
                    // each name matches whole: with visible "Id,Name" and split ",", the text
                    // ",Id,Name," contains ",Id," and Id is dropped. With split empty the test is
                    // a plain substring match, so visible "NameAge" also drops a key "Age" or "e".
                    if (!(split + visible + split).Contains(split + key + split))
                    {
                        if (!dt.Columns.Contains(key))
                        {
                            dt.Columns.Add(new DataColumn(key, typeof(string)));
                        }
                        dataRow[key] = ((IDictionary<string, object>)model)[key];
                    }
                }
                dt.Rows.Add(dataRow);
            }
            return dt;
        }
        /// <summary>
        /// 创建数据表
        /// </summary>
        /// <param name="model">模型实体对象</param>
        /// <returns>数据表</returns>
        public static DataTable CreateData(T model)
        {
            // The table name is the class name of T; a [Table] attribute on T is not read here.
            DataTable dt = new DataTable(typeof(T).Name);
            foreach (PropertyInfo info in typeof(T).GetProperties())
            {
                Type propertyType = info.PropertyType;
                // DataColumn does not accept Nullable<T> as a column type, so each nullable type
                // listed here maps to its underlying type; any other property type, such as
                // string, an enum or an array, is used unchanged as the column type.
                if (propertyType == typeof(Guid) || propertyType == typeof(Guid?))
                {
                    propertyType = typeof(Guid);
                }
                else if (propertyType == typeof(int) || propertyType == typeof(int?))
                {
                    propertyType = typeof(int);
                }
                else if (propertyType == typeof(float) || propertyType == typeof(float?))
                {
                    propertyType = typeof(float);
                }
                else if (propertyType == typeof(decimal) || propertyType == typeof(decimal?))
                {
                    propertyType = typeof(decimal);
                }
                else if (propertyType == typeof(double) || propertyType == typeof(double?))
                {
                    propertyType = typeof(double);
                }
                else if (propertyType == typeof(DateTime) || propertyType == typeof(DateTime?))
                {
                    propertyType = typeof(DateTime);
                }
                else if (propertyType == typeof(bool) || propertyType == typeof(bool?))
                {
                    propertyType = typeof(bool);
                }
                dt.Columns.Add(new DataColumn(info.Name, propertyType));
            }
            return dt;
        }
        /// <summary>
        /// 模型转字典
        /// </summary>
        /// <param name="modelList">模型列表</param>
        /// <returns></returns>
        public static List<Dictionary<string, Object>> ToDictionaryList(List<T> modelList)
        {
            if (modelList == null || modelList.Count == 0)
            {
                return null;
            }
            List<Dictionary<string, Object>> dict = new List<Dictionary<string, Object>>();
            foreach (T model in modelList)
            {
                dict.Add(ToDictionary(model));
            }
            return dict;
        }
        /// <summary>
        /// 模型转字典
        /// </summary>
        /// <param name="model">模型</param>
        /// <returns></returns>
        public static Dictionary<string, Object> ToDictionary(T model)
        {
            Dictionary<string, Object> dict = new Dictionary<string, Object>();
            foreach (PropertyInfo info in typeof(T).GetProperties())
            {
                if (info.PropertyType == typeof(string))
                {
                    Object _value = info.GetValue(model, null);
                    //防止json化时保留。
                    if (_value == null)
                    {
                        _value = string.Empty;
                    }
                    dict.Add(info.Name, _value);
                }
                else
                {
                    // Non-string values, null ones included, are stored as they are.
                    dict.Add(info.Name, info.GetValue(model, null));
                }

            }
            return dict;
        }
        public static dynamic ToExpandoObject(T model)
        {
            try
            {
                // The ExpandoObject is filled through its IDictionary view so that names known
                // only at run time can be added as members.
                dynamic dict = new System.Dynamic.ExpandoObject();
                IDictionary<string, Object> dict1 = dict as IDictionary<string, Object>;

                foreach (PropertyInfo info in typeof(T).GetProperties())
                {
                    if (info.PropertyType == typeof(string))
                    {
                        Object _value = info.GetValue(model, null);
                        //防止json化时保留。
                        if (_value == null)
                        {
                            _value = string.Empty;
                        }
                        dict1.Add(info.Name, _value);
                    }
                    else if (info.PropertyType.Name == ("ICollection`1") || (info.PropertyType.BaseType != null && info.PropertyType.BaseType.Name == "EntityBase`1"))
                        continue;
                    else
                        dict1.Add(info.Name, info.GetValue(model, null));

                }
                return dict;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static dynamic ToExpandoObject(DataRow dr)
        {
            dynamic dict = new System.Dynamic.ExpandoObject();
            IDictionary<string, Object> dict1 = dict as IDictionary<string, Object>;

            foreach (DataColumn info in dr.Table.Columns)
            {
                Object _value = dr[info.ColumnName];
                // Both row converters treat DBNull like null and store an empty string, so a
                // numeric column with a missing value comes out as "" rather than a number.
                if (_value == null || _value.GetType() == typeof(System.DBNull))
                {
                    _value = string.Empty;
                }
                dict1.Add(info.ColumnName, _value);


            }
            return dict;
        }
        public static Dictionary<string, Object> ToDictionary(DataRow dr)
        {
            Dictionary<string, Object> dict = new Dictionary<string, Object>();

            // Same conversion as ToExpandoObject(DataRow) but into a plain Dictionary; every
            // column of the row's table is included.
            foreach (DataColumn info in dr.Table.Columns)
            {
                Object _value = dr[info.ColumnName];
                if (_value == null || _value.GetType() == typeof(System.DBNull))
                {
                    _value = string.Empty;
                }
                dict.Add(info.ColumnName, _value);


            }
            return dict;
        }
        #endregion!
    }

    /// <summary>
    /// Plain record of string fields; through ModelHandler&lt;Detail&gt;, each property maps to a
    /// column of the same name.
    /// </summary>
    public class Detail
    {
        public string PlanNo { get; set; }
        public string Pictures { get; set; }
        public string FileName { get; set; }
        public string BZ1 { get; set; }
        public string BZ2 { get; set; }
        public string SawPathStr { get; set; }
        public string SplitSawPathStr { get; set; }
      
    }


    /// <summary>
    /// 锯切文件拆分数据
    /// </summary>
    [Table("I_SawFileSplit")]
    public class I_SawFileSplit
    {
        /// <summary>
        /// The [Table] attribute above names a storage table for mapping code that reads it;
        /// ModelHandler names its tables from the class name, which here is the same.
        /// </summary>
        public string SawPathStr { get; set; }
        public string SplitSawPathStr { get; set; }
        public string ID { get; set; }
        public string SawPLAN { get; set; }
        public string StartTime { get; set; }
        public string SawType { get; set; }
        public string ExceptionMsg { get; set; }
        /// <summary>
        /// This array property falls outside ModelHandler's typed branches: CreateData makes a
        /// column of type Detail[], and FillModel assigns the cell value as is, so the cell must
        /// already hold a Detail[].
        /// </summary>
        public Detail[] Details { get; set; }
    }
}
