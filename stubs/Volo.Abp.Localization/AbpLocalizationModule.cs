// Stand-in for Volo.Abp.Localization: registers the resource-based string localizers.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization
{
    [DependsOn(typeof(AbpVirtualFileSystemModule))]
    public class AbpLocalizationModule : AbpModule
    {
        /// <summary>
        /// Adds no resources, unlike ABP's module, which registers its default resource.
        /// </summary>
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.Replace(ServiceDescriptor.Singleton<IStringLocalizerFactory, AbpStringLocalizerFactory>());
            context.Services.TryAdd(ServiceDescriptor.Transient(typeof(IStringLocalizer<>), typeof(StringLocalizer<>)));
        }
    }
}
