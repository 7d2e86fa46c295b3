/*
 * Registers HTTP client proxies for the service interfaces in the contracts assembly, so injecting
 * one of them sends its calls to the remote service.
 */
using Fentavan.Package;
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;
using Microsoft.Extensions.DependencyInjection;

namespace Fentavan.Package
{
    [DependsOn(
        typeof(PackageApplicationContractsModule),
        typeof(AbpHttpClientModule)
        )]
    public class PackageHttpApiClientModule : AbpModule
    {
        /// <summary>
        /// Key under which the proxies look up this service's endpoint in the remote services
        /// configuration.
        /// </summary>
        public const string RemoteServiceName = "Package";

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddHttpClientProxies(typeof(PackageApplicationContractsModule).Assembly, RemoteServiceName);
        }
    }
}
