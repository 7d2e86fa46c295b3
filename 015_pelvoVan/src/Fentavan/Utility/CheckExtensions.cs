/*
 * Guard methods called as extensions on an argument: each returns quietly when the value meets its
 * rule, and otherwise throws an ArgumentException subtype naming the parameter.
 */
using System;

namespace Fentavan.Utility
{
    /// <summary>
    /// 参数检查: throws when an argument breaks its rule.
    /// </summary>
    public static class CheckExtensions
    {
        public static void CheckNotNull<T>(this T value, string paramName)
        {
            // For a non-nullable value type T this comparison is false, so the method never
            // throws.
            if (value == null)
            {
                throw new ArgumentNullException(paramName);
            }
        }

        public static void CheckNotNullOrEmpty(this string value, string paramName)
        {
            if (string.IsNullOrEmpty(value))
            {
                throw new ArgumentException($"参数“{paramName}”不能为空。", paramName);
            }
        }

        public static void CheckNotNullOrEmpty<T>(this System.Collections.Generic.ICollection<T> value, string paramName)
        {
            // A null collection and a zero count fail with the same ArgumentException.
            if (value == null || value.Count == 0)
            {
                throw new ArgumentException($"参数“{paramName}”不能为空。", paramName);
            }
        }

        public static void CheckGreaterThan(this int value, string paramName, int target, bool canEqual = false)
        {
            // With canEqual false the value must be strictly above target, so 5 against 5 throws;
            // with canEqual true, 5 passes and 4 throws.
            if (canEqual ? value < target : value <= target)
            {
                throw new ArgumentOutOfRangeException(paramName, value, $"参数“{paramName}”必须大于{(canEqual ? "或等于" : "")}{target}。");
            }
        }
    }
}
