/*
 * Conversion, range and serialization helpers for arbitrary objects. The ConvertTo and CastTo
 * families take the same steps. Null stays null, a nullable target is reduced to its underlying
 * type, enums and Guids are parsed from the value's string form, and anything else goes through
 * Convert.ChangeType. The overloads that take a default catch any exception and return that
 * default. IsBetween compares a value against two bounds, ToJsonString serializes with Json.NET,
 * and ToDynamic copies an object's properties into an ExpandoObject.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using Volo.Abp;

namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// 转换类型
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="conversionType">目标类型</param>
        public static object ConvertTo(this object value, Type conversionType)
        {
            if (value == null) return null;
            if (conversionType.IsNullableType()) conversionType = conversionType.GetUnNullableType();
            // Enum.Parse accepts either a member name or a numeric string, for example "Active" or
            // "2", and it matches names case-sensitively.
            if (conversionType.IsEnum) return Enum.Parse(conversionType, value.ToString());
            if (conversionType == typeof(Guid)) return Guid.Parse(value.ToString());
            // Convert.ChangeType needs an IConvertible value: "12" to int gives 12, while "abc"
            // throws FormatException.
            return Convert.ChangeType(value, conversionType);
        }

        /// <summary>
        /// 转换类型
        /// </summary>
        /// <typeparam name="TDestination">目标类型</typeparam>
        /// <param name="value">值</param>
        public static TDestination ConvertTo<TDestination>(this object value)
        {
            // When the target is a non-nullable value type, a null value comes back as null and
            // the unboxing cast throws; the defaultValue overload turns that exception into its
            // default.
            return (TDestination)value.ConvertTo(typeof(TDestination));
        }

        /// <summary>
        /// 转换类型（转换失败时赋予默认值）
        /// </summary>
        /// <typeparam name="TDestination">目标类型</typeparam>
        /// <param name="value">值</param>
        /// <param name="defaultValue">转换失败时赋的默认值</param>
        public static TDestination ConvertTo<TDestination>(this object value, TDestination defaultValue)
        {
            // Every exception, including format, overflow and invalid cast, yields defaultValue,
            // so a caller cannot tell a failed conversion from one that produced that same value.
            try
            {
                return value.ConvertTo<TDestination>();
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 强制类型转换（转换失败时抛出异常）
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="conversionType">目标类型</param>
        public static object CastTo(this object value, Type conversionType)
        {
            if (value == null) return null;
            if (conversionType.IsNullableType()) conversionType = conversionType.GetUnNullableType();
            if (conversionType.IsEnum) return Enum.Parse(conversionType, value.ToString());
            if (conversionType == typeof(Guid)) return Guid.Parse(value.ToString());
            return Convert.ChangeType(value, conversionType);
        }

        /// <summary>
        /// 强制类型转换
        /// </summary>
        /// <typeparam name="TDestination">目标类型</typeparam>
        /// <param name="value">值</param>
        public static TDestination CastTo<TDestination>(this object value)
        {
            // The generic CastTo only adds the cast to TDestination, in the same way as the
            // generic ConvertTo.
            return (TDestination)value.CastTo(typeof(TDestination));
        }

        /// <summary>
        /// 强制类型转换（转换失败时赋予默认值）
        /// </summary>
        /// <typeparam name="TDestination">目标类型</typeparam>
        /// <param name="value">值</param>
        /// <param name="defaultValue">转换失败时赋的默认值</param>
        public static TDestination CastTo<TDestination>(this object value, TDestination defaultValue)
        {
            try
            {
                return value.CastTo<TDestination>();
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 值是否在两个值之间
        /// </summary>
        /// <typeparam name="T">检查值类型</typeparam>
        /// <param name="value">检查值</param>
        /// <param name="start">起始值</param>
        /// <param name="end">结束值</param>
        /// <param name="leftEqual">是否包含起始值</param>
        /// <param name="rightEqual">是否包含结束值</param>
        public static bool IsBetween<T>(this IComparable<T> value, T start, T end, bool leftEqual = false, bool rightEqual = false)
        {
            // Both ends are exclusive by default: 5.IsBetween(1, 5) is false, and it becomes true
            // when rightEqual is set.
            return (leftEqual ? value.CompareTo(start) >= 0 : value.CompareTo(start) > 0)
                && (rightEqual ? value.CompareTo(end) <= 0 : value.CompareTo(end) < 0);
        }

        /// <summary>
        /// 序列化为Json字符串
        /// </summary>
        /// <typeparam name="T">对象类型</typeparam>
        /// <param name="value">对象</param>
        public static string ToJsonString<T>(this T value)
        {
            // Null is rejected by CheckNotNull before the value is serialized with Json.NET's
            // default settings.
            value.CheckNotNull(nameof(value));
            return JsonConvert.SerializeObject(value);
        }


        /// <summary>
        /// 实体类转匿名对象
        /// </summary>
        public static dynamic ToDynamic(this object value)
        {
            // The ExpandoObject is used through its IDictionary view so each property can be added
            // by name. The value must not be null, since its runtime type is read.
            IDictionary<string, object> dynamicExpandoObject = new ExpandoObject();

            foreach (PropertyDescriptor propertyDescriptor in TypeDescriptor.GetProperties(value.GetType()))
            {
                var obj = propertyDescriptor.GetValue(value);
                // 判断是否为匿名对象
                if (propertyDescriptor.PropertyType.FullName.StartsWith("<>f__AnonymousType"))
                {
                    var dynamicObj = obj.ToDynamic();
                    dynamicExpandoObject.Add(propertyDescriptor.Name, dynamicObj);
                }
                else
                {
                    dynamicExpandoObject.Add(propertyDescriptor.Name, obj);
                }
            }

            return dynamicExpandoObject as ExpandoObject;
        }
    }
}
