/*
 * Registers HTTP client proxies for the service interfaces in the application contracts assembly,
 * so callers in other processes can invoke the message service's application services remotely.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;

namespace Fentavan.MessageService
{
    [DependsOn(
        typeof(MessageServiceApplicationContractsModule),
        typeof(AbpHttpClientModule))]
    public class MessageServiceHttpApiClientModule : AbpModule
    {
        /// <summary>
        /// Proxies use this name to find their remote service settings, such as the base URL.
        /// </summary>
        public const string RemoteServiceName = "MessageService";

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddHttpClientProxies(
                typeof(MessageServiceApplicationContractsModule).Assembly,
                RemoteServiceName
            );
        }
    }
}
