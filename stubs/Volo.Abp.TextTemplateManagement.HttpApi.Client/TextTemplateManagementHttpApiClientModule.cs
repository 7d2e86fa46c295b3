// Stand-in for Volo.Abp.TextTemplateManagement.HttpApi.Client: registers an HTTP proxy for each app service
// of the module's contracts (remote service "TextTemplateManagement", else "Default").
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;

namespace Volo.Abp.TextTemplateManagement
{
    [DependsOn(typeof(TextTemplateManagementApplicationContractsModule), typeof(AbpHttpClientModule))]
    public class TextTemplateManagementHttpApiClientModule : AbpModule
    {
        public const string RemoteServiceName = "TextTemplateManagement";

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddHttpClientProxies(typeof(TextTemplateManagementApplicationContractsModule).Assembly, RemoteServiceName);
        }
    }
}
