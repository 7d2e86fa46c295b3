/*
 * Converts loosely typed or text input into typed values and tidies path-like strings. Formate<T>
 * hands the value to the CastTo extension and turns null, an empty string or any exception into
 * default(T). The parse helpers use TryParse, so bad text gives false or zero, while
 * FormatDateTime falls back to the current time. The EndsWith pair append a trailing separator
 * when one is missing.
 */
using Fentavan.Utility.DataCutting.Extensions;
using System;

namespace Fentavan.Utility.DataCutting.Data
{
    /// <summary>
    /// 格式化帮助
    /// </summary>
    public class FormatHelper
    {
        /// <summary>
        /// 格式化转换为指定的类型
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static T Formate<T>(object value)
        {
            // Only a real empty string matches the second test, since as gives null for
            // non-strings; whitespace such as " " still goes to CastTo.
            if (value == null || (value as string) == string.Empty)
            {
                return default(T);
            }
            else
            {
                try
                {
                    return value.CastTo<T>();
                }
                catch
                {
                    // Any conversion failure becomes default(T), so callers cannot tell a failed
                    // Formate<int> from a genuine 0.
                    return default(T);
                }
            }
        }

        /// <summary>
        /// 将字符串转换为布尔类型
        /// </summary>
        /// <param name="strBool"></param>
        /// <returns></returns>
        public static bool FormateBoolean(String strBool)
        {
            // The two fixed words are compared exactly and first; other text goes to
            // bool.TryParse, which accepts true or false in any letter case and gives false for
            // anything else, null included.
            if (strBool == "是")
            {
                return true;
            }
            else if (strBool == "否")
            {
                return false;
            }
            bool result = false;
            bool.TryParse(strBool, out result);
            return result;
        }

        /// <summary>
        /// 将字符串转换为float
        /// </summary>
        /// <param name="strNum"></param>
        /// <returns></returns>
        public static float FormatFloat(String strNum)
        {
            float result = 0;
            // Parsing follows the current culture: "1,5" gives 15 where the comma groups thousands
            // and 1.5 where it is the decimal mark.
            float.TryParse(strNum, out result);
            return result;
        }

        /// <summary>
        /// 将字符串转变为日期
        /// </summary>
        /// <param name="strDate"></param>
        /// <returns></returns>
        public static DateTime FormatDateTime(string strDate)
        {
            DateTime result;
            if (DateTime.TryParse(strDate, out result))
            {
                return result;
            }
            // Unparseable input, null included, returns the current local time, so two calls on
            // the same bad text give different values.
            return DateTime.Now;
        }

        /// <summary>
        /// 将字符串转变为double
        /// </summary>
        /// <param name="strDouble"></param>
        /// <returns></returns>
        public static double FormatDouble(String strDouble)
        {
            double result = 0.00;
            double.TryParse(strDouble, out result);
            return result;
        }

        /// <summary>
        /// 将字符串转变为uid
        /// </summary>
        /// <param name="strDouble"></param>
        /// <returns></returns>
        public static Guid FormatGuid(String strDouble)
        {
            Guid result = Guid.NewGuid();
            Guid.TryParse(strDouble, out result);
            return result;
        }

        /// <summary>
        /// 将字符串转变为int
        /// </summary>
        /// <param name="strDouble"></param>
        /// <returns></returns>
        public static int FormatInteger(String strDouble)
        {
            int result = 0;
            int.TryParse(strDouble, out result);
            return result;
        }

        /// <summary>
        /// 格式化日期为string
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string FormatDate(DateTime dt)
        {
            return dt.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 如果结尾没有 “\”，则给它加上。
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string EndsWith(string str)
        {
            // Null or empty input is returned as is, so an empty path does not become a lone
            // backslash; "C:\temp" becomes "C:\temp\".
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }
            if (!str.EndsWith("\\"))
            {
                return str + "\\";
            }
            return str;
        }

        /// <summary>
        /// 如果结尾没有指定的分隔符，则给它加上。
        /// </summary>
        /// <param name="str"></param>
        /// <param name="splitStr"></param>
        /// <returns></returns>
        public static string EndsWith(string str, string splitStr)
        {
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }
            // The check uses the current culture's comparison, and a null splitStr throws; "a,b"
            // with "," gives "a,b,".
            if (!str.EndsWith(splitStr))
            {
                return str + splitStr;
            }
            return str;
        }
    }
}
