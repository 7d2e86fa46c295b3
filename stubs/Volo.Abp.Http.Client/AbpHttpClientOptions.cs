// Stand-in for Volo.Abp.Http.Client: which remote service each proxied interface calls, and the
// actions that build each remote service's named HttpClient.
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.Http.Client
{
    public class AbpHttpClientOptions
    {
        public Dictionary<Type, DynamicHttpClientProxyConfig> HttpClientProxies { get; } = new Dictionary<Type, DynamicHttpClientProxyConfig>();
    }

    public class DynamicHttpClientProxyConfig
    {
        public Type Type { get; }

        public string RemoteServiceName { get; }

        public DynamicHttpClientProxyConfig(Type type, string remoteServiceName)
        {
            Type = type;
            RemoteServiceName = remoteServiceName;
        }
    }

    public class AbpHttpClientBuilderOptions
    {
        /// <summary>Called once for each remote service name with the builder of its named HttpClient.</summary>
        public List<Action<string, IHttpClientBuilder>> ProxyClientBuildActions { get; } = new List<Action<string, IHttpClientBuilder>>();
    }
}
