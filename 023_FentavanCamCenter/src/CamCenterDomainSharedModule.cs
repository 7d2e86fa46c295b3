/*
 * Configures the module's shared services under ABP: embedded files, the CamCenter localization
 * resource with English as its default culture, and localization of exception codes.
 */
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Fentavan.CamCenter.Localization;

namespace Fentavan.CamCenter;

[DependsOn(
    typeof(AbpValidationModule)
)]
public class CamCenterDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Embedding this assembly's files lets the virtual JSON path below resolve at runtime.
            options.FileSets.AddEmbedded<CamCenterDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<CamCenterResource>("en")
                .AddVirtualJson("/Localization/CamCenter");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Exception codes in the CamCenter namespace get their messages from
            // CamCenterResource.
            options.MapCodeNamespace("CamCenter", typeof(CamCenterResource));
        });
    }
}
