/*
 * Makes the application service interfaces in the contracts assembly callable over HTTP by
 * generating client proxies for them under one remote service name.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;

namespace Fentavan.Shipment
{
    [DependsOn(
        typeof(ShipmentApplicationContractsModule),
        typeof(AbpHttpClientModule))]
    public class ShipmentHttpApiClientModule : AbpModule
    {
        /// <summary>
        /// The proxies look up their remote endpoint settings under this name, so changing it means
        /// changing the matching configuration key.
        /// </summary>
        public const string RemoteServiceName = "Shipment";

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddHttpClientProxies(
                typeof(ShipmentApplicationContractsModule).Assembly,
                RemoteServiceName
            );
        }
    }
}
