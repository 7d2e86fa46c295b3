// Stand-in for Volo.Abp.Http.Client: AddHttpClientProxies makes every app-service interface of an
// assembly (each interface deriving IRemoteService) resolve to a Castle.Core proxy that calls the
// named remote service over HTTP.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Castle.DynamicProxy;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Volo.Abp;
using Volo.Abp.Http.Client;
using Volo.Abp.Http.Client.DynamicProxying;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class ServiceCollectionHttpClientProxyExtensions
    {
        private static readonly ProxyGenerator ProxyGenerator = new ProxyGenerator();

        /// <summary>
        /// asDefaultService: the proxy replaces any local implementation of the interface; otherwise a
        /// local implementation registered before wins.
        /// </summary>
        public static IServiceCollection AddHttpClientProxies(this IServiceCollection services, Assembly assembly,
            string remoteServiceConfigurationName = RemoteServiceConfigurationDictionary.DefaultName, bool asDefaultService = true)
        {
            var serviceTypes = assembly.GetTypes().Where(t => t.IsInterface && (t.IsPublic || t.IsNestedPublic)
                && !t.IsGenericTypeDefinition && typeof(IRemoteService).IsAssignableFrom(t));
            foreach (var serviceType in serviceTypes)
            {
                services.AddHttpClientProxy(serviceType, remoteServiceConfigurationName, asDefaultService);
            }
            return services;
        }

        public static IServiceCollection AddHttpClientProxy(this IServiceCollection services, Type serviceType,
            string remoteServiceConfigurationName = RemoteServiceConfigurationDictionary.DefaultName, bool asDefaultService = true)
        {
            AddProxyHttpClient(services, remoteServiceConfigurationName);
            services.Configure<AbpHttpClientOptions>(options =>
                options.HttpClientProxies[serviceType] = new DynamicHttpClientProxyConfig(serviceType, remoteServiceConfigurationName));
            var interceptorType = typeof(DynamicHttpProxyInterceptor<>).MakeGenericType(serviceType);
            // Only the HTTP interceptor is attached, while the library also adds one that
            // validates the arguments.
            var descriptor = ServiceDescriptor.Transient(serviceType, provider =>
                ProxyGenerator.CreateInterfaceProxyWithoutTarget(serviceType, (IInterceptor)provider.GetRequiredService(interceptorType)));
            // With asDefaultService false, the stub still falls back to the proxy through TryAdd.
            // The library then leaves the interface unregistered and offers the proxy only as
            // IHttpClientProxy<T>, which this stub never registers.
            if (asDefaultService)
            {
                services.Add(descriptor);
            }
            else
            {
                services.TryAdd(descriptor);
            }
            return services;
        }

        /// <summary>
        /// One named HttpClient per remote service, built with the pre-configured ProxyClientBuildActions.
        /// </summary>
        private static void AddProxyHttpClient(IServiceCollection services, string remoteServiceName)
        {
            var names = services.GetSingletonInstanceOrNull<ProxyHttpClientNames>();
            if (names == null)
            {
                names = new ProxyHttpClientNames();
                services.AddSingleton(names);
            }
            if (!names.Add(remoteServiceName))
            {
                return;
            }
            var clientBuilder = services.AddHttpClient(remoteServiceName);
            foreach (var buildAction in services.ExecutePreConfiguredActions<AbpHttpClientBuilderOptions>().ProxyClientBuildActions)
            {
                buildAction(remoteServiceName, clientBuilder);
            }
        }

        private class ProxyHttpClientNames : HashSet<string>
        {
        }
    }
}
