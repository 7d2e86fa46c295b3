/*
 * Sets up the shared module in three steps. It adds the assembly's embedded files to the ABP
 * virtual file system. It registers the CustomizeProject resource with English as its default
 * culture, reading its JSON texts from /Localization/CustomizeProject in that file system. It then
 * maps exception codes in the CustomizeProject namespace to the same resource so their messages
 * are localized.
 */
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.VirtualFileSystem;
using Fentavan.CustomizeProject.Localization;

namespace Fentavan.CustomizeProject;

/// <summary>
/// Validation is the only declared module dependency.
/// </summary>
[DependsOn(
    typeof(AbpValidationModule)
)]
public class CustomizeProjectDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<CustomizeProjectDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<CustomizeProjectResource>("en")
                .AddVirtualJson("/Localization/CustomizeProject");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            options.MapCodeNamespace("CustomizeProject", typeof(CustomizeProjectResource));
        });
    }
}
