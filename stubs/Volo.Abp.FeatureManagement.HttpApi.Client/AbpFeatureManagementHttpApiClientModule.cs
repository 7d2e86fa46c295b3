// Stand-in for Volo.Abp.FeatureManagement.HttpApi.Client: registers an HTTP proxy for each app service
// of the module's contracts (remote service "AbpFeatureManagement", else "Default").
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;

namespace Volo.Abp.FeatureManagement
{
    [DependsOn(typeof(AbpFeatureManagementApplicationContractsModule), typeof(AbpHttpClientModule))]
    public class AbpFeatureManagementHttpApiClientModule : AbpModule
    {
        public const string RemoteServiceName = "AbpFeatureManagement";

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddHttpClientProxies(typeof(AbpFeatureManagementApplicationContractsModule).Assembly, RemoteServiceName);
        }
    }
}
