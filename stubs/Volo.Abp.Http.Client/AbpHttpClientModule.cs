// Stand-in for Volo.Abp.Http.Client: the module that binds RemoteServices from the configuration
// and registers the HTTP proxy machinery.
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Volo.Abp.Http.Client.Authentication;
using Volo.Abp.Http.Client.DynamicProxying;
using Volo.Abp.Json;
using Volo.Abp.Modularity;

namespace Volo.Abp.Http.Client
{
    /// <summary>
    /// Depends only on the JSON module. ABP's own module also depends on others, such as its Castle
    /// Core and multi-tenancy modules.
    /// </summary>
    [DependsOn(typeof(AbpJsonModule))]
    public class AbpHttpClientModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var configuration = context.Services.GetConfiguration();
            Configure<AbpRemoteServiceOptions>(options =>
            {
                configuration.GetSection("RemoteServices").Bind(options.RemoteServices);
            });
            context.Services.AddHttpClient();
            context.Services.TryAddTransient<IRemoteServiceConfigurationProvider, RemoteServiceConfigurationProvider>();
            context.Services.TryAddTransient<IRemoteServiceHttpClientAuthenticator, NullRemoteServiceHttpClientAuthenticator>();
            context.Services.AddTransient(typeof(DynamicHttpProxyInterceptor<>));
            context.Services.AddTransient(typeof(DynamicHttpProxyInterceptorClientProxy<>));
        }
    }
}
