/*
 * Registers an ABP module that makes the service interfaces in the application contracts assembly
 * callable over HTTP through generated client proxies.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;

namespace Fentavan.SalesOrder
{
    [DependsOn(
        typeof(SalesOrderApplicationContractsModule),
        typeof(AbpHttpClientModule))]
    public class SalesOrderHttpApiClientModule : AbpModule
    {
        /// <summary>
        /// The proxies use this name to find their remote endpoint settings, such as the base URL.
        /// </summary>
        public const string RemoteServiceName = "SalesOrder";

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // One call covers every application service interface in the assembly.
            context.Services.AddHttpClientProxies(
                typeof(SalesOrderApplicationContractsModule).Assembly,
                RemoteServiceName
            );
        }
    }
}
