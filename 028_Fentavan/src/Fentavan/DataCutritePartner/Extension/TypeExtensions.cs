using System;

namespace Fentavan.DataCutritePartner.Extension
{
    /// <summary>
    /// Nullable value types, as the value conversion needs them.
    /// </summary>
    public static class TypeExtensions
    {
        /// <summary>True for Nullable&lt;T&gt;.</summary>
        public static bool IsNullableType(Type type)
        {
            return type != null && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
        }

        /// <summary>The T of Nullable&lt;T&gt;; any other type as it is.</summary>
        public static Type GetUnNullableType(Type type)
        {
            return IsNullableType(type) ? Nullable.GetUnderlyingType(type) : type;
        }
    }
}
