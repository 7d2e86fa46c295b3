/*
 * Deserialises JSON text through Newtonsoft.Json, either with default settings or with a contract
 * resolver that changes how string properties are set. The resolver wraps the value provider of
 * each string property, so a JSON null written into it arrives as an empty string. Reading values
 * through the wrapper is unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Fentavan.Utility.Data
{
    /// <summary>
    /// JSON 序列化
    /// </summary>
    public static class JsonHelper
    {
        /// <summary>
        /// Reads JSON into T.
        /// </summary>
        public static T FromJson<T>(this string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// Reads JSON into T; a null in the text for a string property becomes an empty string.
        /// </summary>
        public static T FromJsonOfNullToEmptyString<T>(this string json)
        {
            // A new resolver is built on each call, used only for this deserialisation.
            var settings = new JsonSerializerSettings { ContractResolver = new NullToEmptyStringResolver() };
            return JsonConvert.DeserializeObject<T>(json, settings);
        }

        private class NullToEmptyStringResolver : DefaultContractResolver
        {
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var property = base.CreateProperty(member, memberSerialization);
                // Only properties typed exactly string are wrapped, and a property without a value
                // provider is left as it is.
                if (property.PropertyType == typeof(string) && property.ValueProvider != null)
                {
                    property.ValueProvider = new NullToEmptyStringValueProvider(property.ValueProvider);
                }
                return property;
            }
        }

        private class NullToEmptyStringValueProvider : IValueProvider
        {
            private readonly IValueProvider _inner;

            public NullToEmptyStringValueProvider(IValueProvider inner)
            {
                _inner = inner;
            }

            /// <summary>
            /// Reads pass straight through to the wrapped provider.
            /// </summary>
            public object GetValue(object target) => _inner.GetValue(target);

            /// <summary>
            /// A property absent from the JSON is never set, so it keeps its initial value, which
            /// may still be null.
            /// </summary>
            public void SetValue(object target, object value) => _inner.SetValue(target, value ?? string.Empty);
        }
    }
}
