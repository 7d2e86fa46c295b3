/*
 * Wraps Json.NET serialization and rewrites UTC timestamps in the JSON text to local "yyyy-MM-dd
 * HH:mm:ss" strings, both after serializing and before deserializing. FromJsonOfNullToEmptyString
 * plugs in a resolver whose value providers set string properties to an empty string when the JSON
 * holds null.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Unicode = System.Text.RegularExpressions;
namespace Fentavan.Utility.DataCutting.Data
{
    public static class JsonHelper
    {
        /// <summary>
        /// 对json结果进行“反格式化”
        /// 将 2013-01-06T16:00:00.000Z 这种json日期格式替换成本地时间的 "yyyy-MM-dd HH:mm:ss" 格式
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public static string JsonDateTimeFormat(string json)
        {
            //2013-01-06T16:00:00.000Z
            json = Regex.Replace(json,
              @"\b(19[0-9]{2}|2[0-9]{3})-(0[1-9]|1[012])-([123]0|[012][1-9]|31)T(2[0-3]|[01][0-9]):[0-5][0-9]:[0-5][0-9].\d{3}Z",
              match =>
              {
                  // Only timestamps with three fraction digits and a trailing Z match, such as
                  // 2013-01-06T16:00:00.000Z; the day group allows 30 and 31 in any month, so a
                  // February 30 value reaches Parse, throws, and is kept unchanged.
                  try
                  {
                      // Parse converts the Z value to local time, so in a UTC+8 zone 16:00Z on
                      // 2013-01-06 becomes "2013-01-07 00:00:00".
                      DateTime dt = DateTime.Parse(match.Value).ToLocalTime();

                      // The pattern does not include the original quotes, so they are kept and
                      // no quotes are added around the new text.
                      return dt.ToString("yyyy-MM-dd HH:mm:ss");
                  }
                  catch
                  {
                      //解析出错误则返回匹配项
                      return match.Value;
                  }
              });
            return json;
        }

        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="object"></param>
        /// <returns></returns>
        public static string ToJson(object @object)
        {
            var jsonStr = JsonConvert.SerializeObject(@object);
            // Rewriting after serializing drops the milliseconds and the UTC marker from matching
            // dates in the output.
            jsonStr = JsonDateTimeFormat(jsonStr);
            return jsonStr;
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="json"></param>
        /// <returns></returns>
        public static T FromJson<T>(string json)
        {
            // The rewrite runs first, so DateTime targets receive local wall-clock text with no
            // offset.
            json = JsonDateTimeFormat(json);
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="json"></param>
        /// <returns></returns>
        public static T FromJsonOfNullToEmptyString<T>(string json)
        {

            json = JsonDateTimeFormat(json);
            var settings = new JsonSerializerSettings();
            // This resolver swaps each property's value provider, so a JSON null for a string
            // property is stored as an empty string.
            settings.ContractResolver = new NullToEmptyStringResolver();
            return JsonConvert.DeserializeObject<T>(json, settings);
        }
    }

    /// <summary>
    /// 继承自定义类（类上的属性为J方法，输出json的），对null的数据进行**特殊处理**
    /// </summary>
    public class NullToEmptyStringResolver : Newtonsoft.Json.Serialization.DefaultContractResolver
    {
        /// <summary>
        /// Only public properties returned by Type.GetProperties are mapped, so public fields the
        /// default resolver would include are skipped; base.CreateProperty still applies naming and
        /// attributes per property.
        /// </summary>
        protected override System.Collections.Generic.IList<Newtonsoft.Json.Serialization.JsonProperty> CreateProperties(Type type, Newtonsoft.Json.MemberSerialization memberSerialization)
        {
            return type.GetProperties().Select(p =>
            {
                var jp = base.CreateProperty(p, memberSerialization);
                jp.ValueProvider = new NullToEmptyStringValueProvider(p);
                return jp;
            }).ToList();
        }
    }
    /// <summary>
    /// 对null的操作(针对NullToEmptyStringResolver)
    /// </summary>
    public partial class NullToEmptyStringValueProvider : Newtonsoft.Json.Serialization.IValueProvider
    {
        readonly System.Reflection.PropertyInfo _MemberInfo;
        public NullToEmptyStringValueProvider(System.Reflection.PropertyInfo memberInfo)
        {
            _MemberInfo = memberInfo;
        }
        public object GetValue(object target)
        {
            // Reads pass through unchanged, so serializing with this resolver still writes null
            // for null strings.
            return _MemberInfo.GetValue(target, null);
        }
        public void SetValue(object target, object value)
        {
            // Only a null for a property declared exactly as string is replaced; {"Name":null}
            // gives Name "", while a null for an int? property stays null.
            if (value == null && _MemberInfo.PropertyType == typeof(string))
            {
                value = "";
            }

            _MemberInfo.SetValue(target, value, null);
        }
    }
}
