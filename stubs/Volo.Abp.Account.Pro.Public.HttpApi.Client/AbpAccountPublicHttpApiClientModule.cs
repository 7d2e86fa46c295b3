// Stand-in for Volo.Abp.Account.Pro.Public.HttpApi.Client: registers an HTTP proxy for each app service
// of the module's contracts (remote service "AbpAccountPublic", else "Default").
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;

namespace Volo.Abp.Account
{
    [DependsOn(typeof(AbpAccountPublicApplicationContractsModule), typeof(AbpHttpClientModule))]
    public class AbpAccountPublicHttpApiClientModule : AbpModule
    {
        public const string RemoteServiceName = "AbpAccountPublic";

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddHttpClientProxies(typeof(AbpAccountPublicApplicationContractsModule).Assembly, RemoteServiceName);
        }
    }
}
