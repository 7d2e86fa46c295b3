// Stand-in for Volo.Abp.Json: IJsonSerializer (camel-case or as-is property names, indented or not),
// serialized and read by Newtonsoft.Json; AbpJsonModule registers it.
using System;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Volo.Abp.Modularity;

namespace Volo.Abp.Json
{
    public class AbpJsonModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddTransient<IJsonSerializer, NewtonsoftJsonSerializer>();
        }
    }

    public interface IJsonSerializer
    {
        string Serialize(object obj, bool camelCase = true, bool indented = false);

        T Deserialize<T>(string jsonString, bool camelCase = true);

        object Deserialize(Type type, string jsonString, bool camelCase = true);
    }

    public class NewtonsoftJsonSerializer : IJsonSerializer
    {
        public string Serialize(object obj, bool camelCase = true, bool indented = false)
        {
            return JsonConvert.SerializeObject(obj, Settings(camelCase, indented));
        }

        public T Deserialize<T>(string jsonString, bool camelCase = true)
        {
            return JsonConvert.DeserializeObject<T>(jsonString, Settings(camelCase, false));
        }

        public object Deserialize(Type type, string jsonString, bool camelCase = true)
        {
            return JsonConvert.DeserializeObject(jsonString, type, Settings(camelCase, false));
        }

        /// <summary>
        /// The settings hold only the contract resolver and formatting, while ABP's own Newtonsoft
        /// serializer also inserts its ISO date-time converter.
        /// </summary>
        private static JsonSerializerSettings Settings(bool camelCase, bool indented)
        {
            return new JsonSerializerSettings
            {
                ContractResolver = camelCase ? new CamelCasePropertyNamesContractResolver() : new DefaultContractResolver(),
                Formatting = indented ? Formatting.Indented : Formatting.None
            };
        }
    }
}
