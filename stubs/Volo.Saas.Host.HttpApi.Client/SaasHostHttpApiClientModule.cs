// Stand-in for Volo.Saas.Host.HttpApi.Client: registers an HTTP proxy for each app service
// of the module's contracts (remote service "SaasHost", else "Default").
using Microsoft.Extensions.DependencyInjection;
using Volo.Saas;
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;

namespace Volo.Saas.Host
{
    [DependsOn(typeof(SaasHostApplicationContractsModule), typeof(AbpHttpClientModule))]
    public class SaasHostHttpApiClientModule : AbpModule
    {
        public const string RemoteServiceName = "SaasHost";

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddHttpClientProxies(typeof(SaasHostApplicationContractsModule).Assembly, RemoteServiceName);
        }
    }
}
