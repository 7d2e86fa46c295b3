/*
 * Sets up the shared CustomMenu module in ABP after its validation and integration dependencies.
 * It embeds the assembly's files into the virtual file system and registers CustomMenuResource
 * with English as the default culture, reading its JSON texts from /Localization/CustomMenu. It
 * also maps exception codes in the "CustomMenu" namespace to that resource for localized error
 * messages.
 */
using Fentavan.CustomMenu.Localization;
using Fentavan.Intergration.Domain.Shared;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Fentavan.CustomMenu
{
    [DependsOn(
        typeof(AbpValidationModule),
        typeof(IntergrationDomainSharedModule)
        )]
    public class CustomMenuDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // The JSON files that AddVirtualJson reads must be embedded under this namespace
                // root to be found.
                options.FileSets.AddEmbedded<CustomMenuDomainSharedModule>("Fentavan.CustomMenu");
            });
            Configure<AbpLocalizationOptions>(options =>
            {
                options.Resources
                    .Add<CustomMenuResource>("en")
                    .AddVirtualJson("/Localization/CustomMenu");
            });
        
            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                options.MapCodeNamespace("CustomMenu", typeof(CustomMenuResource));
            });
        }
    }
}
