/*
 * Registers HTTP client proxies for every service interface in the application contracts assembly,
 * calling the remote service configured under the "Machine" name.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Fentavan.Machine;

[DependsOn(
    typeof(MachineApplicationContractsModule),
    typeof(Volo.Abp.Http.Client.AbpHttpClientModule))]
public class MachineHttpApiClientModule : AbpModule
{
    public const string RemoteServiceName = "Machine";

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // Passing true registers the proxies as the default implementations of those interfaces.
        context.Services.AddHttpClientProxies(
            typeof(MachineApplicationContractsModule).Assembly,
            RemoteServiceName,
            true
        );
    }
}
