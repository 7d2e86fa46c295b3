// Stand-in for Volo.Abp.LanguageManagement.HttpApi.Client: registers an HTTP proxy for each app service
// of the module's contracts (remote service "LanguageManagement", else "Default").
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;

namespace Volo.Abp.LanguageManagement
{
    [DependsOn(typeof(LanguageManagementApplicationContractsModule), typeof(AbpHttpClientModule))]
    public class LanguageManagementHttpApiClientModule : AbpModule
    {
        public const string RemoteServiceName = "LanguageManagement";

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddHttpClientProxies(typeof(LanguageManagementApplicationContractsModule).Assembly, RemoteServiceName);
        }
    }
}
