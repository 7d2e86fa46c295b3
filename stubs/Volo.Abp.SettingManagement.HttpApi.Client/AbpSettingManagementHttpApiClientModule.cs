// Stand-in for Volo.Abp.SettingManagement.HttpApi.Client: registers an HTTP proxy for each app service
// of the module's contracts (remote service "SettingManagement", else "Default").
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;

namespace Volo.Abp.SettingManagement
{
    [DependsOn(typeof(AbpSettingManagementApplicationContractsModule), typeof(AbpHttpClientModule))]
    public class AbpSettingManagementHttpApiClientModule : AbpModule
    {
        public const string RemoteServiceName = "SettingManagement";

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddHttpClientProxies(typeof(AbpSettingManagementApplicationContractsModule).Assembly, RemoteServiceName);
        }
    }
}
