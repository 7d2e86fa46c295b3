/*
 * ABP module that registers HTTP client proxies for the contracts assembly's services and embeds
 * this assembly's files in the virtual file system.
 */
using Microsoft.Extensions.DependencyInjection;
using Fentavan.StandardOrder;
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Fentavan.StandardOrder
{
    [DependsOn(typeof(StandardOrderApplicationContractsModule),
        typeof(AbpHttpClientModule))]
    public class StandardOrderHttpApiClientModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // "StandardOrder" is the remote service name whose configured endpoint these proxies
            // call.
            context.Services.AddHttpClientProxies(
                typeof(StandardOrderApplicationContractsModule).Assembly,
                "StandardOrder");

            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // Embeds resources compiled into this module's assembly.
                options.FileSets.AddEmbedded<StandardOrderHttpApiClientModule>();
            });
        }
    }
}
