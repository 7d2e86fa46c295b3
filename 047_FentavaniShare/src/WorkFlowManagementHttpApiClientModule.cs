using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;

namespace Fentavan.WorkFlowManagement
{
    // No HttpApiClient part of this module was shipped; iShareHttpApiClientModule depends on it.
    [DependsOn(
        typeof(WorkFlowManagementApplicationContractsModule),
        typeof(AbpHttpClientModule))]
    public class WorkFlowManagementHttpApiClientModule : AbpModule
    {
        /// <summary>
        /// Proxies resolve their endpoint from remote service configuration under this name.
        /// </summary>
        public const string RemoteServiceName = "WorkFlowManagement";

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // Generates HTTP proxies for every application service interface in the contracts
            // assembly.
            context.Services.AddHttpClientProxies(
                typeof(WorkFlowManagementApplicationContractsModule).Assembly,
                RemoteServiceName
            );
        }
    }
}
