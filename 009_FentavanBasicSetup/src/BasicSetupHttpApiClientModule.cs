/*
 * Registers HTTP client proxies so the BasicSetup contract interfaces are served by calls to a
 * remote service.
 */
using Fentavan.BasicSetup;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;

namespace Fentavan.BasicSetup
{
    [DependsOn(
        typeof(BasicSetupApplicationContractsModule),
        typeof(AbpHttpClientModule))]
    public class BasicSetupHttpApiClientModule : AbpModule
    {
        public const string RemoteServiceName = "BasicSetup";

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // Proxies are built for the contracts assembly's service interfaces, and their
            // endpoint comes from the remote service configuration named by RemoteServiceName.
            context.Services.AddHttpClientProxies(
                typeof(BasicSetupApplicationContractsModule).Assembly,
                RemoteServiceName
            );
        }
    }
}
