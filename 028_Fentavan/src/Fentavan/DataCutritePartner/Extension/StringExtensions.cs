/*
 * Adds extension methods that check strings for content and convert objects to a target type,
 * handling enums, Guids and nullable targets before falling back to Convert.ChangeType.
 */
using System;

namespace Fentavan.DataCutritePartner.Extension
{
    public static class StringExtensions
    {
        /// <summary>
        /// Either throws or returns true, so callers never see false.
        /// </summary>
        public static bool CheckNotNull(this string value, string Name)
        {
            if (string.IsNullOrEmpty(value))
            {
                throw new Exception(string.Format(ResultString.ParameterCannotBeNull, Name));
            }
            else { return true; }
        }

        /// <summary>
        /// Routes through the three-argument overload, which unwraps nullable targets.
        /// </summary>
        public static T CastTo<T>(this object value)
        {
            return (T)CastTo(value, typeof(T), true);
        }

        /// <summary>
        /// Does not unwrap Nullable targets, unlike the three-argument overload.
        /// </summary>
        public static object CastTo(this object value, System.Type conversionType)
        {
            if (value == null)
            {
                return null;
            }
            if (conversionType.IsEnum)
            {
                // Parses the value's string form, so 2 becomes "2" and maps to the member with
                // value 2.
                return Enum.Parse(conversionType, value.ToString());
            }
            if (conversionType == typeof(Guid))
            {
                return Guid.Parse(value.ToString());
            }
            return System.Convert.ChangeType(value, conversionType);
        }

        public static object CastTo(this object value, System.Type conversionType, bool isobject)
        {
            if (value == null)
            {
                return null;
            }
            // Unwrapping int? to int lets "5" convert to 5.
            if (TypeExtensions.IsNullableType(conversionType))
            {
                conversionType = TypeExtensions.GetUnNullableType(conversionType);
            }
            if (conversionType.IsEnum)
            {
                return Enum.Parse(conversionType, value.ToString());
            }
            if (conversionType == typeof(Guid))
            {
                return Guid.Parse(value.ToString());
            }
            // Any other target goes through Convert.ChangeType.
            return System.Convert.ChangeType(value, conversionType);
        }
    }
}
