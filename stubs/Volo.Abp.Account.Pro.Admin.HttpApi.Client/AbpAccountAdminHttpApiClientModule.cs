// Stand-in for Volo.Abp.Account.Pro.Admin.HttpApi.Client: registers an HTTP proxy for each app service
// of the module's contracts (remote service "AbpAccountAdmin", else "Default").
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;

namespace Volo.Abp.Account
{
    [DependsOn(typeof(AbpAccountAdminApplicationContractsModule), typeof(AbpHttpClientModule))]
    public class AbpAccountAdminHttpApiClientModule : AbpModule
    {
        public const string RemoteServiceName = "AbpAccountAdmin";

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddHttpClientProxies(typeof(AbpAccountAdminApplicationContractsModule).Assembly, RemoteServiceName);
        }
    }
}
