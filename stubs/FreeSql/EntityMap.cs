// Stand-in for FreeSql: how an entity class maps to its table (name, columns, key, identity) and how rows fill it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using FreeSql.DataAnnotations;

namespace FreeSql
{
    internal class EntityMap
    {
        private EntityMap(Type type)
        {
            Table = type.GetCustomAttribute<TableAttribute>()?.Name ?? type.Name;
            Columns = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && IsColumnType(p.PropertyType))
                .ToList();
            // As in FreeSql, a property named Id is the key unless one is marked, and an integer Id is an identity.
            Primary = Columns.FirstOrDefault(p => p.GetCustomAttribute<ColumnAttribute>()?.IsPrimary == true)
                ?? Columns.FirstOrDefault(p => string.Equals(p.Name, "Id", StringComparison.OrdinalIgnoreCase));
            Identity = Columns.FirstOrDefault(p => p.GetCustomAttribute<ColumnAttribute>()?.IsIdentity == true)
                ?? (Primary != null && Primary.GetCustomAttribute<ColumnAttribute>() == null
                    && (Primary.PropertyType == typeof(int) || Primary.PropertyType == typeof(long)) ? Primary : null);
        }

        internal string Table { get; }

        internal List<PropertyInfo> Columns { get; }

        internal PropertyInfo Primary { get; }

        internal PropertyInfo Identity { get; }

        /// <summary>
        /// The map is built anew by reflection on each call, whereas FreeSql caches its table
        /// information per type.
        /// </summary>
        internal static EntityMap Of(Type type) => new EntityMap(type);

        internal static string Quote(string name) => "[" + name.Replace("]", "]]") + "]";

        private static bool IsColumnType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                || type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(TimeSpan)
                || type == typeof(Guid) || type == typeof(byte[]);
        }

        /// <summary>Reads every row; columns fill the same-named properties, case ignored, or a single column fills a plain value.</summary>
        internal static List<T> Read<T>(IDataReader reader)
        {
            var list = new List<T>();
            var type = typeof(T);
            if (IsColumnType(type) || type == typeof(object))
            {
                while (reader.Read())
                    list.Add((T)ConvertValue(reader.GetValue(0), type));
                return list;
            }
            var properties = new PropertyInfo[reader.FieldCount];
            for (var i = 0; i < reader.FieldCount; i++)
                properties[i] = type.GetProperty(reader.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            while (reader.Read())
            {
                var item = Activator.CreateInstance<T>();
                for (var i = 0; i < properties.Length; i++)
                {
                    if (properties[i] != null && properties[i].CanWrite)
                        properties[i].SetValue(item, ConvertValue(reader.GetValue(i), properties[i].PropertyType));
                }
                list.Add(item);
            }
            return list;
        }

        internal static object ConvertValue(object value, Type type)
        {
            if (value == null || value is DBNull)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
                return value;
            if (target.IsEnum)
                return value is string text ? Enum.Parse(target, text, true) : Enum.ToObject(target, Convert.ChangeType(value, Enum.GetUnderlyingType(target)));
            if (target == typeof(Guid))
                return Guid.Parse(value.ToString());
            if (target == typeof(string))
                return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
