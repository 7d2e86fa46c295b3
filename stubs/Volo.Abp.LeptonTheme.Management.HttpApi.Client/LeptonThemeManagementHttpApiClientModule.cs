// Stand-in for Volo.Abp.LeptonTheme.Management.HttpApi.Client: registers an HTTP proxy for each app service
// of the module's contracts (remote service "LeptonThemeManagement", else "Default").
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;

namespace Volo.Abp.LeptonTheme.Management
{
    [DependsOn(typeof(LeptonThemeManagementApplicationContractsModule), typeof(AbpHttpClientModule))]
    public class LeptonThemeManagementHttpApiClientModule : AbpModule
    {
        public const string RemoteServiceName = "LeptonThemeManagement";

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddHttpClientProxies(typeof(LeptonThemeManagementApplicationContractsModule).Assembly, RemoteServiceName);
        }
    }
}
