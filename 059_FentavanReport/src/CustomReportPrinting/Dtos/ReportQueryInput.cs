/*
 * Holds the inputs for one report generation: a parameter bag, batch values, a merge flag,
 * metadata, culture and time zone. Both dictionaries start with case-insensitive keys, so lookups
 * ignore case unless a caller swaps in a dictionary with another comparer. The helper methods read
 * and write the parameter bag while tolerating a null dictionary and blank keys. GetBatchValues
 * takes a named parameter when one is present, otherwise BatchValues, and flattens scalars or
 * collections into strings through NormalizeToStrings.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Fentavan.Report.CustomReportPrinting.Dtos
{
    /// <summary>
    /// 自定义报表的生成参数。
    /// 包含即时输入的参数、批量编号等信息。
    /// </summary>
    public class ReportQueryInput
    {
        /// <summary>
        /// 自定义报表查询参数集合。
        /// </summary>
        public Dictionary<string, object> Parameters { get; set; } = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// 当某次生成需要支持多批次（如多编号打印）时，可使用该集合；<br/>
        /// </summary>
        public List<string> BatchValues { get; set; } = new List<string>();

        /// <summary>
        /// 默认批次参数名称。
        /// </summary>
        public const string DefaultBatchParameterName = "BatchNumbers";

        /// <summary>
        /// 报表按钮是否需要合并输出。
        /// </summary>
        public bool MergeOutput { get; set; }

        /// <summary>
        /// 附加元数据。
        /// </summary>
        public Dictionary<string, string> Metadata { get; set; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// 指定本次报表生成使用的文化<br/>
        /// （都会使用其对应的时区，也可以根据需要在生成报表时自行转换）<br/>
        /// zh-CN:中国大陆<br/>
        /// en-US, en-GB, en-CA, en-AU：英语<br/>
        /// zh-TW、zh-HK、zh-MO：繁体中文<br/>
        /// zh-SG: 新加坡<br/>
        /// ja-JP: 日语<br/>
        /// ko-KR: 韩语<br/>
        /// es-ES、es-MX：西班牙语<br/>
        /// pt-BR、pt-PT：葡萄牙<br/>
        /// ms-MY：马来西亚<br/>
        /// id-ID：印度尼西亚<br/>
        /// th-TH：泰国<br/>
        /// vi-VN：越南<br/>
        /// mn-MN：蒙古<br/>
        /// ru-RU：俄罗斯语<br/>
        /// hi-IN：印度<br/>
        /// ar-SA：阿拉伯语<br/>
        /// default：默认中文报表<br/>
        /// </summary>
        public string Culture { get; set; }

        /// <summary>
        /// 指定报表执行环境的时区。默认使用 appsettings.json 中配置 RemoteServices:AppTimezone:Timezone 的时区<br/>
        /// 用途：解决 DateTime.Now / DateTime.Today 在数据库中取值错误的问题<br/>
        /// &lt;item&gt;
        /// &lt;description&gt;在报表中应使用 {VarTimestamp}替换&lt;/description&gt;
        /// &lt;/item&gt;<br/>
        /// 示例值：<br/>
        /// &lt;item&gt;
        /// &lt;description&gt;Asia/Shanghai&lt;/description&gt;
        /// &lt;/item&gt;<br/>
        /// &lt;item&gt;
        /// &lt;description&gt;America/New_York&lt;/description&gt;
        /// &lt;/item&gt;<br/>
        /// &lt;item&gt;
        /// &lt;description&gt;Europe/London&lt;/description&gt;
        /// &lt;/item&gt;<br/>
        /// </summary>
        public string TimeZone { get; set; }

        /// <summary>
        /// 获取参数，若不存在则返回默认值。
        /// </summary>
        public object GetParameterOrDefault(string key, object defaultValue = null)
        {
            // A blank key returns early because TryGetValue throws on a null key.
            if (string.IsNullOrWhiteSpace(key))
            {
                return defaultValue;
            }

            // Parameters can be replaced with null through its setter, and the null check covers
            // that case. A key that is present with a null value returns null, not defaultValue.
            return Parameters != null && Parameters.TryGetValue(key, out var value)
                ? value
                : defaultValue;
        }

        /// <summary>
        /// 指定参数名称或默认批次集合，返回字符串集合。
        /// </summary>
        public IReadOnlyList<string> GetBatchValues(string parameterName = null)
        {
            // A named parameter wins only when it exists. For example, with
            // Parameters["batchnumbers"] = "A1", GetBatchValues("BatchNumbers") yields ["A1"]
            // under the default comparer.
            if (!string.IsNullOrWhiteSpace(parameterName) &&
                Parameters != null &&
                Parameters.TryGetValue(parameterName, out var raw))
            {
                // A stored null also takes this branch, so the result is an empty list rather than
                // a fallback to BatchValues.
                return NormalizeToStrings(raw);
            }

            // The cast returns the same List instance, not a copy. A null BatchValues becomes an
            // empty array, so callers never receive null.
            return (IReadOnlyList<string>)BatchValues ?? Array.Empty<string>();
        }

        /// <summary>
        /// 设置参数。
        /// </summary>
        public void SetParameter(string key, object value)
        {
            // The dictionary is recreated before the key is checked, so Parameters is non-null
            // after any call, even one with a blank key.
            if (Parameters == null)
            {
                Parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            }

            if (string.IsNullOrWhiteSpace(key))
            {
                return;
            }

            // Any existing value under the key is overwritten, and a null value is stored as
            // given.
            Parameters[key] = value;
        }

        private static IReadOnlyList<string> NormalizeToStrings(object value)
        {
            if (value == null)
            {
                return Array.Empty<string>();
            }

            // Strings are tested before IEnumerable because a string enumerates as chars; without
            // this check "AB" would become ["A", "B"].
            if (value is string single)
            {
                return new[] { single };
            }

            if (value is IEnumerable enumerable)
            {
                var list = new List<string>();
                // Null items are skipped, so new object[] { "A", null, 3 } gives ["A", "3"].
                foreach (var item in enumerable)
                {
                    if (item != null)
                    {
                        // ToString() formats numbers and dates with the current thread culture,
                        // not with the Culture property.
                        list.Add(item.ToString());
                    }
                }

                return list;
            }

            // Any other scalar, such as the int 42, becomes the single-element list ["42"].
            return new[] { value.ToString() };
        }
    }
}
