using System;
using System.ComponentModel;

namespace Fentavan.Utility.Extensions
{
    /// <summary>
    /// 类型转换扩展
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// Converts to T (enums by name or number, others through their type converter); throws when it cannot.
        /// </summary>
        public static T CastTo<T>(this object value)
        {
            if (value == null)
            {
                return default(T);
            }
            if (value is T typed)
            {
                return typed;
            }
            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (type.IsEnum)
            {
                return (T)Enum.Parse(type, value.ToString(), true);
            }
            var converter = TypeDescriptor.GetConverter(type);
            if (converter.CanConvertFrom(value.GetType()))
            {
                return (T)converter.ConvertFrom(value);
            }
            return (T)Convert.ChangeType(value, type);
        }

        /// <summary>
        /// Converts to T, or gives defaultValue when the value is missing or cannot be converted.
        /// </summary>
        public static T CastTo<T>(this object value, T defaultValue)
        {
            try
            {
                return value == null ? defaultValue : value.CastTo<T>();
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }
    }
}
