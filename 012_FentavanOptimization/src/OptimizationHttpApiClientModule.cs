/*
 * Registers HTTP client proxies for the application-contract service interfaces so that calls to
 * them go over HTTP to the remote service configured as "Optimization".
 */
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;
using Microsoft.Extensions.DependencyInjection;

namespace Fentavan.Optimization
{
    [DependsOn(
        typeof(OptimizationApplicationContractsModule),
        typeof(AbpHttpClientModule))]
    public class OptimizationHttpApiClientModule : AbpModule
    {
        /// <summary>
        /// The remote service's endpoint is looked up by this name in configuration, so it must
        /// match the configured key.
        /// </summary>
        public const string RemoteServiceName = "Optimization";

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddHttpClientProxies(
                typeof(OptimizationApplicationContractsModule).Assembly,
                RemoteServiceName
            );
        }
    }
}
