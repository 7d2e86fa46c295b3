using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Features;
using Volo.Abp.Modularity;
using Volo.Abp.ObjectExtending;
using Volo.Abp.Reflection;
using Volo.Abp.VirtualFileSystem;

namespace Fentavan.Dictionary
{
    /// <summary>
    /// DependsOn makes ABP load and configure these modules before this one, so their services and
    /// options already exist.
    /// </summary>
    [DependsOn(
        typeof(DictionaryDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
        )]
    public class DictionaryApplicationContractsModule : AbpModule
    {
        /// <summary>
        /// Registers resources embedded in this assembly with ABP's virtual file system when
        /// services are configured.
        /// </summary>
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                options.FileSets.AddEmbedded<DictionaryApplicationContractsModule>();
            });
        }
    }
}
