/*
 * Registers dynamic HTTP client proxies for the contracts assembly's service interfaces, so calls
 * to them go to the remote service named below.
 */
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;

namespace Fentavan.ProductionScheduling;

[DependsOn(
    typeof(ProductionSchedulingApplicationContractsModule),
    typeof(AbpHttpClientModule))]
public class ProductionSchedulingHttpApiClientModule : AbpModule
{
    /// <summary>
    /// Configuration key that ABP uses to find the remote service's base address, so renaming it
    /// requires matching remote service settings.
    /// </summary>
    public const string RemoteServiceName = "ProductionScheduling";

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddHttpClientProxies(
            typeof(ProductionSchedulingApplicationContractsModule).Assembly,
            RemoteServiceName
        );

    }
}
