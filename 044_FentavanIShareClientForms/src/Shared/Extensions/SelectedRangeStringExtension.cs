/*
 * Converts between a comma-separated selection string and an array or list of its parts, trimming
 * each part as it is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    public static class SelectedRangeStringExtension
    {
        /// <summary>
        /// 格式化字符串
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string[] ToSelectRangeArray(this string value)
        {
            // "a, b ,c" gives "a", "b" and "c". Empty parts are kept, so "" gives one empty entry
            // and "a," gives "a" and "". A null value throws.
            return value.Split(",").Select(x => x.ToString().Trim()).ToArray();
        }

        /// <summary>
        /// 格式化字符串
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static List<string> ToSelectRangeList(this string value)
        {
            return value.Split(",").Select(x => x.ToString().Trim()).ToList();
        }

        /// <summary>
        /// 格式化字符串
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToSelectRangeString(this string[] value)
        {
            // Parts are joined with a bare comma, so "a, b" read in and written back becomes
            // "a,b".
            return value.JoinAsString(",");
        }

        /// <summary>
        /// 格式化字符串
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToSelectRangeString(this List<string> value)
        {
            return value.JoinAsString(",");
        }
    }
}
