/*
 * ABP module that registers dynamic HTTP client proxies for the application service interfaces in
 * the contracts assembly.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Fentavan.DataV;

[DependsOn(
    typeof(DataVApplicationContractsModule),
    typeof(Volo.Abp.Http.Client.AbpHttpClientModule))]
public class DataVHttpApiClientModule : AbpModule
{
    /// <summary>
    /// Proxies resolve their base URL from the RemoteServices configuration entry with this name,
    /// so renaming it changes which endpoint they call.
    /// </summary>
    public const string RemoteServiceName = "DataV";

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddHttpClientProxies(
            typeof(DataVApplicationContractsModule).Assembly,
            RemoteServiceName
        );
    }
}
