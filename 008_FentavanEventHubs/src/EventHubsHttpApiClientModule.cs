/*
 * Registers HTTP client proxies for the service interfaces in the application contracts assembly,
 * so code that resolves those interfaces makes calls to a remote service.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Volo.Abp.Http.Client;

namespace Fentavan.EventHubs
{
    [DependsOn(typeof(EventHubsApplicationContractsModule),
                typeof(AbpHttpClientModule))]
    public class EventHubsHttpApiClientModule : AbpModule
    {
        public const string RemoteServiceName = "EventHubs";

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // The proxies read their endpoint from the remote service configuration under
            // RemoteServiceName, and asDefaultService registers them as the default implementation
            // of each contract interface.
            context.Services.AddHttpClientProxies(
                typeof(EventHubsApplicationContractsModule).Assembly,
                RemoteServiceName,
                asDefaultService: true
            );
        }
    }
}
