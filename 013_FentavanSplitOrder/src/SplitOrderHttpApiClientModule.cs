/*
 * Registers HTTP client proxies for the application contracts' service interfaces, so injecting
 * those interfaces calls the remote service over HTTP.
 */
using Fentavan.SplitOrder;
using Volo.Abp.Modularity;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Http.Client;

namespace Fentavan.SplitOrder
{
    [DependsOn(
        typeof(SplitOrderApplicationContractsModule),
        typeof(AbpHttpClientModule))]
    public class SplitOrderHttpApiClientModule : AbpModule
    {
        /// <summary>
        /// Key under which the proxies look up the remote service's endpoint configuration.
        /// </summary>
        public const string RemoteServiceName = "SplitOrder";

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddHttpClientProxies(
                typeof(SplitOrderApplicationContractsModule).Assembly,
                RemoteServiceName
            );
        }
    }

}
