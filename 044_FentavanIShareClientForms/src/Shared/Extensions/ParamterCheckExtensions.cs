using System;

namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    /// <summary>
    /// Argument checks of the helpers.
    /// </summary>
    public static class ParamterCheckExtensions
    {
        /// <summary>
        /// Throws ArgumentNullException, naming the parameter, when the value is null.
        /// </summary>
        public static void CheckNotNull<T>(this T value, string paramName)
        {
            if (value == null)
            {
                throw new ArgumentNullException(paramName);
            }
        }
    }

    public static class TypeExtensions
    {
        /// <summary>
        /// Whether the type is Nullable&lt;T&gt;, such as int?.
        /// </summary>
        public static bool IsNullableType(this Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
        }

        /// <summary>
        /// The underlying type of a Nullable&lt;T&gt; (int for int?); any other type itself.
        /// </summary>
        public static Type GetUnNullableType(this Type type)
        {
            return type.IsNullableType() ? Nullable.GetUnderlyingType(type) : type;
        }
    }
}
