using System;
using System.Text.RegularExpressions;
using Fentavan.Drawing.Uility;

namespace Fentavan.Drawing.Core.Helpers
{
    public class FormatHelper
    {
        /// <summary>
        /// Formate类型
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static T Formate<T>(object value)
        {
            // Null, the empty string, or any failed conversion yields default(T). A caller cannot
            // tell a failure apart from a real default value.
            if (value == null || value == (object)string.Empty) return default(T);
            try
            {
                return value.CastTo<T>();
            }
            catch
            {
                return default(T);
            }
        }

        /// <summary>
        /// 将字符串转换为Boolean
        /// </summary>
        /// <param name="strBool">需要转换Bool的字符串</param>
        /// <returns>Bool 类型的值</returns>
        public static bool FormateBoolean(string strBool)
        {
            // The literal "false" returns false, and "0" returns false. Any other text goes through
            // Boolean.TryParse, which also yields false when parsing fails.
            if (strBool == "false")
                return false;

            if (strBool == "0")
                return false;

            var bolReturn = false;
            Boolean.TryParse(strBool, out bolReturn);
            return bolReturn;
        }

        /// <summary>
        /// 将字符串转换为Float
        /// </summary>
        /// <param name="strNum">字符串（待有小数部分的数据）</param>
        /// <returns>转换完成之后的Float型数据</returns>
        public static float FormatFloat(string strNum)
        {
            float i = 0;
            // Parsing uses the current culture. Unparseable text gives 0.
            float.TryParse(strNum, out i);
            return i;
        }

        public static DateTime FormatDateTime(string strDate)
        {
            DateTime dateTime;
            if (DateTime.TryParse(strDate, out dateTime))
                return dateTime;
            // Unparseable text falls back to the current time, so every such call returns a
            // different value.
            return DateTime.Now;
        }

        /// <summary>
        /// 将字符串转换为Double
        /// </summary>
        /// <param name="strDouble">字符串（待有小数部分的数据）</param>
        /// <returns>转换完成之后的Double型数据</returns>
        public static double FormatDouble(string strDouble)
        {
            double i = 0;
            double.TryParse(strDouble, out i);
            return i;
        }

        /// <summary>
        ///  将字符串转换为Guid
        /// </summary>
        /// <param name="strDouble"></param>
        /// <returns></returns>
        public static Guid FormatGuid(string strDouble)
        {
            // The fresh Guid is overwritten by TryParse, which sets Guid.Empty on failure.
            Guid guid = Guid.NewGuid();
            Guid.TryParse(strDouble, out guid);
            return guid;
        }

        /// <summary>
        /// 将字符串转换为Int
        /// </summary>
        /// <param name="strDouble">字符串（用于转换成整数数据类型的字符串）</param>
        /// <returns>转换完成之后的整型值</returns>
        public static int FormatInteger(string strDouble)
        {
            int i = 0;
            int.TryParse(strDouble, out i);
            return i;
        }

        /// <summary>
        /// 格式化日期
        /// </summary>
        /// <param name="dt">欲格式化的时间信息</param>
        /// <returns>格式化后的日期字符串</returns>
        public static string FormatDate(DateTime dt)
        {
            return dt.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 判断字符 末尾格式
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string EndsWith(string str)
        {
            if (string.IsNullOrEmpty(str)) return str;
            if (!str.EndsWith("/")) return str + "/";
            return str;
        }
        /// <summary>
        /// 判断字符 末尾格式
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string EndsWith(string str,string splitStr)
        {
            if (string.IsNullOrEmpty(str)) return str;
            if (!str.EndsWith(splitStr)) return str + splitStr;
            return str;
        }

        /// <summary>
        /// 判断是否为数值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsNumeric(string value)
        {
            // The pattern also matches the empty string and "." alone. Signs and exponents are not
            // accepted.
            return Regex.IsMatch(value, @"^\d*[.]?\d*$");
        }
    }
}
