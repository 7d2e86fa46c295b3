/*
 * Registers HTTP client proxies for the service interfaces in the Dictionary contracts assembly,
 * built on the declared dependency modules.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;
namespace Fentavan.Dictionary;

[DependsOn(
    typeof(DictionaryApplicationContractsModule),
    typeof(AbpHttpClientModule))]
public class DictionaryHttpApiClientModule : AbpModule
{
    public const string RemoteServiceName = "Dictionary";

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // Proxies find their endpoint under the remote service configuration named by
        // RemoteServiceName.
        context.Services.AddHttpClientProxies(
            typeof(DictionaryApplicationContractsModule).Assembly,
            RemoteServiceName
        );
    }
}
