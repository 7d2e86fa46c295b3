using System;

namespace Fentavan.Utility.DataCutting
{
    /// <summary>Argument checks.</summary>
    public static class ParamterCheckExtensions
    {
        /// <summary>Throws ArgumentNullException when the value is null.</summary>
        public static void CheckNotNull<T>(this T value, string paramName) where T : class
        {
            if (value == null)
            {
                throw new ArgumentNullException(paramName);
            }
        }

        /// <summary>Throws when the sequence is null (ArgumentNullException) or empty (ArgumentException).</summary>
        public static void CheckNotNullOrEmpty<T>(this System.Collections.Generic.IEnumerable<T> value, string paramName)
        {
            if (value == null)
            {
                throw new ArgumentNullException(paramName);
            }
            if (!System.Linq.Enumerable.Any(value))
            {
                throw new ArgumentException(paramName);
            }
        }

        /// <summary>Throws when the string is null (ArgumentNullException) or empty (ArgumentException).</summary>
        public static void CheckNotNullOrEmpty(this string value, string paramName)
        {
            if (value == null)
            {
                throw new ArgumentNullException(paramName);
            }
            if (value.Length == 0)
            {
                throw new ArgumentException(paramName);
            }
        }
    }
}

namespace Fentavan.Utility.DataCutting
{
    /// <summary>String formatting helpers.</summary>
    public static class StringExtensions
    {
        /// <summary>string.Format with this string as the format.</summary>
        public static string FormatWith(this string format, params object[] args)
        {
            return string.Format(format, args);
        }

        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>The value converted to T (Convert.ChangeType; an enum from its name or number).</summary>
        public static T CastTo<T>(this object value)
        {
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (value == null)
            {
                return default(T);
            }
            if (type.IsEnum)
            {
                return (T)(value is string text ? Enum.Parse(type, text) : Enum.ToObject(type, value));
            }
            return (T)Convert.ChangeType(value, type);
        }
    }

    /// <summary>Exception text helpers.</summary>
    public static class ExceptionExtensions
    {
        /// <summary>The exception's message and those of its inner exceptions, with the stack trace when asked.</summary>
        public static string FormatMessage(this Exception exception, bool withStackTrace)
        {
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            for (Exception current = exception; current != null; current = current.InnerException)
            {
                if (text.Length > 0)
                {
                    text.Append(" ---> ");
                }
                text.Append(current.Message);
            }
            if (withStackTrace && exception.StackTrace != null)
            {
                text.AppendLine().Append(exception.StackTrace);
            }
            return text.ToString();
        }
    }
}
