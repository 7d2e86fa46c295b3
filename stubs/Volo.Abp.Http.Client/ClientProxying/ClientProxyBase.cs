// Stand-in for Volo.Abp.Http.Client: sends one app-service call to the remote service of TService in
// the wire format of StubWireFormat, and turns the answer into the method's result or exception.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Volo.Abp.Content;
using Volo.Abp.Http.Client.Authentication;

namespace Volo.Abp.Http.Client.ClientProxying
{
    public class ClientProxyBase<TService>
    {
        protected IServiceProvider ServiceProvider { get; }

        public ClientProxyBase(IServiceProvider serviceProvider)
        {
            ServiceProvider = serviceProvider;
        }

        protected virtual string RemoteServiceName => ServiceProvider.GetRequiredService<IOptions<AbpHttpClientOptions>>()
            .Value.HttpClientProxies[typeof(TService)].RemoteServiceName;

        /// <summary>Returns the answer as resultType (null for void and Task; a stream content holds the answer's body).</summary>
        public virtual async Task<object> RequestAsync(MethodInfo method, object[] arguments, Type resultType)
        {
            var remoteServiceName = RemoteServiceName;
            var remoteService = await ServiceProvider.GetRequiredService<IRemoteServiceConfigurationProvider>()
                .GetConfigurationOrDefaultAsync(remoteServiceName).ConfigureAwait(false);
            var client = ServiceProvider.GetRequiredService<IHttpClientFactory>().CreateClient(remoteServiceName);
            var url = remoteService.BaseUrl.EnsureEndsWith('/') + StubWireFormat.Route(typeof(TService).FullName, method.Name);
            // Every call is a POST to api/stub/{interface}/{method} with all arguments as one JSON
            // array. Volo.Abp.Http.Client instead takes the HTTP verb, the route, and which
            // arguments go into the query, route or body from the API description the server
            // publishes.
            var request = new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = new StringContent(JsonConvert.SerializeObject(arguments), Encoding.UTF8, "application/json")
            };
            // The X-Stub headers belong only to this stub's wire format, letting the server shape
            // its answer by the wanted result kind and item type. The library sends no such
            // headers.
            request.Headers.Add(StubWireFormat.ResultKindHeader, GetResultKind(resultType));
            request.Headers.Add(StubWireFormat.ItemTypeHeader, GetItemType(resultType).Name);
            request.Headers.Add(StubWireFormat.ItemPropertiesHeader, string.Join(",", GetItemType(resultType).GetProperties().Select(p => p.Name).Where(n => n.All(c => c < 128))));
            request.Headers.AcceptLanguage.Add(new StringWithQualityHeaderValue(CultureInfo.CurrentUICulture.Name.IsNullOrEmpty() ? "en" : CultureInfo.CurrentUICulture.Name));
            await ServiceProvider.GetRequiredService<IRemoteServiceHttpClientAuthenticator>()
                .Authenticate(new RemoteServiceHttpClientAuthenticateContext(client, request, remoteService, remoteServiceName)).ConfigureAwait(false);

            using (var response = await client.SendAsync(request).ConfigureAwait(false))
            {
                var bytes = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                var body = Encoding.UTF8.GetString(bytes);
                if (!response.IsSuccessStatusCode)
                {
                    throw CreateException(response, body);
                }
                if (resultType == typeof(void))
                {
                    return null;
                }
                if (typeof(IRemoteStreamContent).IsAssignableFrom(resultType))
                {
                    return new RemoteStreamContent(new MemoryStream(bytes), null, response.Content.Headers.ContentType?.MediaType);
                }
                var token = body.IsNullOrWhiteSpace() ? JValue.CreateNull() : JToken.Parse(body);
                if (token.Type == JTokenType.Null)
                {
                    return resultType.IsValueType ? Activator.CreateInstance(resultType) : null;
                }
                return token.ToObject(resultType);
            }
        }

        /// <summary>
        /// An error answer becomes AbpRemoteCallException with the server's error (code, message,
        /// details) and status code, or the status alone when the body is not in ABP's error format.
        /// </summary>
        protected virtual Exception CreateException(HttpResponseMessage response, string body)
        {
            RemoteServiceErrorInfo error = null;
            if (response.Headers.Contains(StubWireFormat.ErrorFormatHeader))
            {
                error = JsonConvert.DeserializeObject<RemoteServiceErrorResponse>(body)?.Error;
            }
            error = error ?? new RemoteServiceErrorInfo($"Remote service call failed: {(int)response.StatusCode} {response.ReasonPhrase}", body);
            return new AbpRemoteCallException(error, (int)response.StatusCode);
        }

        /// <summary>The type of the result's items (of Items for a page, of the elements for a list), else the result's own type.</summary>
        public static Type GetItemType(Type resultType)
        {
            var type = resultType.GetProperty("Items")?.PropertyType ?? resultType;
            return type.IsArray ? type.GetElementType() : type.IsGenericType && typeof(IEnumerable).IsAssignableFrom(type) ? type.GetGenericArguments()[0] : type;
        }

        public static string GetResultKind(Type resultType)
        {
            if (resultType == typeof(void) || typeof(IRemoteStreamContent).IsAssignableFrom(resultType))
            {
                return StubWireFormat.None;
            }
            var type = Nullable.GetUnderlyingType(resultType) ?? resultType;
            if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(Guid)
                || type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(TimeSpan))
            {
                return StubWireFormat.Scalar;
            }
            if (type.GetProperty("Items") != null)
            {
                return StubWireFormat.Paged;
            }
            return typeof(IEnumerable).IsAssignableFrom(type) && !typeof(IDictionary).IsAssignableFrom(type)
                ? StubWireFormat.List
                : StubWireFormat.Dto;
        }
    }
}
