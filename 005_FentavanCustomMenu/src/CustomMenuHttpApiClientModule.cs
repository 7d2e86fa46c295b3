/*
 * Registers HTTP client proxies so callers can reach the custom menu application services on a
 * remote server through the service interfaces.
 */
using Fentavan.CustomMenu;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;

namespace Fentavan.CustomMenu;

[DependsOn(typeof(CustomMenuApplicationContractsModule),
    typeof(AbpHttpClientModule))]
public class CustomMenuHttpApiClientModule : AbpModule
{
    /// <summary>
    /// Proxies use this name to find the remote server's base address in configuration.
    /// </summary>
    public const string RemoteServiceName = "CustomMenu";

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddHttpClientProxies(
            typeof(CustomMenuApplicationContractsModule).Assembly,
            RemoteServiceName
        );
    }
}
