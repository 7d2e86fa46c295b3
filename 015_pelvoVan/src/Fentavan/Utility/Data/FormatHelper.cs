using System;
using Fentavan.Utility.Extensions;

namespace Fentavan.Utility.Data
{
    /// <summary>
    /// 格式转换: text to values, with a fallback when the text does not parse.
    /// </summary>
    public static class FormatHelper
    {
        /// <summary>
        /// "true"/"1"/"是" give true; anything else false.
        /// </summary>
        public static bool FormateBoolean(string strBool)
        {
            if (string.IsNullOrEmpty(strBool))
            {
                return false;
            }
            var value = strBool.Trim();
            return value == "1" || value == "是" || string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Unparseable text gives the current time.
        /// </summary>
        public static DateTime FormatDateTime(string strDate)
        {
            return DateTime.TryParse(strDate, out var result) ? result : DateTime.Now;
        }

        /// <summary>
        /// Converts a value (a cell, a text) to T; null, empty text or a value that does not convert gives T's default.
        /// </summary>
        public static T Formate<T>(this object value)
        {
            if (value == null || (value as string) == string.Empty)
            {
                return default(T);
            }
            return value.CastTo<T>(default(T));
        }

        public static decimal FormatDecimal(this string strDecimal)
        {
            decimal.TryParse(strDecimal, out var result);
            return result;
        }

        public static float FormatFloat(this string strFloat)
        {
            float.TryParse(strFloat, out var result);
            return result;
        }

        /// <summary>
        /// Text that is not a GUID gives Guid.Empty.
        /// </summary>
        public static Guid FormatGuid(this string strGuid)
        {
            Guid.TryParse(strGuid, out var result);
            return result;
        }

        public static double FormatDouble(this string strDouble)
        {
            double.TryParse(strDouble, out var result);
            return result;
        }

        public static int FormatInteger(string strInteger)
        {
            int.TryParse(strInteger, out var result);
            return result;
        }
    }
}
