/*
 * Builds a list of new T objects from a DataTable, one per row, by matching each column name,
 * ignoring case, to T's public fields and properties and copying the cell value across. The two
 * dictionaries are filled once from reflection, and then each cell looks up its column in both.
 * DBNull becomes null, and other values are converted to the member's type before they are
 * assigned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.MachineCollections.Service
{
    public class DataTableToList
    {
        public static List<T> ToList<T>(DataTable dt) where T : class, new()
        {
            // An empty list, never null, is returned for a null table or for a table with no rows.
            List<T> list = new List<T>();
            if (dt == null)
                return list;
            if (dt.Rows.Count == 0)
                return list;
            // Each key is the lower-cased name and its value the declared name, so two members
            // whose names differ only by case make Add throw an ArgumentException.
            Dictionary<string, string> FieldsName = new Dictionary<string, string>();
            Dictionary<string, string> PropertysName = new Dictionary<string, string>();

            Type tType = typeof(T);
            FieldInfo[] fis = tType.GetFields();
            foreach (var fi in fis)
            {
                FieldsName.Add(fi.Name.ToLower(), fi.Name);
            }
            PropertyInfo[] pis = tType.GetProperties();
            foreach (var pi in pis)
            {
                PropertysName.Add(pi.Name.ToLower(), pi.Name);
            }



            // Every row yields one object, even when no column matches a member, and such an
            // object keeps the defaults set by its constructor.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                T t = new T();
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    // For example, a column "MACHINECODE" becomes "machinecode" and finds the
                    // property MachineCode.
                    string columnName = dt.Columns[j].ColumnName.ToLower();

                    if (FieldsName.ContainsKey(columnName))
                    {
                        FieldInfo fi = tType.GetField(FieldsName[columnName]);
                        object value = dt.Rows[i][j];
                        if (value.GetType() == typeof(System.DBNull))
                            value = null;
                        if (value != null)
                        {
                            Type type = fi.FieldType;
                            value = Convert.ChangeType(value, type);
                        }
                        fi.SetValue(t, value);

                    }


                    // This is not an else, so a field and a property whose names differ only by
                    // case both receive the column.
                    if (PropertysName.ContainsKey(columnName))
                    {
                        PropertyInfo pi = tType.GetProperty(PropertysName[columnName]);
                        // Read-only properties are skipped without error.
                        if (pi.CanWrite)
                        {
                            object value = dt.Rows[i][j];
                            if (value.GetType() == typeof(System.DBNull))
                                value = null;
                            if (value != null)
                            {
                                Type type = pi.PropertyType;
                                // Convert.ChangeType cannot target Nullable<T> such as decimal? or
                                // int?, so those go through NullableConverter.
                                if (type.IsGenericType && type.GetGenericTypeDefinition().Equals(typeof(System.Nullable<>)))
                                {
                                    System.ComponentModel.NullableConverter nc = new System.ComponentModel.NullableConverter(type);
                                    value = nc.ConvertFrom(value);
                                }
                                else
                                    value = Convert.ChangeType(value, type);
                            }
                            pi.SetValue(t, value, null);
                        }
                    }
                }
                list.Add(t);
            }
            return list;
        }
    }
}
