// Stand-in for Volo.FileManagement.HttpApi.Client: registers an HTTP proxy for each app service
// of the module's contracts (remote service "FileManagement", else "Default").
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;

namespace Volo.FileManagement
{
    [DependsOn(typeof(FileManagementApplicationContractsModule), typeof(AbpHttpClientModule))]
    public class FileManagementHttpApiClientModule : AbpModule
    {
        public const string RemoteServiceName = "FileManagement";

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddHttpClientProxies(typeof(FileManagementApplicationContractsModule).Assembly, RemoteServiceName);
        }
    }
}
