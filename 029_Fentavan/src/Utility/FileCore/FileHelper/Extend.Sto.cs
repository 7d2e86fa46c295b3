/*
 * Serializes objects to compact JSON and back through Newtonsoft.Json, and writes or reads such
 * JSON text to and from files. A single settings object, built once in the static constructor, is
 * shared by every serialize and deserialize call here. ReadJsonFile passes file text through
 * FromJson, so file reads and parsing use the same settings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.IO;
using Utility.NestingError;

namespace Utility.FileCore.FileHelper
{
    /// <summary>
    /// 作用:JSON序列化与文件读写
    /// </summary>
    public static class JsonFileHelper
    {
        /// <summary>
        /// Shared by ToJson and FromJson, so both sides agree on date format and null handling.
        /// </summary>
        private static readonly JsonSerializerSettings s_jsonSettings;

        static JsonFileHelper()
        {
            s_jsonSettings = new JsonSerializerSettings();
            // JSON properties with no matching member on T are skipped instead of raising an
            // error.
            s_jsonSettings.MissingMemberHandling = MissingMemberHandling.Ignore;
            // Null members are left out of the output, so a null property produces no key at all.
            s_jsonSettings.NullValueHandling = NullValueHandling.Ignore;
            var timeFormat = new IsoDateTimeConverter();
            // Dates are written and read as text such as "2020-01-02 03:04:05", with no time zone
            // and no fractional seconds.
            timeFormat.DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
            s_jsonSettings.Converters.Add(timeFormat);
            // Objects that refer back to themselves are cut off at the loop instead of throwing.
            s_jsonSettings.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;
        }

        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string ToJson(this object obj)
        {
            try
            {
                // A null object gives a null string rather than the text "null".
                if (obj == null)
                {
                    return null;
                }
                var json = JsonConvert.SerializeObject(obj, Formatting.None, s_jsonSettings);
                return json;
            }
            catch (Exception ex)
            {
                // Any serializer failure is rethrown as NestingException with the original as
                // inner exception.
                throw new NestingException("JSON序列化时遇到错误", ex);
            }
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="json"></param>
        /// <returns></returns>
        public static T FromJson<T>(this string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(json, s_jsonSettings);
            }
            catch (Exception ex)
            {
                throw new NestingException("JSON序列化时遇到错误", ex);
            }
        }

        public static bool JsonInFile(string jsonStr, string pathStr)
        {
            while (true)
            {
                if (!File.Exists(pathStr))
                {
                    new FileStream(pathStr, FileMode.Create, FileAccess.ReadWrite).Close();
                }
                // WriteAllText replaces any existing content with jsonStr; I/O errors are not
                // caught and reach the caller.
                File.WriteAllText(pathStr, jsonStr);
                break;
            }

            return true;
        }

        public static T ReadJsonFile<T>(string pathStr)
        {
            // A missing or unreadable file throws here unwrapped; only parse failures become
            // NestingException.
            var jsonInfo = File.ReadAllText(pathStr);
            return FromJson<T>(jsonInfo);
        }
    }
}
