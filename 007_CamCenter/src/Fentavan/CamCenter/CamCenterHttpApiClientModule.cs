/*
 * Registers the application-contract service interfaces of CamCenter as HTTP client proxies, tied
 * to the "CamCenter" remote service configuration, and adds this assembly's embedded files to
 * ABP's virtual file system; it loads after the contracts and HTTP client modules.
 */
using Fentavan.CamCenter;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Fentavan.CamCenter
{
    [DependsOn(
        typeof(CamCenterApplicationContractsModule),
        typeof(AbpHttpClientModule))]
    public class CamCenterHttpApiClientModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // Passing true registers the generated proxies as the default implementations of those
            // contract interfaces.
            context.Services.AddHttpClientProxies(
                typeof(CamCenterApplicationContractsModule).Assembly,
                "CamCenter",
                true
            );

            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                options.FileSets.AddEmbedded<CamCenterHttpApiClientModule>();
            });
        }
    }
}
